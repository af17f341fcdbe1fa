using System;
using UnityEngine;

[Serializable]
public class tiltoption : MonoBehaviour
{
	public AudioClip plysound;

	public virtual void Update()
	{
		float dimAlpha;
		Color dimColor;
		float fullAlpha;
		Color fullColor;
		// The button dims to alpha 0.1 while tilt steering is on and shows full opacity when it is
		// off.
		if (tilt.h)
		{
			dimAlpha = 0.1f;
			dimColor = guiTexture.color;
			float setDimAlpha;
			dimColor.a = setDimAlpha = dimAlpha;
			Color setDimColor;
			guiTexture.color = setDimColor = dimColor;
		}
		else if (!tilt.h)
		{
			fullAlpha = 1f;
			fullColor = guiTexture.color;
			float setFullAlpha;
			fullColor.a = setFullAlpha = fullAlpha;
			Color setFullColor;
			guiTexture.color = setFullColor = fullColor;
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
