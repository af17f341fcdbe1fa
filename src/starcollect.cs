/*
 * Adds 10 to the shared levels.score when an object named Carbody enters this trigger, updates the
 * Score text, and removes itself 0.1 seconds later.
 */
using System;
using UnityEngine;

[Serializable]
public class starcollect : MonoBehaviour
{
	public AudioClip otherClip;
	public ParticleEmitter sparking;
	private GameObject score;

	public virtual void OnTriggerEnter(Collider mycol)
	{
		if (mycol.gameObject.name == "Carbody")
		{
			score = GameObject.Find("Score");
			levels.score += 10;
			score.guiText.text = "Score: " + levels.score;
			Destroy(gameObject, 0.1f);
		}
	}
}
