/*
 * Holds small Unity scripts for menu buttons, scene loading, a start countdown, pause and resume,
 * crash handling and level display. Several button scripts dim their renderer or GUI texture on
 * press, play a clip, and restore full alpha on release. The scripts coordinate through static
 * flags on other classes, such as pause.pauseon, finishline.fin, crashh.crash,
 * gameovercoins.countdown and reviewblock.review, and through PlayerPrefs keys like restartgame,
 * track and Checkpoint. Scenes change through Application.LoadLevel, by scene name, by build
 * index, or by reloading the current index.
 */
using System;
using UnityEngine;

[Serializable]
public class getfreecoins : MonoBehaviour
{
    /// <summary>
    /// Drives a panel through the Animator bool panelon, which is cleared at start and set on
    /// release; hidecoins clears the same parameter on its own animator.
    /// </summary>
    public Animator animator;
    public GameObject but;
    
    public void Start()
    {
        // The panel starts closed, and the button starts fully opaque and clickable.
        animator.SetBool("panelon",false);
        renderer.material.color = new Color(1,1,1,1);
        collider.enabled=true;
    }

    public void OnMouseDown()
    {
        renderer.material.color = new Color(1,1,1,0.2f);
        // Alpha 0.2 dims the button while it is held. Within this class only Start turns the
        // collider back on, so the button takes one press per scene load.
        collider.enabled = false;
    }

    public void OnMouseUp()
    {
        animator.SetBool("panelon",true);
        renderer.material.color = new Color(1,1,1,1);
        // Makes the object in but visible and clickable once the panel opens.
        but.collider.enabled=true;
        but.renderer.enabled = true;
    }
}
[Serializable]
public class hidecoins : MonoBehaviour
{
    public Animator animator;

    public void Start()
    {
        renderer.material.color = new Color(1,1,1,1);
    }

    public void OnMouseDown()
    {
        renderer.material.color = new Color(1,1,1,0.2f);
    }

    public void OnMouseUp()
    {
        // Closes the panel by clearing the same panelon flag that getfreecoins sets.
        animator.SetBool("panelon",false);
        renderer.material.color = new Color(1,1,1,1);
    }
}
[Serializable]
public class playback : MonoBehaviour
{
    private string eventname;
    
    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnMouseDown()
    {
        // A playmodenum of 0 loads the levels scene and 1 loads the Endless scene, each logging a
        // matching event name; any other value does nothing.
        if (levelchange2.playmodenum == 0)
        {
            Application.LoadLevel("levels");
            eventname = "Level Mode:";
            FlurryManager.logEvent(eventname);
            print("flurry data Level Mode: " + eventname);
        }
        if (levelchange2.playmodenum == 1)
        {
            Application.LoadLevel("Endless");
            eventname = "Endless:";
            FlurryManager.logEvent(eventname);
            print("flurry data Level Mode: " + eventname);
        }
    }
}
[Serializable]
public class replaycoins : MonoBehaviour
{
    public replaycoins()
    {
        tim = 5;
    }
    
    public float tim;

    public void Start()
    {
        // Clears the restart flag and starts the game-over countdown whenever this object starts.
        PlayerPrefs.SetFloat("restartgame",0);
        PlayerPrefs.Save();
        gameovercoins.countdown = true;
    }
    
    public void Update()
    {
        // Another script asks for a restart by writing exactly 1 to restartgame; any other stored
        // value is ignored.
        if (PlayerPrefs.GetFloat("restartgame") == 1)
        {
            gameovercoins.countdown = false;
            // Writes the current track number to PlayerPrefs so it is kept across the scene
            // reload.
            PlayerPrefs.SetFloat("track", tracksselector.tracknum);
            PlayerPrefs.Save();
            Application.LoadLevel(Application.loadedLevel);
            // Puts the flag back to 0 so the stored prefs do not keep asking for a restart.
            PlayerPrefs.SetFloat("restartgame",0);
            PlayerPrefs.Save();
            Destroy(gameObject);
        }
    }
}
[Serializable]
public class nextlevel : MonoBehaviour
{
    public AudioClip button;
    
