/*
 * Fades the GUI text color back and forth between two colors.
 */
using UnityEngine;

public class coclor : MonoBehaviour
{
	public Color colorStart = Color.red;
	public Color colorEnd = Color.green;
	public float duration = 1f;
	
	void Update()
	{
		// PingPong then divide gives 0 to 1 and back; duration 1, time 1.5 gives 0.5.
		float lerp = Mathf.PingPong(Time.time, duration) / duration;
		guiText.material.color = Color.Lerp(colorStart, colorEnd, lerp);  
	}
		
}
