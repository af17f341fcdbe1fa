using UnityEngine;

//just used to give background image in all devices
[System.Serializable()]
public class screensize : MonoBehaviour
{
	
	public virtual void Start ()
    {
	}
	
	public virtual void Update ()
    {
	// Runs every frame so the scale follows resolution or orientation changes.
	transform.localScale = new Vector3(Screen.width,Screen.height,1);//to get screen resolutions..
	}
}
