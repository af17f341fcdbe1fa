/*
 * Each frame reads levels.loadinglevel and shows how much of that scene has streamed as a
 * percentage, then shows "Loading Level" with the name once progress reaches 1.
 */
using UnityEngine;

[System.Serializable]
public class loadingbar : MonoBehaviour
{

    public float percentageLoaded;
    private string lev;

    void Update()
    {

        lev = levels.loadinglevel;
        if (Application.GetStreamProgressForLevel(lev) == 1)
        {
            guiText.text = "Loading Level " + lev;
        }
        else
        {
            // A progress of 0.42 is shown as 42.
            percentageLoaded = Application.GetStreamProgressForLevel(lev) * 100;
            guiText.text = percentageLoaded.ToString();
        }
    }


}
