/*
 * A component whose only Update runs each frame and does nothing.
 */
using UnityEngine;

[System.Serializable()]
public class dust : MonoBehaviour
{
	public virtual void Update ()
    {
	}
}
