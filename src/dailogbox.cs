/*
 * Shows a dialog box that is dismissed by a click. The static dailogon goes from 1 to 2 on the
 * first click, so any instance that starts later removes itself straight away.
 */
using UnityEngine;

[System.Serializable]
public class dailogbox : MonoBehaviour
{
	public float tim;
	[System.NonSerialized]
	public static float dailogon = 1;

	public void Start()
	{
		if ((dailogon == 2))
		{
			// Moving the box off-screen hides it for the rest of this frame, because Destroy only
			// takes effect after the current update.
			Vector3 vector = this.transform.position;
			vector.x = 1000;
			this.transform.position = vector;
			Object.Destroy(this.gameObject);
		}

	}

	public void Update()
	{
	}
	public void OnMouseDown()
	{
		if ((dailogon == 1))
		{
			Object.Destroy(this.gameObject);
			dailogon = 2;
		}
		else if ((dailogon == 2))
		{
			Vector3 vector1 = this.transform.position;
			vector1.x = 1000;
			this.transform.position = vector1;
			this.gameObject.SetActive(false);
		}

	}

	public void Main()
	{
	}
}