    public void Start()
    {
    }

    public void OnMouseDown()
    {
    }

    public void OnMouseUp()
    {
        audio.clip = button;
        audio.Play();
        // Loads the scene at the next build index, so the scene order in the build settings
        // decides which level follows.
        Application.LoadLevel(Application.loadedLevel + 1);
    }
}
[Serializable]
public class onstart : MonoBehaviour
{
    public onstart()
    {
        timer = 3;
    }
    
    public bool gameon;
    public float countdown;
    private float timer;
    public AudioClip sound;

    public void Start()
    {
        // Restores normal time, since pause sets timeScale to 0, and holds forward.gameOn false
        // until the countdown ends.
        Time.timeScale = 1;
        forward.gameOn = false;
        timer = 3;
        countdown = 0;
    }
    
    public void Update()
    {
        // Shows the remaining count as text: 3, 2, then 1.
        GetComponent<TextMesh>().text = string.Empty + timer;
        // countdown accumulates seconds. Every 0.5 s a tick plays and timer drops by one, so from
        // 3 it reads 2 at 0.5 s, 1 at 1.0 s and 0 at 1.5 s, and the race starts after about 1.5 s.
        countdown += 1 * Time.deltaTime;
        if (countdown > 0.5f)
        {
            audio.clip = sound;
            audio.Play();
            timer -= 1;
            countdown = 0;
        }
        // When timer reaches 0, the race begins: pause is enabled, the score is zeroed, forward's
        // flags start movement, and this countdown object removes itself.
        if (timer < 1)
        {
            pause.pauseon = true;
            levels.score = 0;
            forward.moveoon = true;
            forward.gameOn = true;
            Destroy(gameObject);
        }
    }
}
[Serializable]
public class openbigwheel : MonoBehaviour
{
    public AudioClip button;
    
    public void OnMouseDown()
    {
        // guiTexture.color is a struct, so it is copied, changed and assigned back; alpha 0.1 dims
        // the button while pressed.
        var color = guiTexture.color;
        color.a = 0.1f;
        guiTexture.color = color;
        audio.clip = button;
        audio.Play();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.DraneTro.BigWheelAdventure");
    }

    public void OnMouseUp()
    {
        var color = guiTexture.color;
        color.a = 1;
        guiTexture.color = color;
    }
}
[Serializable]
public class openurl : MonoBehaviour
{
    public AudioClip button;
    public String linkA;
    public String linkB;
    
    public void OnMouseDown()
    {
        var color = renderer.material.color;
        color.a = 0.1f;
        renderer.material.color = color;
        audio.clip = button;
        audio.Play();
        // linkA is tried first, and linkB only if OpenURL throws.
        try
        {
            Application.OpenURL(linkA);
        }
        catch (Exception)
        {
            Application.OpenURL(linkB);
        }
    }

    public void OnMouseUp()
    {
        var color = renderer.material.color;
        color.a = 1;
        renderer.material.color = color;
    }
}
[Serializable]
public class openurlweb : MonoBehaviour
{
    public AudioClip button;
    
    public void OnMouseDown()
    {
        var color = guiTexture.color;
        color.a = 0.1f;
        guiTexture.color = color;
        audio.clip = button;
        audio.Play();
        Application.OpenURL("http://www.dranetro.com");
    }

    public void OnMouseUp()
    {
        var color = guiTexture.color;
        color.a = 1;
        guiTexture.color = color;
    }
}
[Serializable]
public class pause : MonoBehaviour
{
    private GameObject showmenu;
    private GameObject hidemenu;
    public static bool pauseon;
    public static bool pauseonB;
    public AudioClip button;

