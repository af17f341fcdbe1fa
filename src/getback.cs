/*
 * Dims this button to half alpha on press and loads the scene named by lev on release.
 */
using UnityEngine;

[System.Serializable]
public class getback : MonoBehaviour
{

    public string lev = "";

    void Start()
    {

    }

    void OnMouseDown()
    {
        renderer.material.color = new Color(1, 1, 1, 0.5f);
    }

    void OnMouseUp()
    {

        Application.LoadLevel(lev);

    }
}
