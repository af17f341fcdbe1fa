/*
 * When an object named "character" enters this trigger, shows the "Crashrmenu" object found at
 * start, marks the run finished, stops forward play and freezes time by setting the time scale to
 * zero.
 */
using UnityEngine;

[System.Serializable]
public class afterfall : MonoBehaviour
{
	private GameObject showmenu;

	public void Start()
	{
		this.showmenu = GameObject.Find("Crashrmenu");
	}

	public void Update()
	{
	}
	public void OnTriggerEnter(Collider col)
	{
		if (((col.gameObject.name == "character") && (this.showmenu)))
		{
			this.showmenu.SetActive(true);
			finishline.fin = true;
			forward.gameOn = false;
			Time.timeScale = 0;
		}
	}

	public void Main()
	{
	}
}
