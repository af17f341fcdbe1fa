using UnityEngine;

public class coincouter : MonoBehaviour {

	/// <summary>
	/// Static, so the count is shared across instances and survives scene reloads.
	/// </summary>
	public static float coincount;
	// Use this for initialization
	void Start () {
		// The count is kept instead of reset while buycoin is true.
		if(gameovercoins.buycoin==false)
		coincount = 0;
	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<TextMesh>().text = "" + coincount;
	}
}
