using System;
using UnityEngine;

[Serializable]
public class wheellock : MonoBehaviour
{
	public wheellock()
	{
	}

	public virtual void Start()
	{
	}

	/// <summary>
	/// Pins the rotation every frame; the Vector2 converts with Z as 0.
	/// </summary>
	public virtual void Update()
	{
		transform.eulerAngles = new Vector2(4.65549f, 90);
	}
}
