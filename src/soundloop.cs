/*
 * Music object kept across scene loads that plays sou2 once destroysound1 becomes 1 or 2; it also
 * stops the screen sleeping.
 */
using System;
using UnityEngine;

[Serializable]
public class soundloop : MonoBehaviour
{
	public AudioClip sou1;
	public AudioClip sou2;
	private float tim1;
	private float tim2;
	[NonSerialized]
	public static float destroysound1;

	public virtual void Start()
	{
		DontDestroyOnLoad(transform.gameObject);
		tim1 = 0;
		tim2 = 0;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public virtual void FixedUpdate()
	{
		if (destroysound1 == 2 || destroysound1 == 1)
		{
			tim2 += 1;
			// tim2 reaches 1 only on the first qualifying step; it is then set to 3 and keeps
			// rising, so the clip never restarts.
			if (tim2 == 1)
			{
				audio.clip = sou2;
				audio.Play();
				tim2 = 3;
				tim1 = 0;
			}
		}
	}
}
