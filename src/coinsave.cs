using UnityEngine;

public class coinsave : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	GetComponent<TextMesh>().text = "Coins:" + coincouter.coincount;
	}
}
