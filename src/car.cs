/*
 * Steers with the horizontal axis and drives the rigidbody with the vertical axis.
 */
using UnityEngine;

public class car : MonoBehaviour {
	public float forwardSpeed = 3f;
	public float turnSpeed = 2f;
	
	void Update()
	{
		float moveForward = Input.GetAxis("Vertical") * forwardSpeed;
		float turn = Input.GetAxis("Horizontal") * turnSpeed;
		
		transform.Rotate(0,turn,0);
		
		// Forward input pushes along the object's local negative x.
		rigidbody.AddRelativeForce(-moveForward,0,0);
	}
}
