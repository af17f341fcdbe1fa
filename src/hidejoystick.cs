/*
 * Adds no behaviour; Start and Update are empty.
 */
using UnityEngine;

[System.Serializable]
public class hidejoystick : MonoBehaviour
{


    void Start()
    {

    }

    void Update()
    {

    }

}
