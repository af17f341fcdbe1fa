/*
 * Counts real seconds each frame and loads the "levels" scene once they pass sec, or at once while
 * the left mouse button is held down.
 */
using UnityEngine;

[System.Serializable]
public class addstime : MonoBehaviour
{
	[System.NonSerialized]
	public static float sec = 5;
	public float timer;
	public float tim;

	public void Start()
	{
		this.timer = 0;
	}

	public void Update()
	{
			// Is left mouse button clicked?
			if (Input.GetMouseButton(0))
			{
				Application.LoadLevel("levels");
				// Because sec is static it keeps this 0.1 across scene loads, so later instances
				// switch after 0.1 seconds instead of 5.
				sec = 0.1f;
			}

			this.timer += 1 * Time.deltaTime;
			if (this.timer > sec)
			{
				Application.LoadLevel("levels");
				this.timer = 0;
				sec = 0.1f;
			}
		
	}

	public void Main()
	{
	}
}
