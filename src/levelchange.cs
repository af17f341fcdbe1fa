/*
 * Scene button: press plays the click sound and tilts the button 10 degrees around z, and release
 * loads the scene named reloadlevel.
 */
using UnityEngine;

[System.Serializable]
public class levelchange : MonoBehaviour
{
    public string reloadlevel = "";
    public AudioClip button;

    void Start()
    {



    }

    void OnMouseDown()
    {

        audio.clip = button;
        audio.Play();
        transform.Rotate(0, 0, 10);



    }


    void OnMouseUp()
    {
        Application.LoadLevel(reloadlevel);

    }



}
