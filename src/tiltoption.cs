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
		if (tilt.tilton)
		{
			Color dimColor = guiTexture.color;
			dimColor.a = 0.1f;
			guiTexture.color = dimColor;
		}
		else if (!tilt.tilton)
		{
			Color fullColor = guiTexture.color;
			fullColor.a = 1f;
			guiTexture.color = fullColor;
		}
	}

	/// <summary>
	/// Flips the static tilt.tilton shared by every tilt component. The sound plays either way.
	/// </summary>
	public virtual void OnMouseDown()
	{
		if (tilt.tilton)
		{
			audio.clip = plysound;
			audio.Play();
			tilt.tilton = false;
		}
		else if (!tilt.tilton)
		{
			audio.clip = plysound;
			audio.Play();
			tilt.tilton = true;
		}
	}
}
