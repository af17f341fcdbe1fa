/*
 * Shows a running total in the attached GUI text, recomputed every frame as the sum of thirty
 * saved per-level values under keys L1 to L30.
 */
using System;
using UnityEngine;

[Serializable]
public class scoreprefeb : MonoBehaviour
{
	private float scoreupdate;

	public virtual void Update()
	{
		// A key never saved reads as 0, so unplayed levels add nothing; saved L1 = 30 and L2 = 20
		// alone give 50.
		scoreupdate = PlayerPrefs.GetFloat("L1") + PlayerPrefs.GetFloat("L2") + PlayerPrefs.GetFloat("L3") + PlayerPrefs.GetFloat("L4") + PlayerPrefs.GetFloat("L5") + PlayerPrefs.GetFloat("L6") + PlayerPrefs.GetFloat("L7") + PlayerPrefs.GetFloat("L8") + PlayerPrefs.GetFloat("L9") + PlayerPrefs.GetFloat("L10") + PlayerPrefs.GetFloat("L11") + PlayerPrefs.GetFloat("L12") + PlayerPrefs.GetFloat("L13") + PlayerPrefs.GetFloat("L14") + PlayerPrefs.GetFloat("L15") + PlayerPrefs.GetFloat("L16") + PlayerPrefs.GetFloat("L17") + PlayerPrefs.GetFloat("L18") + PlayerPrefs.GetFloat("L19") + PlayerPrefs.GetFloat("L20") + PlayerPrefs.GetFloat("L21") + PlayerPrefs.GetFloat("L22") + PlayerPrefs.GetFloat("L23") + PlayerPrefs.GetFloat("L24") + PlayerPrefs.GetFloat("L25") + PlayerPrefs.GetFloat("L26") + PlayerPrefs.GetFloat("L27") + PlayerPrefs.GetFloat("L28") + PlayerPrefs.GetFloat("L29") + PlayerPrefs.GetFloat("L30");
		// Default float formatting shows 50 as TotalScore:50.
		guiText.text = "TotalScore:" + scoreupdate;
	}
}
