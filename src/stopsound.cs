/*
 * Mute toggle storing its volume under vol, applied each frame to the audio listener and to its
 * own material alpha. bgtexture1 is a hidden overlay shown only while a muting click is held.
 */
using System;
using UnityEngine;

[Serializable]
public class stopsound : MonoBehaviour
{
	public bool sound;
	[NonSerialized]
	public static int soundck;
	public float vol;
	public GameObject bgtexture1;

	public stopsound()
	{
		// Only a default; Start replaces it from the saved volume.
		sound = true;
	}

	public virtual void Start()
	{
		Color color = bgtexture1.renderer.material.color;
		color.a = 0;
		bgtexture1.renderer.material.color = color;
		// A missing key reads 0, so the first Start saves 1 and each later Start adds one.
		soundck = (int)(PlayerPrefs.GetFloat("soundck") + 1);
		PlayerPrefs.SetFloat("soundck", soundck);
		PlayerPrefs.Save();
		// On the first launch the volume is 1, so the first tap mutes.
		if (!(PlayerPrefs.GetFloat("soundck") > 1))
		{
			PlayerPrefs.SetFloat("vol", 1f);
			PlayerPrefs.Save();
		}
		// sound follows the saved "vol", so the first tap always flips what is saved.
		sound = PlayerPrefs.GetFloat("vol") != 0;
	}

	public virtual void Update()
	{
		vol = PlayerPrefs.GetFloat("vol");
		AudioListener.volume = vol;
		Color color = renderer.material.color;
		color.a = vol;
		renderer.material.color = color;
	}

	public virtual void OnMouseDown()
	{
		if (sound)
		{
			sound = false;
			vol = 0;
			PlayerPrefs.SetFloat("vol", vol);
			PlayerPrefs.Save();
			Color shownColor = bgtexture1.renderer.material.color;
			shownColor.a = 1f;
			bgtexture1.renderer.material.color = shownColor;
		}
		else if (!sound)
		{
			vol = 1f;
			sound = true;
			PlayerPrefs.SetFloat("vol", vol);
			PlayerPrefs.Save();
			Color hiddenColor = bgtexture1.renderer.material.color;
			hiddenColor.a = 0;
			bgtexture1.renderer.material.color = hiddenColor;
		}
	}

	/// <summary>
	/// Hides the overlay on release, so after a muting click it shows only while pressed.
	/// </summary>
	public virtual void OnMouseUp()
	{
		Color color = bgtexture1.renderer.material.color;
		color.a = 0;
		bgtexture1.renderer.material.color = color;
	}
}
