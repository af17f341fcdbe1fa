/*
 * Each frame saves alllev as Completedlevel and flushes PlayerPrefs; levels reads that key to
 * unlock its buttons.
 */
using UnityEngine;

[System.Serializable]
public class leveldone : MonoBehaviour {
	public float alllev = 0;

	void Update () {

		PlayerPrefs.SetFloat ("Completedlevel", alllev);
		PlayerPrefs.Save ();
	
	}
}
