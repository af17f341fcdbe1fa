using UnityEngine;

//this script generates stars for endless mode movement
[System.Serializable()]
public class createstar : MonoBehaviour
{
	
public GameObject coinbox;
public GameObject stpoint;
public GameObject endpoint;
public float posy;

public float tim;

	/// <summary>
	/// posy fixes the spawner height at 65. Update re-applies it, with z = 0, every frame.
	/// </summary>
	public createstar()
    {
    posy = 65;//the movemnt y position
	}
	
public static bool moveon  = true;//this bool is used to reset track position to starting once it reach endpoint..
	public virtual void Start ()
    {
	moveon  = true;
	tim = 0;
	
	
	Vector3 startpos = transform.position;
	startpos.x = stpoint.transform.position.x;
	transform.position = startpos;

	}
	
	public virtual void Update()
    {
	Vector3 localposy = transform.position;
	localposy.y = posy;
	transform.position = localposy;
	Vector3 localpos;
	localpos = transform.position;
	localpos.z = 0;
	transform.position = localpos;
	
	// While moveon is true the spawner slides right at 300 units per second. It drops a coinbox
	// roughly every second.
	if (moveon)
{
transform.Translate(300 * Time.deltaTime , 0 , 0);


// Past endpoint it jumps back to stpoint and halts until moveon is set true again.
if (!(transform.position.x <= endpoint.transform.position.x) )
{
	Vector3 localpos2 = transform.position;
	localpos2.x = stpoint.transform.position.x;
	transform.position = localpos2;
	moveon = false;
}


	tim +=1*Time.deltaTime;
	
	if (!(tim <= 1) )//this time delay is used to delay the generating of first start..
	{
		Instantiate(coinbox, transform.position, transform.rotation );
		
		tim = 0;
	}
}
	}
	
}
