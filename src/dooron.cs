/*
 * When something named "Backwheel" hits this object, hides the door "Object01" for a while and
 * then shows it again. Since roll is static, a hit on any instance starts the cycle in all of
 * them.
 */
using UnityEngine;

[System.Serializable]
public class dooron : MonoBehaviour
{
	[System.NonSerialized]
	public static bool roll;
	public float tim;
	private GameObject rollerdoor;

	public void Start()
	{
		// GameObject.Find only returns active objects, so an inactive door stays null here.
		this.rollerdoor = GameObject.Find("Object01");
		if ((this.rollerdoor))
		{
			this.rollerdoor.SetActive(true);
		}

	}

	public void Update()
	{
		if (roll)
		{
			this.tim += 1 * Time.deltaTime;
			// The door is hidden from 0.2 to 4 seconds, shown again after that, and after 5
			// seconds the shared roll flag is cleared.
			if (((tim > 0.2f) && (tim < 4)))
			{
				if ((this.rollerdoor))
				{
					this.rollerdoor.SetActive(false);
				}

			}
			else if ((this.rollerdoor))
			{
				this.rollerdoor.SetActive(true);
			}

			if ((tim > 5))
			{
				this.tim = 0;
				roll = false;
				if ((this.rollerdoor))
				{
					this.rollerdoor.SetActive(true);
				}

			}

		}

	}

	public void OnCollisionEnter(Collision myCol)
	{
		if ((myCol.gameObject.name == "Backwheel"))
		{
			roll = true;
		}

	}

	public void Main()
	{
	}
}
