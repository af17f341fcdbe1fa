using UnityEngine;

public class addcoins : MonoBehaviour {
	public float Coinscollected;
	public float carnum;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Saves every frame, so the stored values always mirror these inspector fields.
		PlayerPrefs.SetFloat("Coinscollected", Coinscollected);
		PlayerPrefs.Save();
		
		PlayerPrefs.SetFloat("carnum", carnum);
		PlayerPrefs.Save();
		
		// car1 and car2 both receive the same carnum value.
		PlayerPrefs.SetFloat("car1", carnum);
		PlayerPrefs.Save();
		
		PlayerPrefs.SetFloat("car2", carnum);
		PlayerPrefs.Save();
	}
}
