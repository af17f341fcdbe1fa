/*
 * Copies soundnum into the static soundloop.destroysound1 at start and every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class soundchange : MonoBehaviour
{
	public float soundnum;

	public virtual void Start()
	{
		soundloop.destroysound1 = soundnum;
	}

	public virtual void Update()
	{
		soundloop.destroysound1 = soundnum;
	}
}
