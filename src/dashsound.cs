/*
 * Plays clip f on this object's AudioSource when it collides with an object whose name equals
 * mycollider.
 */
using UnityEngine;

[System.Serializable]
public class dashsound : MonoBehaviour
{
	public string mycollider;
	public AudioClip f;

	public void OnCollisionEnter(Collision myCol)
	{
		if ((myCol.gameObject.name == mycollider))
		{
			this.audio.clip = f;
			this.audio.Play();
		}

	}

	public void Main()
	{
	}
}
