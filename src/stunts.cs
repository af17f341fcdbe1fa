using UnityEngine;

//this script is used to show stunt button in air 
[System.Serializable()]
public class stunts : MonoBehaviour
{
GameObject player;
	public GameObject stuntbut;

	public virtual void Start ()
    {
	}
	
	public virtual void Update()
    {
	player = GameObject.Find("Carbody");
	if (player)
	{//stunt button shows when the vel is >=15 and grounded false..
	// Shown only while rising faster than 15 and not grounded.
	if ( !(player.rigidbody.velocity.y <= 15) && !ground.grounded)
		stuntbut.SetActive(true);
		else
	    stuntbut.SetActive(false);
	
	}
	}
}
