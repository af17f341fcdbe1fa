/*
 * Keeps the shared static grounded flag that gravity reads: each collision that starts sets it and
 * plays playsound, and each collision that ends clears it.
 */
using UnityEngine;

[System.Serializable]
public class ground : MonoBehaviour
{

    [System.NonSerialized]
    public static bool grounded = false;
    public string @base = "";
    public AudioClip playsound;

    void Update()
    {




    }


    void OnCollisionEnter(Collision myCol)
    {
        grounded = true;
        audio.clip = playsound;
        audio.Play();
    }

    void OnCollisionExit(Collision myCol)
    {
        grounded = false;
    }
}
