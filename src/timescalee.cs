using UnityEngine;

//this script is used to normalize the game if any pause or error is occured
[System.Serializable()]
public class timescalee : MonoBehaviour
{

	
	public virtual void Start()
    {
	// Restores normal time, since finishline sets timeScale to 0 at level end.
	Time.timeScale = 1;
	}
	
	public virtual void Update()
    {
	}
}
