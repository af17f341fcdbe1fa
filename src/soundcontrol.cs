/*
 * Toggles a saved volume between 0 and 1 on each click and applies it to the audio listener every
 * frame.
 */
using System;
using UnityEngine;

[Serializable]
public class soundcontrol : MonoBehaviour
{
	public bool soundon;
	public float vol;

	public virtual void Start()
	{
		// The volume is 1 until a tap saves one, and soundon follows the saved volume.
		if (!PlayerPrefs.HasKey("volumeintt"))
		{
			PlayerPrefs.SetFloat("volumeintt", 1f);
			PlayerPrefs.Save();
		}
		soundon = PlayerPrefs.GetFloat("volumeintt") != 0;
		vol = 1f;
	}
	
	public virtual void Update()
	{
		AudioListener.volume = PlayerPrefs.GetFloat("volumeintt");
		Color color = guiTexture.color;
		// Alpha is the volume plus 0.2, so muted shows 0.2 and full volume gives 1.2, keeping the
		// muted button faintly visible.
		color.a = PlayerPrefs.GetFloat("volumeintt") + 0.2f;
		guiTexture.color = color;
	}
	
	public virtual void OnMouseDown()
	{
		// soundon and the saved value are always changed together, so the next click flips back.
		if (soundon)
		{
			vol = 0;
			PlayerPrefs.SetFloat("volumeintt", vol);
			PlayerPrefs.Save();
			soundon = false;
		}
		else if (!soundon)
		{
			vol = 1f;
			PlayerPrefs.SetFloat("volumeintt", vol);
			PlayerPrefs.Save();
			soundon = true;
		}
	}
}
