using System;
using UnityEngine;

[Serializable]
public class tiltoption : MonoBehaviour
{
	public AudioClip plysound;

	public virtual void Update()
	{
		// The button dims to alpha 0.1 while tilt steering is on and shows full opacity when it is
		// off.
		if (tilt.h)
		{
			Color dimColor = guiTexture.color;
			dimColor.a = 0.1f;
			guiTexture.color = dimColor;
		}
		else if (!tilt.h)
		{
			Color fullColor = guiTexture.color;
			fullColor.a = 1f;
			guiTexture.color = fullColor;
		}
	}

	/// <summary>
	/// Flips the static tilt.h shared by every tilt component. The sound plays either way.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if (tilt.h)
		{
			audio.clip = plysound;
			audio.Play();
			tilt.h = false;
		}
		else if (!tilt.h)
		{
			audio.clip = plysound;
			audio.Play();
			tilt.h = true;
		}
	}
}
