/*
 * Shows the loaded scene's build index, so index 3 gives "Level:3".
 */
using UnityEngine;

[System.Serializable]
public class levelnum : MonoBehaviour
{

    void Update()
    {

        GetComponent<TextMesh>().text = "Level:" + Application.loadedLevel;
    }

}
