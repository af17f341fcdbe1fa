/*
 * Mode-select button: press stores play in the static playmodenum and in PlayerPrefs, fades
 * itself, plays the click and sets getdown on the animator if one is assigned; release loads
 * reloadlevel.
 */
using UnityEngine;

[System.Serializable]
public class levelchange2 : MonoBehaviour
{
    public string reloadlevel = "";
    public AudioClip button;
    public Animator animi;
    public float play = 0;
    [System.NonSerialized]
    public static float playmodenum = 0;

    void Start()
    {
        renderer.material.color = new Color(1, 1, 1, 1);
        if (animi)
            animi.SetBool("getdown", false);
    }

    void OnMouseDown()
    {
        playmodenum = play;
        // The cast drops the fraction, so a play of 2.7 is saved as 2 while playmodenum keeps 2.7.
        PlayerPrefs.SetInt("playmodenum", (int)play);
        PlayerPrefs.Save();
        audio.clip = button;
        audio.Play();
        renderer.material.color = new Color(1, 1, 1, 0.5f);
        if (animi)
            animi.SetBool("getdown", true);
    }


    void OnMouseUp()
    {
        Application.LoadLevel(reloadlevel);
    }



}
