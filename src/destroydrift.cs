/*
 * Pushes the rigidbody upward on start, then adds a random forward push each frame until the
 * object is destroyed 0.1 seconds later.
 */
using UnityEngine;

[System.Serializable]
public class destroydrift : MonoBehaviour
{
	public void Start()
	{
		this.rigidbody.AddForce(new Vector3(0, 10000, 0) * Time.deltaTime);
	}

	public void Update()
	{
		this.rigidbody.AddRelativeForce(new Vector3(0, 0, Random.Range(500, 1000)) * Time.deltaTime);
		Object.Destroy(this.gameObject, 0.1f);
	}

	public void Main()
	{
	}
}
