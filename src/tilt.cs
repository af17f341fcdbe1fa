/*
 * While the shared tilton flag is set, turns the object from accelerometer X and inverted Y.
 */
using System;
using UnityEngine;

[Serializable]
public class tilt : MonoBehaviour
{
	[NonSerialized]
	public static bool tilton;

	public virtual void Update()
	{
		if (tilton)
		{
			Vector3 dir = Vector3.zero;
			dir.y = -Input.acceleration.y;
			dir.x = Input.acceleration.x;
			// Caps the tilt length at 1 before frame-time scaling.
			if (!(dir.sqrMagnitude <= 1)) 
				dir.Normalize();
			dir *= Time.deltaTime;
			transform.Rotate(-dir * 100);
		}
	}
}
