/*
 * Loads the scene named loadlevel while the left button is held.
 */
using System;
using UnityEngine;

[Serializable]
public class starts : MonoBehaviour
{
	public string loadlevel;

	public virtual void Update()
	{
		if (Input.GetMouseButton(0))
			Application.LoadLevel(loadlevel);
	}
}
