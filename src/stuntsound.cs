/*
 * happysound plays the assigned clip; stoanimation ends the current stunt by clearing the static
 * stuntcontol.stunton.
 */
using System;
using UnityEngine;

[Serializable]
public class stuntsound : MonoBehaviour
{
	public AudioClip sound;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void happysound()
	{
		audio.clip = sound;
		audio.Play();
	}

	public virtual void stoanimation()
	{
		stuntcontol.stunton = false;
	}
}
