using UnityEngine;

public class camerafollow : MonoBehaviour
{

	GameObject mytarget;
	// Update is called once per frame
	void Update () {
	
	}
}
