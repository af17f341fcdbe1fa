/*
 * Each test builds just the objects and scripts its job needs, through the scene base's helpers or
 * by hand. It then drives them with Host frames, keys, mouse and hand-sent SendMessage calls. It
 * checks object state, script statics, PlayerPrefs and Time. At the default 0.02 s frame, 50
 * frames are one second of game time, so the frame counts below map straight to seconds.
 * Host.Reset leaves script statics alone, which is why several tests set one before building
 * anything.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of shared/jobs.md, each run through the scripts as a scene joins them.
public class jobs : scene
{
    [Fact]
    public void countdown_then_the_arrow_drives_carbody_and_the_reverse_pad_brakes()
    {
        Host.onLoad = example.level;
        Application.LoadLevel("level1");
        // The load lands at the end of this frame and example.level builds the objects then, so
        // Find works from here on.
        Host.Frame();
        var car = GameObject.Find("Carbody");
        // The back wheel gets its contact with the track by hand, as the example does.
        GameObject.Find("Backwheel").SendMessage("OnCollisionEnter", new Collision(new GameObject("Track1")));
        Host.SetKey(KeyCode.RightArrow, true);
        // 10 frames are 0.2 s, still inside the countdown, so the car must not have moved yet.
        Host.Frames(10);
        Assert.Equal("3", GameObject.Find("countdown").GetComponent<TextMesh>().text);
        Assert.Equal(0, car.transform.position.x);
        // 100 frames in all make 2.0 s: by then the countdown object is gone and the held arrow
        // has pushed the car forward.
        Host.Frames(90);
        Assert.False(GameObject.Find("countdown"));
        Assert.True(car.transform.position.x > 1);
        Host.SetKey(KeyCode.RightArrow, false);
        // (200, 50) falls in the reverse pad, whose inset spans x 150 to 250 in example.level.
        Host.SetMouse(true, 200, 50);
        var speed = car.rigidbody.velocity.x;
        Host.Frames(5);
        Assert.True(car.rigidbody.velocity.x < speed);
        // (350, 50) lies inside roll1, which spans x 300 to 400.
        Host.SetMouse(true, 350, 50);
        Host.Frames(2);
        Assert.True(car.rigidbody.angularVelocity.z > 0);
    }

    [Fact]
    public void hitting_the_ground_crashes_and_shows_the_crash_menu_after_a_second()
    {
        // grounded is static and can be left set by another test, so it is cleared first.
        ground.grounded = false;
        var car = add<reloadafterfall>("Carbody", typeof(Rigidbody), typeof(Collider));
        car.blast = new GameObject("blast");
        new GameObject("Connectbody");
        var rider = add<stuntcontol>("rider", typeof(Animator));
        rider.stunts = rider.GetComponent<Animator>();
        var menu = new GameObject("Crashrmenu");
        var controls = new GameObject("Controls");
        new GameObject("Main Camera", typeof(crashh));
        Host.Frame();
        car.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Ground")));
        // 40 frames are 0.8 s: the crash has played out but the menu is still hidden.
        Host.Frames(40);
        Assert.False(GameObject.Find("Connectbody"));
        Assert.True(GameObject.Find("blast(Clone)"));
        Assert.True(rider.stunts.GetBool("die"));
        Assert.False(menu.activeSelf);
        // 20 more frames bring it to 1.2 s, past the one second delay the test name gives.
        Host.Frames(20);
        Assert.True(menu.activeSelf);
        Assert.False(controls.activeSelf);
        Assert.Equal(0, Time.timeScale);

        var button = add<movecrash>("crashbutton", typeof(GUITexture), typeof(AudioSource));
        button.controlmenu = controls;
        button.crashmenu = menu;
        button.contposx = -500;
        // SendMessage calls OnMouseDown at once, so the results are checked with no frame in
        // between.
        button.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(-500, controls.transform.position.x);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void carbody_at_the_finish_line_saves_the_next_level_and_shows_the_finish_menu()
    {
        var car = level1();
        var line = GameObject.Find("finishline");
        line.GetComponent<finishline>().levelendsound = new AudioClip();
        line.SendMessage("OnTriggerEnter", car.collider);
        // One frame lets the Update-driven effects of the trigger run before the checks.
        Host.Frame();
        Assert.Equal(3, PlayerPrefs.GetFloat("Completedlevel"));
        Assert.True(GameObject.Find("finishmenu"));
        Assert.False(GameObject.Find("Controls"));
        Assert.True(line.audio.isPlaying);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void an_unlocked_level_button_shows_the_loading_bar_and_loads_its_level()
    {
        PlayerPrefs.SetFloat("Completedlevel", 3);
        var bar = new GameObject("loadingbar", typeof(GUIText), typeof(loadingbar));
        var button = add<levels>("level2", typeof(AudioSource));
        button.currentlevel = 3;
        button.lodingbar = bar;
        button.guitxt = new GameObject("locked");
        button.loadlevel = "level2";
        Host.Frame();
        Assert.False(button.guitxt.activeSelf);
        Assert.False(bar.activeSelf);
        button.gameObject.SendMessage("OnMouseDown");
        // LoadLevel only records the request; loadedLevelName changes at the end of this frame.
        Host.Frame();
        Assert.Equal("Loading Level 3", bar.guiText.text);
        Assert.Equal("level2", Application.loadedLevelName);
    }

    [Fact]
    public void carbody_takes_a_coin_and_a_star()
    {
        // Both counters are static, so they start at 0 here for the expected counts of 1 and 10 to
        // hold.
        coincouter.coincount = 0;
        levels.score = 0;
        var car = new GameObject("Carbody", typeof(Collider));
        var coin = add<coincontrol>("coin", typeof(Collider));
        coin.shine = new GameObject("shine");
        var star = add<starcollect>("star");
        new GameObject("Score", typeof(GUIText));
        Host.Frame();
        coin.gameObject.SendMessage("OnTriggerEnter", car.collider);
        star.gameObject.SendMessage("OnTriggerEnter", car.collider);
        // 10 frames, 0.2 s, are enough for the shine copy and the coin's rise; the destroyed star
        // reads as false through Object's bool conversion.
        Host.Frames(10);
        Assert.Equal(1, coincouter.coincount);
        Assert.True(GameObject.Find("shine(Clone)"));
        Assert.True(coin.transform.position.y > 5);
        Assert.Equal("Score: 10", GameObject.Find("Score").guiText.text);
        Assert.False(star);
        // By 55 frames, 1.1 s after the trigger, the coin itself is gone.
        Host.Frames(45);
        Assert.False(coin);
    }

    [Fact]
    public void endless_mode_wraps_carbody_to_a_new_track_and_background_and_drops_coins()
    {
        // buycoin is static and a sametrack tap sets it, so it is cleared first.
        gameovercoins.buycoin = false;
        tracks();
        var backgrounds = Enumerable.Range(0, 4).Select(i => new GameObject("bg" + i) { tag = "bg" }).ToArray();
        new GameObject("bgloop", typeof(bgloop));
        var start = new GameObject("start");
        var end = new GameObject("end");
        end.transform.position = new Vector3(100, 0, 0);
        var car = add<loop>("Carbody");
        car.stpoint = start;
        car.endpoint = end;
        var spawner = add<createstar>("spawner");
        spawner.coinbox = new GameObject("coinbox");
        spawner.stpoint = start;
        spawner.endpoint = new GameObject("far");
        spawner.endpoint.transform.position = new Vector3(10000, 0, 0);
        Host.Frames(2);
        // Exactly one obstacle object is live, and its name carries the chosen track number.
        Assert.Equal(new[] { "obstacle" + tracksselector.tracknum }, GameObject.FindGameObjectsWithTag("Untagged").Where(o => o.name.StartsWith("obstacle")).Select(o => o.name));
        var shown = System.Array.FindIndex(backgrounds, b => b.activeSelf);
        // x 101 is past end at x 100, so after two frames the car is expected back at start's x of
        // 0.
        car.transform.position = new Vector3(101, 0, 0);
        Host.Frames(2);
        Assert.Equal(0, car.transform.position.x);
        Assert.InRange(tracksselector.tracknum, 1, 4);
        // The next background in bg order is expected, wrapping to index 1 rather than 0: shown 2
        // gives 3, and shown 3 gives 1.
        Assert.Equal(new[] { shown + 1 < 4 ? shown + 1 : 1 }, Enumerable.Range(0, 4).Where(i => backgrounds[i].activeSelf));
        // 60 more frames, 1.2 s, give the spawner time to drop a coinbox copy.
        Host.Frames(60);
        Assert.True(GameObject.Find("coinbox(Clone)"));
    }

    [Fact]
    public void after_an_endless_crash_the_same_track_option_restarts_that_track_with_the_coins_kept()
    {
        PlayerPrefs.SetFloat("Coinscollected", 95);
        Host.onLoad = () =>
        {
            tracks();
            new GameObject("coinlabel", typeof(TextMesh), typeof(coincouter));
            new GameObject("replay", typeof(replaycoins));
        };
        gameovercoins.buycoin = false;
        // onLoad builds the tracks, the coin label and the replay script once this load lands.
        Application.LoadLevel("Endless");
        Host.Frames(2);
        coincouter.coincount = 7;
        var track = tracksselector.tracknum;
        crashh.crash = true;
        var countdown = add<gameovercoins>("countdown", typeof(TextMesh));
        var option = countdown.sametrack = new GameObject("sametrack", typeof(sametrack));
        countdown.menu = new GameObject("menu");
        countdown.banner = new GameObject("banner");
        var final = add<endlessfinal>("final");
        final.whatchvideo = new GameObject("watchvideo");
        final.sametrack = option;
        // 600 frames are 12 s of game time, enough for the countdown to reach 0.
        Host.Frames(600);
        Assert.Equal("0", countdown.GetComponent<TextMesh>().text);
        Assert.True(countdown.banner.activeSelf);
        // 102 is the 95 saved at the start plus the 7 set on coincount.
        Assert.Equal(102, PlayerPrefs.GetFloat("Coinscollected"));
        Assert.True(option.activeSelf);
        Assert.False(final.whatchvideo.activeSelf);

        option.SendMessage("OnMouseDown");
        // Two frames give the reload time to be requested and to land; the option object is not
        // kept, so the load destroys it.
        Host.Frames(2);
        Assert.False(option);
        // coincount and tracknum are statics, so they outlive the reload and can be compared with
        // the values taken before the tap.
        Assert.Equal(7, coincouter.coincount);
        Assert.Equal(track, tracksselector.tracknum);
        Assert.True(GameObject.Find("obstacle" + track));
    }

    [Fact]
    public void the_play_button_loads_the_chosen_mode_and_logs_it()
    {
        // events is a static list that other tests fill, so it is emptied first.
        FlurryManager.events.Clear();
        var mode = add<levelchange2>("endlessmode", typeof(Renderer), typeof(AudioSource));
        mode.play = 1;
        mode.reloadlevel = "menu";
        var play = new GameObject("play", typeof(playback));
        Host.Frame();
        mode.gameObject.SendMessage("OnMouseDown");
        // The mode is chosen before the play tap, and the load lands in the frame that follows.
        play.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal("Endless", Application.loadedLevelName);
        Assert.Equal(new[] { "Endless:" }, FlurryManager.events);
        Assert.True(PlayerPrefs.HasKey("playmodenum"));
    }

    [Fact]
    public void escape_pauses_and_resume_continues()
    {
        // fin is static and may be left true by a finish line in another test.
        finishline.fin = false;
        var menu = new GameObject("Paausemenu");
        var resume = add<resume>("resume", typeof(AudioSource));
        new GameObject("Main Camera", typeof(pause));
        Host.Frame();
        Assert.False(menu.activeSelf);
        press(KeyCode.Escape);
        Host.Frame();
        Assert.Equal(0, Time.timeScale);
        Assert.True(menu.activeSelf);
        resume.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(1, Time.timeScale);
        Assert.False(menu.activeSelf);
    }

    [Fact]
    public void the_camera_pad_switches_the_view_and_keeps_it()
    {
        var pad = new GameObject("80camra", typeof(GUITexture), typeof(Joystick));
        // The pad covers 0 to 100 on both axes, so the tap at (50, 50) below lands on it.
        pad.guiTexture.pixelInset = new Rect(0, 0, 100, 100);
        new GameObject("camerabutton", typeof(GUITexture), typeof(cam));
        new GameObject("playerTarget").transform.position = new Vector3(500, 0, 0);
        var camera = add<camerpos>("Main Camera");
        Host.Frames(10);
        Assert.True(camerpos.camangle);
        Host.SetMouse(true, 50, 50);
        Host.Frame();
        // The finger is lifted after one frame, giving a single tap.
        Host.SetMouse(false, 50, 50);
        Host.Frames(10);
        Assert.False(camerpos.camangle);
        Assert.Equal(2, PlayerPrefs.GetFloat("caampos"));
        // The camera is expected within 20 units short of playerTarget at x 500.
        Assert.InRange(camera.transform.position.x, 480, 500);
        // A fresh cam, as in a later scene, reads the saved view number.
        var next = add<cam>("next scene's button", typeof(GUITexture));
        Host.Frame();
        Assert.Equal(2, next.camchange);
    }

    [Fact]
    public void the_mute_button_mutes_on_the_first_tap_and_sounds_on_the_next()
    {
        var button = add<stopsound>("sound", typeof(Renderer));
        button.bgtexture1 = new GameObject("muted", typeof(Renderer));
        Host.Frame();
        button.gameObject.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(1, button.bgtexture1.renderer.material.color.a);
        // OnMouseUp sits between the taps, as a real release would.
        button.gameObject.SendMessage("OnMouseUp");
        button.gameObject.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal(1, AudioListener.volume);
        Assert.Equal(0, button.bgtexture1.renderer.material.color.a);
    }

    [Fact]
    public void z_in_the_air_starts_a_stunt_and_landing_clears_it()
    {
        ground.grounded = false;
        var rider = add<stuntcontol>("rider", typeof(Animator), typeof(stuntsound));
        rider.stunts = rider.GetComponent<Animator>();
        // Carbody rises at 20 units a second and grounded is false, so the rider is in the air.
        new GameObject("Carbody", typeof(Rigidbody)).rigidbody.velocity = new Vector3(0, 20, 0);
        var show = add<stunts>("stunts");
        show.stuntbut = new GameObject("stuntbutton");
        Host.Frame();
        Assert.True(show.stuntbut.activeSelf);
        press(KeyCode.Z);
        Host.Frames(30);
        string[] names = { "stunt1", "stunt2", "stunt3", "stunt4" };
        // Exactly one of the four stunt flags is on after 30 frames.
        Assert.Single(names, rider.stunts.GetBool);
        Host.Frames(30);
        var wheel = new GameObject("Backwheel", typeof(AudioSource), typeof(ground));
        // Collision(null) is a landing on no named object; stoanimation then ends the stunt.
        wheel.SendMessage("OnCollisionEnter", new Collision(null));
        rider.gameObject.SendMessage("stoanimation");
        Host.Frames(2);
        Assert.DoesNotContain(names, rider.stunts.GetBool);
        Assert.False(show.stuntbut.activeSelf);
        // Leaving the ground again lets Z start a new stunt.
        wheel.SendMessage("OnCollisionExit", new Collision(null));
        press(KeyCode.Z);
        Host.Frames(3);
        Assert.True(stuntcontol.stunton);
    }

    [Fact]
    public void a_tapped_dialog_goes_and_stays_gone_in_later_scenes()
    {
        // dailogon is static, so it is set before any dialog starts.
        dailogbox.dailogon = 1;
        var box = new GameObject("dialog", typeof(dailogbox));
        Host.Frame();
        box.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.False(box);
        // A second dialog built after the tap is gone after its first frame.
        var later = new GameObject("dialog", typeof(dailogbox));
        Host.Frame();
        Assert.False(later);
    }

    [Fact]
    public void link_buttons_open_their_pages_and_the_screenshot_button_saves_an_image()
    {
        foreach (var link in new[] { typeof(faceb), typeof(openbigwheel), typeof(openurlweb) })
        {
            var button = new GameObject("link", typeof(GUITexture), typeof(AudioSource), link);
            button.SendMessage("OnMouseDown");
            Assert.Equal(0.1f, button.guiTexture.color.a);
            button.SendMessage("OnMouseUp");
            Assert.Equal(1, button.guiTexture.color.a);
        }
        // Each of the three link types opens a different address.
        Assert.Equal(3, Host.openedUrls.Distinct().Count());
        // Old PNG files are removed first, so the count of one below can only come from this tap.
        foreach (var file in Directory.GetFiles(".", "*.png"))
            File.Delete(file);
        new GameObject("camera", typeof(screenshot)).SendMessage("OnMouseDown");
        // CaptureScreenshot writes its file at once, so no frame is needed.
        Assert.Single(Directory.GetFiles(".", "*.png"));
    }

    [Fact]
    public void a_roller_obstacle_hit_by_the_back_wheel_opens_for_a_while()
    {
        var roller = add<destroy>("roller", typeof(Renderer), typeof(Collider));
        Host.Frame();
        roller.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Backwheel")));
        // 30 frames, 0.6 s, after the back wheel's hit, the roller is hidden and passable.
        Host.Frames(30);
        Assert.False(roller.renderer.enabled);
        Assert.True(roller.collider.isTrigger);
        // 500 more frames are 10 s, by which time it is solid and visible again.
        Host.Frames(500);
        Assert.True(roller.renderer.enabled);
        Assert.False(roller.collider.isTrigger);
    }
}
