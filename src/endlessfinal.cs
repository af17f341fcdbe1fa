/*
 * Adds this run's coincouter.coincount to the saved Coinscollected total once after Start, then
 * each frame shows whatchvideo while the total is below 100 and sametrack once it reaches 100.
 */
using UnityEngine;

//this script is used when you have finished a level..
[System.Serializable()]
public class endlessfinal : MonoBehaviour
{
   public bool coinupdate;
    
public GameObject whatchvideo;
public GameObject sametrack;
	public endlessfinal()
    {
    coinupdate = true;
	}
	
	public virtual void Start ()
    {
	coinupdate = true;
	}
	
	public virtual void Update ()
    {
	// Clearing coinupdate keeps the coins from being added again on later frames.
	if (coinupdate)
{
float coinscoll = coincouter.coincount + PlayerPrefs.GetFloat("Coinscollected");
PlayerPrefs.SetFloat("Coinscollected",coinscoll);
PlayerPrefs.Save();
print ("coins: " + PlayerPrefs.GetFloat("Coinscollected") );
coinupdate = false;
}
	
	if ( !(PlayerPrefs.GetFloat("Coinscollected") >= 100) )
	{
	whatchvideo.SetActive(true);
	sametrack.SetActive(false);
	}
	else{
	whatchvideo.SetActive(false);
	sametrack.SetActive(true);
	}
	}
	
	public virtual void OnTriggerEnter ( Collider ontrig )
    {
	if ( ontrig.gameObject.name == "character")
		{
		
	}
	
}
}
