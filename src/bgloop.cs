using UnityEngine;

//this script is used for endless track to loop b/t bacground images
[System.Serializable()]
public class bgloop : MonoBehaviour
{
public static bool bgloopon;


private float tim;
GameObject[] test;

public static float g = 1;
	public virtual void Start ()
    {
	// Random.Range with int arguments returns 1 to 5, so index 0 is never picked here.
	g = Random.Range(1,6);	//to determine the bg image
	tim = 0;
	
	test = GameObject.FindGameObjectsWithTag("bg");
	bgloopon = true;
	}
	
	public virtual void Update ()
    {
	if (bgloopon && test != null)
    {
	
		for(int a = 0 ; a < test.Length ; a++)
        {
		Debug.Log("backgound " + a + test[a].name);
		// Only the index equal to g stays active. Clearing bgloopon stops the pass from repeating
		// next frame.
		if ( bgloop.g == a )	//activate bg image with serial no
		{
			test[a].SetActive(true);
			bgloopon = false;
		}
		else {
		test[a].SetActive(false);
		}
			if ( !(g < test.Length)) 	//past the last bg image..
			g = 1 ;
		}
    }
	}
}
