using UnityEngine;

[System.Serializable]
public class afterfall : MonoBehaviour
{
	private GameObject shoowmenu;

	public void Start()
	{
		// Find sees only active objects, so Crashrmenu must be active at Start or this stays null.
		this.shoowmenu = GameObject.Find("Crashrmenu");
	}

	public void Update()
	{
	}
	public void OnTriggerEnter(Collider col)
	{
		if (((col.gameObject.name == "character") && (this.shoowmenu)))
		{
			this.shoowmenu.SetActive(true);
			finishline.fin = true;
			forward.gameOn = false;
			Time.timeScale = 0;
		}
	}

	public void Main()
	{
	}
}
