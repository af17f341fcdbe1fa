/*
 * Turns the rigidbody about Y at 100 degrees per second by default, one physics step per
 * FixedUpdate through MoveRotation.
 */
using System;
using UnityEngine;

[Serializable]
public class turn : MonoBehaviour
{
	public Vector3 eulerAngleVelocity;

	public turn()
	{
		eulerAngleVelocity = new Vector3(0, 100, 0);
	}

	public virtual void FixedUpdate()
	{
		Quaternion deltaRotation = Quaternion.Euler(eulerAngleVelocity * Time.deltaTime);
		rigidbody.MoveRotation(rigidbody.rotation * deltaRotation);
	}
}
