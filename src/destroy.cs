/*
 * Half a second after a collision with "Backwheel", hides this object and makes its collider a
 * trigger so other objects pass through it. Once ten seconds have passed since the hit, both are
 * restored and the timer resets.
 */
using UnityEngine;

[System.Serializable]
public class destroy : MonoBehaviour
{
	public float tim;
	public bool roll;

	public void Update()
	{
		if (this.roll)
		{
			this.tim += 1 * Time.deltaTime;
			// The half-second delay keeps the object solid for a moment after contact.
			if (((tim > 0.5f) && (tim < 10)))
			{
				this.renderer.enabled = false;
				this.collider.isTrigger = true;
			}

			if ((tim > 10))
			{
				this.renderer.enabled = true;
				this.collider.isTrigger = false;
				this.tim = 0;
				this.roll = false;
				this.renderer.enabled = true;
				this.collider.isTrigger = false;
			}

		}

	}

	public void OnCollisionEnter(Collision myCol)
	{
		if ((myCol.gameObject.name == "Backwheel"))
		{
			this.roll = true;
		}

	}

	public void Main()
	{
	}
}
