/*
 * Scrolls the levels strip sideways by mouse drag, keeping its x between -35 and 35 and starting
 * at 35.
 */
using UnityEngine;

//this script is used for levels scroll in van visit scene
//this script is attached to levels object
[System.Serializable()]
public class scrolllevels : MonoBehaviour
{
	public float timA;
	public float timB;

	public bool move;


	public virtual void Start()
	{
		Vector3 localpos = transform.position;
		localpos.x = 35;
		transform.position = localpos;
	}
	
	public virtual void Update()
	{
		// At either bound the position is pinned and sideways velocity zeroed, so a fling stops
		// there.
		if ( !(this.transform.position.x > -35) )//to set boundary on extreme left and right
		{
			Vector3 localvel = rigidbody.velocity;
			localvel.x = 0;
			rigidbody.velocity = localvel;

			Vector3 localpos = transform.position;
			localpos.x = -35;
			transform.position = localpos;
		}

		if ( !(transform.position.x < 35) )
		{
			Vector3 localvel = rigidbody.velocity;
			localvel.x = 0;
			rigidbody.velocity = localvel;

			Vector3 localpos = transform.position;
			localpos.x = 35;
			transform.position = localpos;
		}

		if (Input.GetMouseButtonDown(0))
		{
			move = true;
			timA = 0;
			timB = 0;
		}
		if (Input.GetMouseButtonUp(0))
		{
			move = false;
			timA = 0;
			timB = 0;
		}
		
		// A frame with Mouse X below -0.5 counts toward timA, and from the third such frame after
		// the last press or release, x velocity is set to -50. Counts reset only on press or
		// release, so the frames need not be consecutive.
		if (!(Input.GetAxis("Mouse X") >= -0.5f))
		{
			timA += 1;

			if ( !(timA <= 2) )
			{
				
				Vector3 localvel = rigidbody.velocity;
				localvel.x = -50;
				rigidbody.velocity = localvel;
			}
		}

		if (!(Input.GetAxis("Mouse X") <= 0.5f))
		{
			timB += 1;

			if ( !(timB <= 2) )
			{
				
				Vector3 localvel = rigidbody.velocity;
				localvel.x = 50;
				rigidbody.velocity = localvel;
			}
		}
	}
}
