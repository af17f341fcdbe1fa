/*
 * Saves a screenshot to a fixed PNG name when clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class screenshot : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		Application.CaptureScreenshot("ATVAdventure.png");
	}
}
