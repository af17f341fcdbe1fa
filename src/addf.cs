/*
 * Pushes this object's rigidbody downward every frame, scaled by frame time.
 */
using UnityEngine;

//adding extra gravity
[System.Serializable()]
public class addf : MonoBehaviour
{
	public virtual void Start ()
    {
	}
	
	public virtual void Update ()
    {
    rigidbody.AddForce(Vector3.up * -10 * Time.deltaTime ) ;
	}
}
