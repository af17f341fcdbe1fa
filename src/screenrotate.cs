/*
 * Spins the object about Y at 10 degrees per second while the left button is held.
 */
using System;
using UnityEngine;

[Serializable]
public class screenrotate : MonoBehaviour
{
	public bool roll;

	public virtual void Update()
	{
		if (roll) 
			transform.Rotate(new Vector3(0, 10, 0) * Time.deltaTime);
		if (Input.GetMouseButtonDown(0)) 
			roll = true;
		if (Input.GetMouseButtonUp(0)) 
			roll = false;
	}
}
