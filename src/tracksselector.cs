/*
 * Picks which of eight obstacle sets is shown in a level. Start chooses the number, either at
 * random or from the saved track when gameovercoins.buycoin is set. Update then enables the
 * matching obstacle object and disables the other seven every frame, so a later change to the
 * static tracknum takes effect on the next frame.
 */
using UnityEngine;

//this script is used to select track for level..
[System.Serializable()]
public class tracksselector : MonoBehaviour
{
	/// <summary>
	/// The loop class sets this to a value from 1 to 4 when its track wraps.
	/// </summary>
	public static float tracknum;
	
	public GameObject obstacle1;
public GameObject obstacle2;
public GameObject obstacle3;
public GameObject obstacle4;
public GameObject obstacle5;
public GameObject obstacle6;
public GameObject obstacle7;
public GameObject obstacle8;
	public virtual void Start()//gets track num from achievc queen collect script or random
	{
	// Random.Range with int arguments excludes the upper bound, so this gives 1 to 8.
	if (!gameovercoins.buycoin)
	tracknum = Random.Range(1,9);
	else
	if ( gameovercoins.buycoin)
	tracknum = PlayerPrefs.GetFloat("track");
	}
	
	/// <summary>
	/// The eight checks are independent, so a value outside 1 to 8, or a saved fraction such as
	/// 2.5, matches none and leaves every obstacle as it was.
	/// </summary>
	public virtual void Update()
    {
	
	//activates track objects according to the track num..
	
	if (tracknum == 1)	//the tracks are set and disabled by default
	{//all the tracks are set in stage and then disabled..
	
	// Example: tracknum 1 enables obstacle1 and disables obstacle2 to obstacle8.
	obstacle1.SetActive(true);

obstacle2.SetActive(false);

obstacle3.SetActive(false);

obstacle4.SetActive(false);

obstacle5.SetActive(false);

obstacle6.SetActive(false);

obstacle7.SetActive(false);

obstacle8.SetActive(false);
	}
	
	if (tracknum == 2)
	{
	obstacle1.SetActive(false);

obstacle2.SetActive(true);

obstacle3.SetActive(false);

obstacle4.SetActive(false);

obstacle5.SetActive(false);

obstacle6.SetActive(false);
	
	obstacle7.SetActive(false);
	
	obstacle8.SetActive(false);
	}
	
	if (tracknum == 3)
	{
	obstacle1.SetActive(false);

	obstacle2.SetActive(false);

	obstacle3.SetActive(true);

	obstacle4.SetActive(false);

	obstacle5.SetActive(false);
	
	obstacle6.SetActive(false);
	
	obstacle7.SetActive(false);
	
	obstacle8.SetActive(false);
	}
	
	if (tracknum == 4)
	{
	obstacle1.SetActive(false);

	obstacle2.SetActive(false);

	obstacle3.SetActive(false);

	obstacle4.SetActive(true);

	obstacle5.SetActive(false);
	
	obstacle6.SetActive(false);
	
	obstacle7.SetActive(false);

	obstacle8.SetActive(false);
	}
	
	
	if (tracknum == 5)
	{
	obstacle1.SetActive(false);

	obstacle2.SetActive(false);

	obstacle3.SetActive(false);

	obstacle4.SetActive(false);

	obstacle5.SetActive(true);
	
	obstacle6.SetActive(false);
	
	obstacle7.SetActive(false);

	obstacle8.SetActive(false);
	}
	
	if (tracknum == 6)
	{
	obstacle1.SetActive(false);

	obstacle2.SetActive(false);

	obstacle3.SetActive(false);

	obstacle4.SetActive(false);

	obstacle5.SetActive(false);
	
	obstacle6.SetActive(true);
	
	obstacle7.SetActive(false);

	obstacle8.SetActive(false);
	}
	
	
	if (tracknum == 7)
	{
	obstacle1.SetActive(false);

	obstacle2.SetActive(false);

	obstacle3.SetActive(false);

	obstacle4.SetActive(false);

	obstacle5.SetActive(false);
	
	obstacle6.SetActive(false);
	
	obstacle7.SetActive(true);

	obstacle8.SetActive(false);
	}
	
	if (tracknum == 8)
	{
	obstacle1.SetActive(false);

	obstacle2.SetActive(false);

	obstacle3.SetActive(false);

	obstacle4.SetActive(false);

	obstacle5.SetActive(false);
	
	obstacle6.SetActive(false);
	
	obstacle7.SetActive(false);

	obstacle8.SetActive(true);
	}
	}
}
