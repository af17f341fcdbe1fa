/*
 * Level-one button: press stores "1" in levels.loadinglevel for loadingbar to show, reveals the
 * loading bar, fades itself, plays the click and loads reloadlevel; release restores full alpha.
 */
using UnityEngine;

[System.Serializable]
public class level1 : MonoBehaviour
{

    public GameObject lodingbar;
    public string reloadlevel = "";
    public AudioClip button;

    void Start()
    {

        // The loading bar stays hidden until this button is pressed.
        lodingbar.SetActive(false);


    }



    void OnMouseDown()
    {


        levels.loadinglevel = "1";
        lodingbar.SetActive(true);

        Color faded = renderer.material.color;
        faded.a = 0.1f;
        renderer.material.color = faded;
        audio.clip = button;
        audio.Play();
        Application.LoadLevel(reloadlevel);
    }

    void OnMouseUp()
    {



        Color shown = renderer.material.color;
        shown.a = 1;
        renderer.material.color = shown;


    }


}
