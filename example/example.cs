/*
 * Runs level1 without a player. Main lists the build's levels and sets level as the load callback,
 * then steps frames until the countdown object is gone. It then holds the right arrow and steps
 * Carbody past the coin and then the finish line, sending each trigger by hand. Last, it prints
 * what the finish produced.
 */
using System;
using UnityEngine;

//does the engine's part for one level on the stand-in engine: builds the level as its
//scene would hold it, then plays it with the right arrow and prints what a player would see..
public static class example
{
    // Builds level1: the objects with the names the scripts look up, and the scripts on them.
    public static void level()
    {
        var car = new GameObject("Carbody", typeof(Rigidbody), typeof(Collider), typeof(AudioSource), typeof(forward));
        car.transform.rotation = Quaternion.Euler(0, 90, 0);	//the car's forward (z) runs along the track (x)..
        car.transform.position = new Vector3(0, 5, 0);
        foreach (var wheel in new[] { "Backwheel", "Frontwheel" })
            new GameObject(wheel, typeof(Rigidbody), typeof(AudioSource), typeof(ground));
        // The pads sit 150 apart and are 100 wide, so forward covers x 0 to 100, reverse 150 to
        // 250, roll1 300 to 400 and roll2 450 to 550, with gaps between them.
        var x = 0f;
        foreach (var pad in new[] { "forward", "reverse", "roll1", "roll2" })
        {
            var texture = new GameObject(pad, typeof(GUITexture), typeof(Joystick)).guiTexture;
            texture.pixelInset = new Rect(x, 0, 100, 100);
            x += 150;
        }
        new GameObject("countdown", typeof(TextMesh), typeof(AudioSource), typeof(onstart));
        var coin = new GameObject("Coins1", typeof(Collider), typeof(coincontrol));
        coin.transform.position = new Vector3(20, 5, 0);
        coin.GetComponent<coincontrol>().shine = new GameObject("shine");
        new GameObject("coinlabel", typeof(TextMesh), typeof(coinsave));
        new GameObject("finishline", typeof(Collider), typeof(AudioSource), typeof(finishline)).transform.position = new Vector3(60, 5, 0);
        new GameObject("finishmenu");
        new GameObject("Controls");
        new GameObject("Paausemenu");
        new GameObject("Crashrmenu");
        new GameObject("Main Camera", typeof(pause), typeof(crashh));
    }

    public static void Main()
    {
        // Index 0 is menu and 1 is level1; LoadLevel by name resolves through this list.
        Host.levels.AddRange(new[] { "menu", "level1" });
        Host.onLoad = level;
        Application.LoadLevel("level1");
        // The requested load lands at the end of this frame, which is when level builds the
        // objects.
        Host.Frame();

        var car = GameObject.Find("Carbody");
        var label = "";
        // Find gives null once countdown is destroyed or inactive, which ends the loop; the 500
        // frame cap is 10 s of game time at the default 0.02 s frame.
        for (var frame = 0; GameObject.Find("countdown") && frame < 500; frame++)
        {
            var text = GameObject.Find("countdown").GetComponent<TextMesh>().text;
            if (text != label)
                Console.WriteLine("countdown: " + (label = text));
            Host.Frame();
        }
        Console.WriteLine("countdown over, driving: " + forward.gameOn);

        Host.SetKey(KeyCode.RightArrow, true);
        GameObject.Find("Backwheel").SendMessage("OnCollisionEnter", new Collision(new GameObject("Track1")));
        foreach (var name in new[] { "Coins1", "finishline" })
        {
            var target = GameObject.Find(name);
            // Steps until Carbody is past the target's x (20 for the coin, 60 for the finish line)
            // or game time reaches 60 s.
            while (car.transform.position.x <= target.transform.position.x && Time.time < 60)
                Host.Frame();
            target.SendMessage("OnTriggerEnter", car.collider);
            Host.Frame();
            Console.WriteLine("Carbody at x " + car.transform.position.x.ToString("F1") + ": " + GameObject.Find("coinlabel").GetComponent<TextMesh>().text);
        }
        Host.Frames(2);

        // The cast uses Object's bool conversion, so a missing or inactive finish menu prints
        // False.
        Console.WriteLine("finish menu shows: " + (bool)GameObject.Find("finishmenu"));
        Console.WriteLine("Time.timeScale: " + Time.timeScale);
        Console.WriteLine("saved Completedlevel: " + PlayerPrefs.GetFloat("Completedlevel"));
        Console.WriteLine("saved Coinscollected: " + PlayerPrefs.GetFloat("Coinscollected"));
    }
}
