using UnityEngine;

public class camstartpose : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame; writes defaults only when posz is missing or zero, so a saved nonzero
		// posz is kept.
		if(PlayerPrefs.GetFloat("posz")==0||!PlayerPrefs.HasKey("posz")){
			PlayerPrefs.SetFloat("posx", 0);
			PlayerPrefs.SetFloat("posy", 5);
			PlayerPrefs.SetFloat("posz", -25);
			
			Debug.Log(PlayerPrefs.GetFloat("posz"));
		}
	}
}
