/*
 * Turns the camera about y to a roll angle each frame and saves that angle to PlayerPrefs, so it
 * carries over between loads. The angle eases by one degree per frame toward 310 or 350, and a
 * crash snaps it to 270.
 */
using UnityEngine;

//used to roll the camera for stunts inair mode
[System.Serializable()]
public class newcam : MonoBehaviour
{

public float roll;

private GameObject joy;

public bool addup ;
public  float adddown;

public float camangle;
public float loadonce ;

private bool rollup;
private bool rolldown;


	public newcam()
    {
    rollup = true;
	}
	
	public virtual void Start ()
    {
     roll =  PlayerPrefs.GetFloat("rollangle");
// loadonce counts loads, and on the very first one the saved angle starts at 310.
loadonce = 1 + PlayerPrefs.GetFloat("loadonce" );
PlayerPrefs.SetFloat("loadonce" ,loadonce);
PlayerPrefs.Save();
print("loadonce " + loadonce );
if ( loadonce == 1)
	{
	roll = 310;
	PlayerPrefs.SetFloat("rollangle",roll);
	PlayerPrefs.Save();
	}
	joy = GameObject.Find("80camra");
	}
	
	public virtual void Update ()
    {
	
	Joystick campad = joy.GetComponent<Joystick>();
	
	if ( crashh.crash) //set to right.
	{
	roll = 270;
	}
	else{
	if ( rollup)//move to left and right 80degrees
	{
	if ( !(roll <= 310) )
	roll -=1;
	if (!(roll >= 310) )
	roll +=1;
	}
	

	if ( !rollup)
	{
	if ( !(roll <= 350) )
	roll -=1;
	if (!(roll >= 350))
	roll +=1;
	}
	
	}
	
	transform.localEulerAngles = new Vector3(0,roll,0);
	
	// The pad or A flips the target only once the angle is within 10 of it (320 or less heading to
	// 310, 340 or more heading to 350), so holding it swings the camera back and forth.
	if (campad.IsFingerDown()  || Input.GetKey(KeyCode.A)  )
	{
		if (rollup)
		{
		if (!( roll > 320))
		rollup = false;
		}
		else
		{
		if ( !(roll < 340) ) 
		rollup = true;
		}
	
	}
	PlayerPrefs.SetFloat("rollangle",roll);
	PlayerPrefs.Save();
	
	
	}
}
