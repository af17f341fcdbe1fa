/*
 * Press fades this GUI texture, plays the click, restores normal time scale and moves controlmenu
 * and crashmenu to their set x positions, keeping y and z; release restores full alpha.
 */
using UnityEngine;

[System.Serializable]
public class movecrash : MonoBehaviour
{

    public GameObject controlmenu;
    public GameObject crashmenu;
    public float contposx = 0;
    public float crashposx = 0;
    public AudioClip button;

    void OnMouseDown()
    {

        Color faded = guiTexture.color;
        faded.a = 0.1f;
        guiTexture.color = faded;
        audio.clip = button;
        audio.Play();
        Time.timeScale = 1;

        // position returns a Vector3 struct copy, so x is changed on a local and the whole vector
        // is written back.
        Vector3 contpos = controlmenu.transform.position;
        contpos.x = contposx;
        controlmenu.transform.position = contpos;
        Vector3 crashpos = crashmenu.transform.position;
        crashpos.x = crashposx;
        crashmenu.transform.position = crashpos;

    }


    void OnMouseUp()
    {

        Color shown = guiTexture.color;
        shown.a = 1;
        guiTexture.color = shown;


    }


}
