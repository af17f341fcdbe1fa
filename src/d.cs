/*
 * Destroys its own game object ten seconds after it starts.
 */
using UnityEngine;

[System.Serializable]
public class d : MonoBehaviour
{
	public void Start()
	{
		Object.Destroy(this.gameObject, 10);
	}

	public void Main()
	{
	}
}
