/*
 * Level-select button that is unlocked when currentlevel is not above the saved Completedlevel. An
 * unlocked button hides guitxt, and a press on it stores the level number in the static
 * loadinglevel for loadingbar, shows the loading bar and loads loadlevel.
 */
using UnityEngine;

[System.Serializable]
public class levels : MonoBehaviour
{
    public float currentlevel = 0;
    [System.NonSerialized]
    public static float completedlevel = 0;
    [System.NonSerialized]
    public static float score = 0;
    public GameObject lodingbar;
    [System.NonSerialized]
    public static string loadinglevel;
    public string loadlevel = "";
    public GameObject guitxt;
    public AudioClip button;

    void Start()
    {
        lodingbar.SetActive(false);
    }

    void Update()
    {

        // Example: with Completedlevel 3, levels 1 to 3 hide guitxt, while level 4 keeps it shown
        // and ignores presses.
        if (!(currentlevel > PlayerPrefs.GetFloat("Completedlevel")))
            guitxt.SetActive(false);


    }

    void OnMouseDown()
    {
        if (!(currentlevel > PlayerPrefs.GetFloat("Completedlevel")))
        {
            loadinglevel = string.Empty + currentlevel;
            audio.clip = button;
            audio.Play();
            lodingbar.SetActive(true);
            Application.LoadLevel(loadlevel);
        }
    }
}
