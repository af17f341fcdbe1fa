/*
 * Runs a countdown on this object's TextMesh once crashh.crash is set: it copies its own position
 * into the static repos fields, forces normal time scale and lowers the shown value by one about
 * once per second. When the value reaches zero, it moves sametrack up out of its Start position,
 * raises menu and shows banner, repeating this each tick after that.
 */
using UnityEngine;

[System.Serializable]
public class gameovercoins : MonoBehaviour
{

    [System.NonSerialized]
    public static float reposx = 0;
    [System.NonSerialized]
    public static float reposy = 0;
    [System.NonSerialized]
    public static float reposz = 0;
    [System.NonSerialized]
    public static bool countdown = true;
    [System.NonSerialized]
    public static bool buycoin = false;
    private float tim = 0;
    private float timer = 10;
    public AudioClip sound;
    public GameObject sametrack;
    public GameObject menu;
    public GameObject banner;

    void Start()
    {
        timer = 10;
        countdown = true;
        sametrack.transform.localPosition = new Vector3(0, 0.28f, 2.05f);
        menu.transform.localPosition = new Vector3(0, -3.2f, 2);
        banner.SetActive(false);

    }

    void Update()
    {
        GetComponent<TextMesh>().text = string.Empty + timer;

        if (crashh.crash)
        {

            reposx = transform.position.x;
            reposy = transform.position.y;
            reposz = transform.position.z;
            if (countdown)
            {
                Time.timeScale = 1;
                tim += 1 * Time.deltaTime;

                // tim adds up frame time and only resets after passing one second, so the step
                // rate does not depend on frame rate.
                if (!(tim <= 1))
                {
                    tim = 0;
                    // Example: starting at 10, ten ticks bring timer to 0 and the eleventh shows
                    // the menu; Start restores the layout on a new scene.
                    if (timer <= 0)
                    {
                        sametrack.transform.localPosition = new Vector3(0, 10, 2.05f);
                        menu.transform.localPosition = new Vector3(0, -1.62f, 2);
                        banner.SetActive(true);

                    }
                    else
                    {
                        timer -= 1;

                    }
                }
            }
        }
    }
}
