/*
 * Resets the game clock to normal speed when this starts.
 */
using System;
using UnityEngine;

[Serializable]
public class timescale : MonoBehaviour
{
	
	public virtual void Start()
	{
		Time.timeScale = 1;
	}
	
	public virtual void Update()
	{
	}
}
