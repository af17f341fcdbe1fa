using UnityEngine;

public class coincollide : MonoBehaviour {
	public GameObject coin;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Any collision freezes this body and turns off the coin's collider.
	/// </summary>
	void OnCollisionEnter(Collision onTrig){
		rigidbody.useGravity =false;
		rigidbody.isKinematic = true;
		coin.collider.enabled = false;	}
}
