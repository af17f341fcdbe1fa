/*
 * Behaviour with empty Update and Main methods, so it does nothing each frame.
 */
using UnityEngine;

[System.Serializable]
public class button1 : MonoBehaviour
{
	public void Update()
	{
	}

	public void Main()
	{
	}
}
