using UnityEngine;

//to goto previous scene or level on escape..
[System.Serializable()]
public class backonescape : MonoBehaviour
{
public string levell;

	public virtual void Start ()
    {
	}
	
	public virtual void Update ()
    {
	// GetKey stays true while held, so LoadLevel is called every frame of the press.
	if ( Input.GetKey(KeyCode.Escape) )
    Application.LoadLevel(levell);
	}
}
