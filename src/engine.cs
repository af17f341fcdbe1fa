using UnityEngine;

//used to maintainthe volume when brake is used
[System.Serializable()]
public class engine : MonoBehaviour
{
public AudioClip engineloop;
public float vol;
public bool vollimit;
	
	/// <summary>
	/// Volume is applied before vol changes, so it lags by a frame. Holding keeps it at 1.
	/// Releasing fades 0.01 per frame, and being airborne fades a further 0.1 per frame.
	/// </summary>
	public virtual void Update ()
    {
	if (vollimit)
{
audio.volume = vol; //sets the volume of audio file...
vol = 1;


}
if (!vollimit)
{
audio.volume = vol;
vol -= 0.01f;//reduce volume from current volume..
}

if (!ground.grounded)
{
audio.volume = vol;
vol -= 0.1f;//reduce volume from current volume..
}
	
	}
	
	public virtual void OnMouseDown ()
	{
	vollimit = true;//vall limit is set to true to not change the volume to lower..
	audio.clip = engineloop;
	audio.Play();
	}
	
	public virtual void OnMouseUp ()
    {
	vollimit = false;//vall limit is set to ture to control the volume
	}
}
