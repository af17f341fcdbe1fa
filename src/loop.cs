using UnityEngine;

//* This script is used two track to move backgrounds as endless mode..
[System.Serializable()]
public class loop : MonoBehaviour
{

public GameObject stpoint;
public GameObject endpoint;

private GameObject killobj;
public float tim;

	
	public virtual void Start ()
    {
	if (stpoint)
    {		
	Vector3 localpos = transform.position;
	localpos.x = stpoint.transform.position.x;
	transform.position = localpos;
	}
	
	tim = 0;	
	}
	
	public virtual void Update()
    {
	
	// Past x = 890, one "Coins1(Clone)" is destroyed per frame for as long as the position stays
	// beyond it.
	if ( !(transform.position.x  <= 890) ) //when the players position go beyond the other track starting position,
	{
		killobj = GameObject.Find("Coins1(Clone)");// they destroy the coins in that track..
		if (killobj)
		Destroy(killobj.gameObject) ;
	}
	
	
	if (endpoint && stpoint)
	{

// Reaching endpoint wraps back to stpoint, picks a new track, advances the background and restarts
// the coin spawner.
if (!(transform.position.x  <= endpoint.transform.position.x) )
{

	Vector3 localpos = transform.position;
	localpos.x = stpoint.transform.position.x;
	transform.position = localpos;

	// Random.Range with ints returns 1 to 4 here, so tracks 5 to 8 are never chosen on a wrap.
	tracksselector.tracknum = Random.Range(1,5);
	bgloop.bgnum +=1;//enables different bg images..
bgloop.bgloopon = true;//after getting change of bg image this bool is true to get into initial loop..

createstar.moveon = true;//the starts are reset when it reaches the end point..

}
else {
tim = 0;
}
	}
	
	
	}
	
	public virtual void OnTriggerEnter ( Collider  onTrig)
	{
		if ( onTrig.gameObject.name == "Carbody")
		{
			
		}
	}
}
