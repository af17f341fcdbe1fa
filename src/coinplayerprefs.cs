using UnityEngine;

public class coinplayerprefs : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Shows the saved total, which reads as 0 when the key is missing.
		GetComponent<TextMesh>().text = "" + PlayerPrefs.GetFloat("Coinscollected");
	}
}
