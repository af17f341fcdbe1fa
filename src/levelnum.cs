using UnityEngine;

[System.Serializable]
public class levelnum : MonoBehaviour
{

    void Update()
    {

        ((TextMesh)GetComponent(typeof(TextMesh))).text = "Level:" + Application.loadedLevel;
    }

}
