using UnityEngine;

//this script is used for endless track to loop b/t bacground images
[System.Serializable()]
public class bgloop : MonoBehaviour
{
public static bool bgloopon;


private float tim;
GameObject[] bgimages;

public static float bgnum = 1;
	public virtual void Start ()
    {
	// Random.Range with int arguments returns 1 to 5, so index 0 is never picked here.
	bgnum = Random.Range(1,6);	//to determine the bg image
	tim = 0;
	
	bgimages = GameObject.FindGameObjectsWithTag("bg");
	bgloopon = true;
	}
	
	public virtual void Update ()
    {
	if (bgloopon && bgimages != null)
    {
	
		for(int a = 0 ; a < bgimages.Length ; a++)
        {
		Debug.Log("backgound " + a + bgimages[a].name);
		// Only the index equal to bgnum stays active. Clearing bgloopon stops the pass from repeating
		// next frame.
		if ( bgloop.bgnum == a )	//activate bg image with serial no
		{
			bgimages[a].SetActive(true);
			bgloopon = false;
		}
		else {
		bgimages[a].SetActive(false);
		}
			if ( !(bgnum < bgimages.Length)) 	//past the last bg image..
			bgnum = 1 ;
		}
    }
	}
}