    public void Start()
    {
        // Finds the menu once by name and hides it. If no object named Paausemenu exists, the null
        // checks skip it and a pause only freezes time.
        showmenu = GameObject.Find("Paausemenu");
        if (showmenu)
            showmenu.SetActive(false);
        // Static fields keep their values across scene loads, so both flags are cleared here on
        // each load.
        pauseon = false;
        pauseonB = false;
    }
    
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // pauseonB records that Escape was pressed; resume clears it.
            pauseonB = true;
        }
        // The pause happens when Escape is released, and not while finishline.fin is set. A
        // timeScale of 0 stops physics and deltaTime-based movement until resume sets it back to
        // 1.
        if (Input.GetKeyUp(KeyCode.Escape) && !finishline.fin)
        {
            Time.timeScale = 0;
            if (showmenu)
                showmenu.SetActive(true);
        }
    }
}
[Serializable]
public class plasound : MonoBehaviour
{
    public AudioClip playsound;
    
    public void OnCollisionEnter(Collision mycol)
    {
        // Plays the clip only on hitting an object named exactly Track1.
        if (mycol.gameObject.name == "Track1")
        {
            audio.clip = playsound;
            audio.Play();
        }
    }
}
[Serializable]
public class playerpos : MonoBehaviour
{
    public playerpos()
    {
        defaustposx= 17;
        defaustposy= 6;
        cpointx= 1400;
        cpointy= 80;
    }
    
    public float defaustposx;
    public float defaustposy;
    public float cpointx;
    public float cpointy;

    public void Start()
    {
        Debug.Log(PlayerPrefs.GetFloat("Checkpoint"));
        // A Checkpoint of 0 places the player at (17, 6) and 1 at (1400, 80); any other value
        // keeps the position from the scene. Each axis is set with its own copy-modify-assign
        // because transform.position returns a struct.
        if (PlayerPrefs.GetFloat("Checkpoint") == 0)
        {
            var positionX = transform.position;
            positionX.x = defaustposx;
            transform.position = positionX;
            
            var positionY = transform.position;
            positionY.y = defaustposy;
            transform.position = positionY;
        }
        else if (PlayerPrefs.GetFloat("Checkpoint") == 1)
        {
            var positionX = transform.position;
            positionX.x = cpointx;
            transform.position = positionX;
            
            var positionY = transform.position;
            positionY.y = cpointy;
            transform.position = positionY;
        }
    }
}
[Serializable]
public class quit : MonoBehaviour
{
    public void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }
}
[Serializable]
public class redirectlevel : MonoBehaviour
{
    public string lev;
    public float timer;
    public float tim;
    public bool timerr;
    
    public redirectlevel()
    {
        tim = 5;
    }
    
    public void Start()
    {
        timer = 0;
        Time.timeScale = 1;
        timerr = true;
    }
    
    public void Update()
    {
        // Start turns timerr on and resets timeScale to 1. Once more than 3 seconds have passed,
        // the scene named lev loads.
        if (timerr)
        {
            timer += 1*Time.deltaTime;
            if (timer > 3)
                Application.LoadLevel(lev);
        }
    }
}
[Serializable]
public class reload : MonoBehaviour
{
    public AudioClip button;
    
    public void Start()
    {
    }
    
    public void OnMouseDown()
    {
        // Tilts the button 10 degrees on each press; the scene reload on release brings in a fresh
        // copy of the scene.
        transform.Rotate(0,0,10);
    }

    public void OnMouseUp()
    {
        audio.clip = button;
        audio.Play();
        Application.LoadLevel(Application.loadedLevel);
    }
}
[Serializable]
public class reloadafterfall : MonoBehaviour
{
    public GameObject blast;
    
    public void Start()
    {
    }
    
    /// <summary>
    /// Touching Ground and entering the trigger named gameover run the same crash steps. They set
    /// crashh.crash, clear gameovercoins.buycoin, spawn the blast prefab at the car, disable the
    /// collider so no further contacts register, and raise drag to 2 to slow the body.
    /// </summary>
    public void OnCollisionEnter(Collision mycoll)
    {
        if (mycoll.gameObject.name =="Ground")
        {
            crashh.crash = true;
            gameovercoins.buycoin = false;
            Instantiate(blast, transform.position, transform.rotation );
            collider.enabled = false;
            rigidbody.drag = 2;
        }
    }

    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name =="gameover")
        {
            crashh.crash = true;
            gameovercoins.buycoin = false;
            Instantiate(blast, transform.position, transform.rotation );
            collider.enabled = false;
            rigidbody.drag = 2;
        }
    }
}
[Serializable]
public class reset : MonoBehaviour
{
    public void Start()
    {
    }
    
