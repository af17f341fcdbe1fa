using UnityEngine;

[System.Serializable]
public class dailogbox : MonoBehaviour
{
	public float tim;
	[System.NonSerialized]
	public static float dailogon = 1;

	public void Start()
	{
		// dailogon is static and survives scene loads, so once it is dismissed, later instances
		// remove themselves at Start.
		if ((dailogon == 2))
		{
			int x = 1000;
			Vector3 vector = this.transform.position;
			vector.x = x;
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
			int x1 = 1000;
			Vector3 vector1 = this.transform.position;
			vector1.x = x1;
			this.transform.position = vector1;
			this.gameObject.SetActive(false);
		}

	}

	public void Main()
	{
	}
}
