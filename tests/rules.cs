/*
 * Tests the game's components one rule at a time. Each test builds bare GameObjects with only the
 * components it needs and sets static flags and PlayerPrefs. It then sends the messages the engine
 * would send (OnMouseDown, OnTriggerEnter, OnCollisionEnter and so on), steps frames through Host,
 * and checks rigidbody, transform, text, audio, prefs or the loaded level. Components share state
 * through statics such as forward.gameOn, ground.grounded, crashh.crash and gameovercoins.buycoin,
 * so each test sets the ones it depends on before acting. SendMessage calls run at once, while
 * work done in Update or on a timer needs Host.Frame or Host.Frames before its assertion.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The rules and branches the jobs rest on, related cases grouped.
public class rules : scene
{
    /// <summary>
    /// Each call makes a fresh object named "Carbody" with a Rigidbody and a Collider. Several
    /// checks below depend on that exact name, such as the barrel sound whose mycollider is
    /// "Carbody".
    /// </summary>
    static GameObject carbody() { return new GameObject("Carbody", typeof(Rigidbody), typeof(Collider)); }

    [Fact]
    public void keys_axes_and_tilt_drive_only_while_their_conditions_hold()
    {
        // Driving is checked with the game running and the car on the ground; the second half of
        // the test clears grounded to show what changes.
        forward.gameOn = true;
        ground.grounded = true;
        var car = carbody().AddComponent<e>();
        new GameObject("Backwheel", typeof(Rigidbody));
        var axes = new GameObject("axes", typeof(Rigidbody), typeof(car));
        var tilter = new GameObject("tilter", typeof(tilt));
        var option = new GameObject("tilt option", typeof(GUITexture), typeof(AudioSource), typeof(tiltoption));
        // Tilt starts off, so after five frames the tilter must still have identity rotation even
        // though an acceleration of 0.5 on x is set.
        tilt.tilton = false;
        Host.SetKey(KeyCode.RightArrow, true);
        Host.SetAxis("Vertical", 1);
        Host.SetAcceleration(new Vector3(0.5f, 0, 0));
        Host.Frames(5);
        // The right key plus a Vertical axis of 1 must have pushed the car forward along +z, and
        // the object named axes must have moved toward -x.
        Assert.True(car.rigidbody.velocity.z > 0);
        Assert.True(axes.rigidbody.velocity.x < 0);
        Assert.Equal(Quaternion.identity, tilter.transform.rotation);
        // Clicking the tilt option turns tilt on: one frame later the tilter has rotated and the
        // option's texture alpha has dropped to 0.1.
        option.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.NotEqual(Quaternion.identity, tilter.transform.rotation);
        Assert.Equal(0.1f, option.guiTexture.color.a);

        // In the air the forward speed recorded after one frame must not grow over the next three
        // frames.
        ground.grounded = false;
        Host.Frame();
        var speed = car.rigidbody.velocity.z;
        Host.Frames(3);
        Assert.True(car.rigidbody.velocity.z <= speed);
    }

    [Fact]
    public void a_bumpy_stretch_drags_carbody_and_extra_gravity_pulls_only_in_the_air()
    {
        var car = carbody();
        var bumps = new GameObject("bumps", typeof(drag));
        car.AddComponent<gravity>();
        var pads = new GameObject("pad", typeof(GUITexture), typeof(joyalpha));
        var falling = new GameObject("falling", typeof(Rigidbody), typeof(addf));
        var spinner = new GameObject("spinner", typeof(Rigidbody), typeof(turn));
        var wheel = new GameObject("wheel", typeof(wheellock));
        // gameOn is false here, so the drag, gravity and rotation results come from these
        // components alone and not from driving.
        forward.gameOn = false;
        ground.grounded = true;
        Host.Frame();
        // Drag is 3 while the car is inside the bumpy trigger and returns to 0 as soon as it
        // leaves. Both checks follow the messages with no frame in between.
        bumps.SendMessage("OnTriggerEnter", car.collider);
        Assert.Equal(3, car.rigidbody.drag);
        bumps.SendMessage("OnTriggerExit", car.collider);
        Assert.Equal(0, car.rigidbody.drag);
        Assert.Equal(0, car.rigidbody.velocity.y);
        Assert.Equal(0, pads.guiTexture.color.a);
        // One frame in, the spinner's y angle is expected to be 2 degrees, compared to three
        // decimal places.
        Assert.Equal(2, spinner.transform.eulerAngles.y, 3);
        // Compares the string forms of the vectors rather than the vectors themselves.
        Assert.Equal(new Vector3(4.65549f, 90, 0).ToString(), wheel.transform.eulerAngles.ToString());
        // Extra gravity acts only off the ground: after two airborne frames the car falls (y
        // velocity below 0) and its angular drag reads 5, while on the ground its y velocity
        // stayed at 0.
        ground.grounded = false;
        Host.Frames(2);
        Assert.True(car.rigidbody.velocity.y < 0);
        Assert.Equal(5, car.rigidbody.angularDrag);
        Assert.True(falling.rigidbody.velocity.y < 0);

        // Repeats the bump check on the car returned by level1(); this time a frame passes inside
        // the trigger before drag is read as 3.
        car = level1();
        bumps = new GameObject("bumps", typeof(drag));
        Host.Frame();
        bumps.SendMessage("OnTriggerEnter", car.collider);
        Host.Frame();
        Assert.Equal(3, car.rigidbody.drag);
        car.AddComponent<reloadafterfall>().blast = new GameObject("blast");
        // A crash into an object named "Ground" with reloadafterfall attached leaves drag at 2,
        // overriding the bumps' 3.
        car.SendMessage("OnCollisionEnter", new Collision(new GameObject("Ground")));
        Host.Frame();
        Assert.Equal(2, car.rigidbody.drag);
    }

    [Fact]
    public void the_gameover_trigger_crashes_other_objects_do_not_and_a_crash_drops_the_bought_track()
    {
        var car = carbody().AddComponent<reloadafterfall>();
        car.blast = new GameObject("blast");
        crashh.crash = false;
        gameovercoins.buycoin = true;
        // Neither a trigger from an object named "coin" nor a collision with "Track1" may set the
        // crash flag; only the "gameover" trigger below does.
        car.gameObject.SendMessage("OnTriggerEnter", new GameObject("coin", typeof(Collider)).collider);
        car.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Track1")));
        Assert.False(crashh.crash);
        car.gameObject.SendMessage("OnTriggerEnter", new GameObject("gameover", typeof(Collider)).collider);
        // The gameover trigger does four things at once: it sets crashh.crash, clears the
        // bought-track flag, disables the car's collider and sets drag to 2.
        Assert.True(crashh.crash);
        Assert.False(gameovercoins.buycoin);
        Assert.False(car.collider.enabled);
        Assert.Equal(2, car.rigidbody.drag);
    }

    [Fact]
    public void the_character_falling_off_shows_the_crash_menu_and_crash_parts_go()
    {
        var menu = new GameObject("Crashrmenu");
        // The menu is looked up by the name "Crashrmenu"; after the first frame the test
        // deactivates it so its reactivation can be seen.
        var fall = new GameObject("fall", typeof(afterfall));
        var drift = new GameObject("drift", typeof(Rigidbody), typeof(destroydrift));
        var part = new GameObject("part", typeof(d));
        Host.Frame();
        menu.SetActive(false);
        // An object named "character" entering the fall trigger must bring the menu back, stop the
        // game and freeze time with timeScale 0.
        fall.SendMessage("OnTriggerEnter", new GameObject("character", typeof(Collider)).collider);
        Assert.True(menu.activeSelf);
        Assert.False(forward.gameOn);
        Assert.Equal(0, Time.timeScale);
        // timeScale is put back to 1 so that the following frames advance game time again for the
        // removal checks.
        Time.timeScale = 1;
        Host.Frames(10);
        // The drifting object must have been destroyed within ten frames; a destroyed Unity object
        // tests false.
        Assert.False(drift);
        Assert.True(part);
        Host.Frames(500);
        Assert.False(part);
    }

    [Fact]
    public void finishing_keeps_higher_progress_adds_the_runs_coins_once_and_saves_the_level_score()
    {
        var car = level1();
        // The saved progress is 5, higher than the first level being finished, so Completedlevel
        // must stay 5 rather than drop.
        PlayerPrefs.SetFloat("Completedlevel", 5);
        PlayerPrefs.SetFloat("Coinscollected", 60);
        coincouter.coincount = 50;
        levels.score = 30;
        // The finish is sent once and then three frames run. Coins are 60 saved plus 50 from this
        // run, 110, which shows the run's coins are added only once and not on every frame.
        GameObject.Find("finishline").SendMessage("OnTriggerEnter", car.collider);
        var label = new GameObject("levelscore", typeof(GUIText), typeof(scorecurrent));
        Host.Frames(3);
        Assert.Equal(5, PlayerPrefs.GetFloat("Completedlevel"));
        Assert.Equal(110, PlayerPrefs.GetFloat("Coinscollected"));
        // The label reads the level score of 30 that was set on levels.score before the finish.
        Assert.Equal("LevelScore:30", label.guiText.text);
    }

    [Fact]
    public void next_loads_the_following_level_reload_the_same_and_playerpos_places_the_car()
    {
        Application.LoadLevel("level1");
        Host.Frame();
        // From level1, releasing the next button must load level2 on the following frame.
        new GameObject("next", typeof(AudioSource), typeof(nextlevel)).SendMessage("OnMouseUp");
        Host.Frame();
        Assert.Equal("level2", Application.loadedLevelName);
        var again = new GameObject("reload", typeof(AudioSource), typeof(reload));
        // After reload the button's own object is gone, and the loaded level is still level2, the
        // same one.
        again.SendMessage("OnMouseUp");
        Host.Frame();
        Assert.False(again);
        Assert.Equal("level2", Application.loadedLevelName);

        var spawn = new GameObject("Carbody", typeof(playerpos));
        // With checkpoint 1 saved, the object named Carbody carrying playerpos is moved to (1400,
        // 80, 0) on the next frame.
        PlayerPrefs.SetFloat("Checkpoint", 1);
        Host.Frame();
        Assert.Equal(new Vector3(1400, 80, 0), spawn.transform.position);
        // alllev is set right after AddComponent, before the object's first frame, and one frame
        // later its value 30 has been written to Completedlevel.
        new GameObject("all levels", typeof(leveldone)).GetComponent<leveldone>().alllev = 30;
        Host.Frame();
        Assert.Equal(30, PlayerPrefs.GetFloat("Completedlevel"));
    }

    [Fact]
    public void a_locked_level_ignores_taps_and_the_level_labels_show_the_loaded_level()
    {
        // Progress is 2, so level3 (currentlevel 3) is beyond reach while level1 is open.
        PlayerPrefs.SetFloat("Completedlevel", 2);
        var bar = new GameObject("loadingbar");
        var locked = add<levels>("level3", typeof(AudioSource));
        locked.currentlevel = 3;
        locked.lodingbar = bar;
        locked.guitxt = new GameObject("lock");
        locked.loadlevel = "level2";
        var first = add<level1>("level1", typeof(AudioSource), typeof(Renderer));
        first.lodingbar = bar;
        first.reloadlevel = "level1";
        Host.Frame();
        // Tapping the locked level shows its lock text, keeps the loading bar hidden and loads
        // nothing: the scene stays "menu".
        locked.gameObject.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.True(locked.guitxt.activeSelf);
        Assert.False(bar.activeSelf);
        Assert.Equal("menu", Application.loadedLevelName);
        first.gameObject.SendMessage("OnMouseDown");
        // The open level shows the bar and sets levels.loadinglevel to "1" during the tap itself;
        // the scene change to level1 appears only after the next frame.
        Assert.True(bar.activeSelf);
        Assert.Equal("1", levels.loadinglevel);
        Host.Frame();
        Assert.Equal("level1", Application.loadedLevelName);

        // Only L2 = 40 and L30 = 5 are saved, and the total label is expected to show 40 + 5 = 45.
        PlayerPrefs.SetFloat("L2", 40);
        PlayerPrefs.SetFloat("L30", 5);
        // Each label gets both a TextMesh and a GUIText plus one display component. The asserts
        // read whichever of the two that component writes.
        var labels = new[] { typeof(levelnum), typeof(score), typeof(scorecurrent), typeof(scoreprefeb) }.Select(t => new GameObject("label", typeof(TextMesh), typeof(GUIText), t)).ToArray();
        Host.Frame();
        Assert.Equal("Level:2", labels[0].GetComponent<TextMesh>().text);
        Assert.Equal("Level: 2", labels[1].guiText.text);
        Assert.Equal("LevelScore:40", labels[2].guiText.text);
        Assert.Equal("TotalScore:45", labels[3].guiText.text);
    }

    [Fact]
    public void the_level_list_scrolls_with_the_mouse_and_stops_at_its_bounds()
    {
        // The level list starts at x = 35 after its first frame.
        var list = new GameObject("levels", typeof(Rigidbody), typeof(scrolllevels));
        Host.Frame();
        Assert.Equal(35, list.transform.position.x);
        // With Mouse X at -1, the list's x velocity is -50 after three frames. After another
        // hundred frames its position has stopped at the lower bound -35, the mirror of its start.
        Host.SetAxis("Mouse X", -1);
        Host.Frames(3);
        Assert.Equal(-50, list.rigidbody.velocity.x);
        Host.Frames(100);
        Assert.Equal(-35, list.transform.position.x);
        // Releasing the axis stops the list within one frame.
        Host.SetAxis("Mouse X", 0);
        Host.Frame();
        Assert.Equal(0, list.rigidbody.velocity.x);
    }

    [Fact]
    public void a_coin_counts_only_for_carbody_and_the_coin_labels_and_saves_follow()
    {
        coincouter.coincount = 0;
        var coin = add<coincontrol>("coin", typeof(Collider));
        // A touch from an object named Backwheel must not collect the coin: sixty frames later it
        // still exists and the count is 0.
        coin.gameObject.SendMessage("OnTriggerEnter", new GameObject("Backwheel", typeof(Collider)).collider);
        PlayerPrefs.SetFloat("Coinscollected", 12);
        // The run label shows "Coins:0" and the saved-coins label shows the stored 12 as plain
        // text.
        var labels = new[] { typeof(coinsave), typeof(coinplayerprefs) }.Select(t => new GameObject("label", typeof(TextMesh), t)).ToArray();
        Host.Frames(60);
        Assert.True(coin);
        Assert.Equal(0, coincouter.coincount);
        Assert.Equal("Coins:0", labels[0].GetComponent<TextMesh>().text);
        Assert.Equal("12", labels[1].GetComponent<TextMesh>().text);

        var saver = add<addcoins>("shop");
        // After one frame the shop saver writes its 300 coins and stores 2 under the key "car2",
        // the key built from carnum 2.
        saver.Coinscollected = 300;
        saver.carnum = 2;
        Host.Frame();
        Assert.Equal(300, PlayerPrefs.GetFloat("Coinscollected"));
        Assert.Equal(2, PlayerPrefs.GetFloat("car2"));
        Object.Destroy(saver.gameObject);
        // After the saver's object is destroyed, the reset component must leave carnum at 0 within
        // two frames.
        new GameObject("reset", typeof(reset));
        Host.Frames(2);
        Assert.Equal(0, PlayerPrefs.GetFloat("carnum"));

        var falling = add<coincollide>("falling coin", typeof(Rigidbody));
        falling.coin = coin.gameObject;
        // Any collision, here one with no other object, makes the falling coin kinematic and
        // disables the linked coin's collider.
        falling.gameObject.SendMessage("OnCollisionEnter", new Collision(null));
        Assert.True(falling.rigidbody.isKinematic);
        Assert.False(coin.collider.enabled);
    }

    [Fact]
    public void tracksselector_keeps_the_saved_track_only_when_the_coins_are_bought()
    {
        PlayerPrefs.SetFloat("track", 6);
        var picked = new System.Collections.Generic.List<float>();
        // The first pass has the track bought, and the next four do not.
        foreach (var bought in new[] { true, false, false, false, false })
        {
            gameovercoins.buycoin = bought;
            var tracks = add<tracksselector>("tracks");
            // The selector is disabled and Start is sent by hand, so each pick happens inside the
            // loop and is read straight from the static tracknum.
            tracks.enabled = false;
            tracks.gameObject.SendMessage("Start");
            picked.Add(tracksselector.tracknum);
        }
        Assert.Equal(6, picked[0]);
        // A bought track keeps the saved 6. Without the purchase, at least one of the four picks
        // must differ from 6.
        Assert.Contains(picked.Skip(1), t => t != 6);

        // With 99 saved coins and none from this run, the final screen shows the watch-video
        // choice and hides the same-track choice.
        PlayerPrefs.SetFloat("Coinscollected", 99);
        var final = add<endlessfinal>("final");
        final.whatchvideo = new GameObject("watch");
        final.sametrack = new GameObject("same");
        coincouter.coincount = 0;
        Host.Frame();
        Assert.True(final.whatchvideo.activeSelf);
        Assert.False(final.sametrack.activeSelf);
    }

    [Fact]
    public void menu_buttons_keys_and_timers_load_their_levels()
    {
        foreach (var type in new[] { typeof(levelchange), typeof(backtomain), typeof(getback) })
        {
            var button = new GameObject("button", typeof(AudioSource), typeof(Renderer), type);
            // getback keeps its target in a field named lev and the other two in reloadlevel.
            // Reflection sets whichever applies to "level2".
            type.GetField(type == typeof(getback) ? "lev" : "reloadlevel").SetValue(button.GetComponent(type), "level2");
            button.SendMessage("OnMouseDown");
            Host.Frame();
            // Pressing alone loads nothing. The level changes only after the release, and menu is
            // reloaded before the next button type is tried.
            Assert.Equal("menu", Application.loadedLevelName);
            button.SendMessage("OnMouseUp");
            Host.Frame();
            Assert.Equal("level2", Application.loadedLevelName);
            Application.LoadLevel("menu");
            Host.Frame();
        }
        // The event list is cleared first so that the single "Level Mode:" entry can only come
        // from this play press with playmodenum 0.
        FlurryManager.events.Clear();
        levelchange2.playmodenum = 0;
        new GameObject("play", typeof(playback)).SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal("levels", Application.loadedLevelName);
        Assert.Equal(new[] { "Level Mode:" }, FlurryManager.events);

        new GameObject("back", typeof(backonescape)).GetComponent<backonescape>().levell = "menu";
        new GameObject("quit", typeof(quit));
        // One Escape press both sends the back component to "menu" and calls quit on the host.
        press(KeyCode.Escape);
        Assert.Equal("menu", Application.loadedLevelName);
        Assert.True(Host.quitCalled);

        new GameObject("redirect", typeof(redirectlevel)).GetComponent<redirectlevel>().lev = "level1";
        // Time is frozen first. The timescale component has restored it to 1 within 140 frames,
        // and the redirect to level1 happens between frame 140 and frame 160.
        Time.timeScale = 0;
        new GameObject("time", typeof(timescale));
        Host.Frames(140);
        Assert.Equal("menu", Application.loadedLevelName);
        Assert.Equal(1, Time.timeScale);
        Host.Frames(20);
        Assert.Equal("level1", Application.loadedLevelName);

        // With sec = 5 the splash still shows level1 after 240 frames and has loaded "levels" by
        // 260.
        addstime.sec = 5;
        new GameObject("splash", typeof(addstime));
        Host.Frames(240);
        Assert.Equal("level1", Application.loadedLevelName);
        Host.Frames(20);
        Assert.Equal("levels", Application.loadedLevelName);

        new GameObject("title", typeof(starts)).GetComponent<starts>().loadlevel = "level2";
        // A mouse press anywhere on the title loads its level on the next frame.
        Host.SetMouse(true, 0, 0);
        Host.Frame();
        Assert.Equal("level2", Application.loadedLevelName);
    }

    [Fact]
    public void escape_does_not_pause_after_the_finish()
    {
        var menu = new GameObject("Paausemenu");
        new GameObject("Main Camera", typeof(pause));
        Host.Frame();
        // The finish flag is set before Escape. Time then stays at 1, the pause menu stays
        // inactive, and pauseonB reads true.
        finishline.fin = true;
        press(KeyCode.Escape);
        Host.Frame();
        Assert.Equal(1, Time.timeScale);
        Assert.False(menu.activeSelf);
        Assert.True(pause.pauseonB);
    }

    [Fact]
    public void the_stunt_camera_rolls_to_its_angle_and_turns_aside_in_a_crash()
    {
        crashh.crash = false;
        // The stunt camera expects a joystick pad named "80camra" to exist before its first frame.
        new GameObject("80camra", typeof(GUITexture), typeof(Joystick));
        var roll = new GameObject("camera roll", typeof(newcam));
        var start = new GameObject("start pose", typeof(camstartpose));
        var spin = new GameObject("spin", typeof(screenrotate));
        Host.Frame();
        // The roll starts at a y angle of 310 and the start pose saves posz = -25.
        Assert.Equal(310, roll.transform.localEulerAngles.y, 2);
        Assert.Equal(-25, PlayerPrefs.GetFloat("posz"));
        // Holding A for twenty frames turns the roll to somewhere between 325 and 335 degrees. A
        // crash then sends it straight to 270 within one frame.
        Host.SetKey(KeyCode.A, true);
        Host.Frames(20);
        Assert.InRange(roll.transform.localEulerAngles.y, 325, 335);
        crashh.crash = true;
        Host.Frame();
        Assert.Equal(270, roll.transform.localEulerAngles.y, 2);

        // A saved posz of -30 survives three frames of mouse press unchanged while the spin object
        // rotates away from 0.
        PlayerPrefs.SetFloat("posz", -30);
        Host.SetMouse(true, 0, 0);
        Host.Frames(3);
        Assert.Equal(-30, PlayerPrefs.GetFloat("posz"));
        Assert.NotEqual(0, spin.transform.eulerAngles.y);
    }

    [Fact]
    public void the_sound_buttons_music_landing_and_effects_play_as_their_conditions_say()
    {
        var toggle = new GameObject("sound", typeof(GUITexture), typeof(soundcontrol));
        Host.Frame();
        // Volume starts at 1. The first toggle mutes it to 0 and dims the button to alpha 0.2.
        Assert.Equal(1, AudioListener.volume);
        toggle.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal(0.2f, toggle.guiTexture.color.a);
        // A second soundcontrol, standing in for the next scene's button, toggles the shared
        // listener volume back to 1.
        var next = new GameObject("next scene's sound", typeof(GUITexture), typeof(soundcontrol));
        Host.Frame();
        next.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal(1, AudioListener.volume);

        // Muted state is saved as soundck 1 and vol 0; pressing the stopsound button writes vol
        // back as 1.
        PlayerPrefs.SetFloat("soundck", 1);
        PlayerPrefs.SetFloat("vol", 0);
        var mute = add<stopsound>("muted on an earlier launch", typeof(Renderer));
        mute.bgtexture1 = new GameObject("muted", typeof(Renderer));
        Host.Frame();
        mute.gameObject.SendMessage("OnMouseDown");
        Assert.Equal(1, PlayerPrefs.GetFloat("vol"));

        var music = add<soundloop>("music", typeof(AudioSource));
        music.sou2 = new AudioClip();
        new GameObject("level music", typeof(soundchange)).GetComponent<soundchange>().soundnum = 1;
        // The music object must survive loading level1. With soundnum 1 its clip has become sou2,
        // and the screen is kept from sleeping.
        Application.LoadLevel("level1");
        Host.Frames(2);
        Assert.True(music);
        Assert.Same(music.sou2, music.audio.clip);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        var wheel = add<ground>("Backwheel", typeof(AudioSource));
        wheel.playsound = new AudioClip();
        // The back wheel's collisions set and clear the shared grounded flag; landing also starts
        // its sound.
        wheel.gameObject.SendMessage("OnCollisionEnter", new Collision(null));
        Assert.True(ground.grounded && wheel.audio.isPlaying);
        wheel.gameObject.SendMessage("OnCollisionExit", new Collision(null));
        Assert.False(ground.grounded);

        var dash = add<dashsound>("barrel", typeof(AudioSource));
        dash.f = new AudioClip();
        dash.mycollider = "Carbody";
        // The barrel ignores a hit from a Frontwheel and plays only when the collider is named as
        // in mycollider, "Carbody".
        dash.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Frontwheel")));
        Assert.False(dash.audio.isPlaying);
        dash.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Carbody")));
        Assert.True(dash.audio.isPlaying);
        var landing = add<plasound>("Frontwheel", typeof(AudioSource));
        landing.playsound = new AudioClip();
        landing.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("Track1")));
        Assert.True(landing.audio.isPlaying);

        var happy = add<stuntsound>("rider", typeof(AudioSource));
        happy.sound = new AudioClip();
        happy.gameObject.SendMessage("happysound");
        Assert.True(happy.audio.isPlaying);

        // Held on the ground, the accelerator plays at volume 1. Ten frames after release its
        // volume has fallen below 1.
        var engine = add<engine>("accelerator", typeof(AudioSource));
        engine.engineloop = new AudioClip();
        ground.grounded = true;
        engine.gameObject.SendMessage("OnMouseDown");
        Host.Frames(2);
        Assert.Equal(1, engine.audio.volume);
        engine.gameObject.SendMessage("OnMouseUp");
        Host.Frames(10);
        Assert.True(engine.audio.volume < 1);
    }

    [Fact]
    public void a_fast_rise_with_the_nose_up_turns_stunts_on()
    {
        // The four pads are created before the car's forward component runs its first frame.
        foreach (var pad in new[] { "forward", "reverse", "roll1", "roll2" })
            new GameObject(pad, typeof(GUITexture), typeof(Joystick));
        var car = carbody();
        car.AddComponent<AudioSource>();
        car.AddComponent<forward>();
        // Nose pitched up 60 degrees and rising at 60 turns stunts on; pitching down to 30 turns
        // them off on the next frame.
        car.transform.rotation = Quaternion.Euler(-60, 0, 0);
        car.rigidbody.velocity = new Vector3(0, 60, 0);
        Host.Frame();
        Assert.True(stuntcontol.stunton);
        car.transform.rotation = Quaternion.Euler(30, 0, 0);
        Host.Frame();
        Assert.False(stuntcontol.stunton);
    }

    [Fact]
    public void the_review_prompt_and_the_coin_panel_open_and_close()
    {
        // With review at 1, the first tap leaves the block active. After "later" removes the
        // blackout, a second tap deactivates it.
        reviewblock.review = 1;
        var block = new GameObject("review block", typeof(reviewblock));
        new GameObject("blackoutreview");
        block.SendMessage("OnMouseDown");
        Assert.True(block.activeSelf);
        new GameObject("later", typeof(review2)).SendMessage("OnMouseDown");
        Host.Frame();
        Assert.False(GameObject.Find("blackoutreview"));
        block.SendMessage("OnMouseDown");
        Assert.False(block.activeSelf);

        var panel = new GameObject("panel", typeof(Animator)).GetComponent<Animator>();
        var close = new GameObject("close", typeof(Renderer), typeof(Collider));
        close.renderer.enabled = false;
        var open = add<getfreecoins>("free coins", typeof(Renderer), typeof(Collider));
        open.animator = panel;
        open.but = close;
        var hide = add<hidecoins>("hide", typeof(Renderer));
        hide.animator = panel;
        Host.Frame();
        // Pressing the free-coins button disables its own collider. Releasing it raises the
        // panelon flag and shows the close button's renderer.
        open.gameObject.SendMessage("OnMouseDown");
        Assert.False(open.collider.enabled);
        open.gameObject.SendMessage("OnMouseUp");
        Assert.True(panel.GetBool("panelon") && close.renderer.enabled);
        hide.gameObject.SendMessage("OnMouseUp");
        Assert.False(panel.GetBool("panelon"));
        // The off button disables its own collider while pressed. On release it lowers panelon and
        // re-enables the open button's collider.
        var off = add<getcoinsoff>("coins off", typeof(Renderer), typeof(Collider));
        off.animator = panel;
        off.but = open.gameObject;
        panel.SetBool("panelon", true);
        off.gameObject.SendMessage("OnMouseDown");
        Assert.False(off.collider.enabled);
        off.gameObject.SendMessage("OnMouseUp");
        Assert.False(panel.GetBool("panelon"));
        Assert.True(open.collider.enabled);
    }

    [Fact]
    public void the_review_and_store_links_open_their_addresses()
    {
        reviewblock.review = 1;
        new GameObject("blackoutreview");
        // Rating opens a store address first and sets review to 2, which the check after the frame
        // confirms. The link button's address is the second one opened.
        new GameObject("rate", typeof(review1)).SendMessage("OnMouseDown");
        var link = add<openurl>("store", typeof(Renderer), typeof(AudioSource));
        link.linkA = "market://details?id=example";
        link.gameObject.SendMessage("OnMouseDown");
        Host.Frame();
        Assert.Equal(2, reviewblock.review);
        Assert.False(GameObject.Find("blackoutreview"));
        Assert.StartsWith("market://", Host.openedUrls[0]);
        Assert.Equal(link.linkA, Host.openedUrls[1]);
        // The tapped link button is dimmed to alpha 0.1.
        Assert.Equal(0.1f, link.renderer.material.color.a);
    }

    [Fact]
    public void the_door_opens_for_a_while_and_the_effects_follow_time_and_screen()
    {
        new GameObject("Object01");
        var door = new GameObject("door", typeof(dooron));
        var fading = new GameObject("colors", typeof(Renderer), typeof(colorchange));
        var text = new GameObject("text", typeof(GUIText), typeof(coclor));
        var hidden = new GameObject("hidden", typeof(GUITexture), typeof(alpha));
        var sizes = new[] { typeof(screensize), typeof(scalestage) }.Select(t => new GameObject("bg", t)).ToArray();
        // The screen is set to 1024 by 600 before the first frame, so the scale checks read those
        // sizes: z is 1 for screensize and 0 for scalestage.
        Host.SetScreen(1024, 600);
        Host.Frame();
        // A Frontwheel hit leaves dooron.roll false; only a Backwheel opens the door.
        door.SendMessage("OnCollisionEnter", new Collision(new GameObject("Frontwheel")));
        Assert.False(dooron.roll);
        door.SendMessage("OnCollisionEnter", new Collision(new GameObject("Backwheel")));
        Host.Frames(20);
        // Twenty frames after the back wheel's hit, Object01 is gone, and it returns within the
        // next 240 frames with roll false again.
        Assert.False(GameObject.Find("Object01"));
        Assert.True(fading.renderer.material.color.r > 0);
        Assert.Equal(0, hidden.guiTexture.color.a);
        Assert.Equal(new Vector3(1024, 600, 1), sizes[0].transform.localScale);
        Assert.Equal(new Vector3(1024, 600, 0), sizes[1].transform.localScale);
        Assert.NotEqual(Color.red, text.guiText.material.color);
        Host.Frames(240);
        Assert.True(GameObject.Find("Object01"));
        Assert.False(dooron.roll);
    }
}
