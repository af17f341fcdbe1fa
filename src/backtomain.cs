using UnityEngine;

//this script for text button which goes to main menu
[System.Serializable()]
public class backtomain : MonoBehaviour
{
	public string reloadlevel;
	
	public AudioClip button;
	
	public virtual void Start ()
    {
	}
	
	/// <summary>
	/// Press plays the click and tilts the button 10 degrees. The scene loads only on release.
	/// </summary>
	public virtual void OnMouseDown ()
	{
	audio.clip = button;
	audio.Play();
	
	transform.Rotate(0,0,10);
	}

	public virtual void OnMouseUp ()
    {
	Application.LoadLevel(reloadlevel);
	}
}
