/*
 * Each frame, shows this grey GUI texture while forward.gameOn is true and hides it with zero
 * alpha otherwise.
 */
using UnityEngine;

[System.Serializable]
public class joyalpha : MonoBehaviour
{


    void Start()
    {


    }

    void Update()
    {
        if (forward.gameOn)
            guiTexture.color = new Color(0.4f, 0.4f, 0.4f, 1);
        else
            guiTexture.color = new Color(0.4f, 0.4f, 0.4f, 0);
    }
}