    public void Update()
    {
        
        // Runs every frame, so carnum and Buyed stay 0 for as long as this object is active.
        PlayerPrefs.SetFloat("carnum",0);
        PlayerPrefs.Save();
        PlayerPrefs.SetFloat("Buyed",00);
        PlayerPrefs.Save();
    }
}
[Serializable]
public class resume : MonoBehaviour
{
    private GameObject hidemenu;
    public AudioClip button;
    
    public void Start()
    {
        hidemenu = GameObject.Find("Paausemenu");
        // Clears finishline.fin at scene start, because the Escape pause in pause.Update is
        // skipped while fin is set.
        finishline.fin = false;
    }
    
    public void OnMouseDown()
    {
        // Undoes a pause: it clears pauseonB and fin, sets timeScale back to 1, and hides the menu
        // found in Start.
        pause.pauseonB = false;
        finishline.fin = false;
        transform.Rotate(0,0,10);
        Time.timeScale = 1;
        audio.clip = button;
        audio.Play();
        if (hidemenu)
            hidemenu.SetActive(false);
    }

    public void OnMouseUp()
    {
    }
}
[Serializable]
public class review1 : MonoBehaviour
{
    public void Start()
    {
    }
    
    public void OnMouseDown()
    {
        Application.OpenURL("market://details?id=com.tallenix.ATVRace");
        // review is static, so the value 2 lasts across scene loads for the session, and
        // reviewblock destroys itself in Start from then on.
        reviewblock.review = 2;
        Destroy(GameObject.Find("blackoutreview"));
    }
}
[Serializable]
public class review2 : MonoBehaviour
{
    public void Start()
    {
    }
    
    public void OnMouseDown()
    {
        reviewblock.review = 2;
        Destroy(GameObject.Find("blackoutreview"));
    }
}
[Serializable]
public class reviewblock : MonoBehaviour
{
    public float tim;
    /// <summary>
    /// A value of 1 means the review prompt still shows and 2 means it was answered. The
    /// initializer runs once per session, not once per scene.
    /// </summary>
    public static float review = 1;
    
    public void Start()
    {
        if (review == 2)
        {
            gameObject.SetActive(false);
            Destroy(gameObject);
        }
    }
    
    public void Update()
    {
    }
    
    public void OnMouseDown()
    {
        // While review is 1, clicks do nothing. At 2 the block moves to x 1000 and is deactivated.
        if (review == 1)
        
            return;
        
        if (review == 2)
        {
            var position = transform.position;
            position.x = 1000;
            transform.position = position;
            gameObject.SetActive(false);
        }
    }
}
[Serializable]
public class scalestage : MonoBehaviour
{
    
    public void Start()
    {
    }
    
    public void Update()
    {
        // Stretches the object to the screen size in pixels every frame, so resizes and rotations
        // are followed; a z scale of 0 flattens it.
        transform.localScale = new Vector3(Screen.width, Screen.height, 0);
    }
}
[Serializable]
public class score : MonoBehaviour
{
    private string lev;
    
    public void Update()
    {
        // Shows the build index of the loaded scene as the level number.
        lev = string.Empty + Application.loadedLevel;
        guiText.text = "Level: "+lev;
        guiText.color = Color.black;
        guiText.fontSize = 40;
    }
}
[Serializable]
public class scorecurrent : MonoBehaviour
{
    private string currentlevel;
    
    public void Update()
    {
        // Scores are stored per level under the key L plus the build index, for example L3 for
        // index 3; a missing key reads as 0.
        currentlevel = "L"+Application.loadedLevel;
        guiText.text = "LevelScore:"+PlayerPrefs.GetFloat(currentlevel);
    }
}
