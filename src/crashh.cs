/*
 * While the static crash flag is set, removes the connecting parts, lifts the car body and sets
 * other scripts' static flags each frame; after one second it shows the crash menu, hides the
 * controls and stops time.
 */
using UnityEngine;

public class crashh : MonoBehaviour {
	public static bool crash;
	GameObject playerhit1;
	GameObject playerhit2;
	GameObject blastpoint;
	GameObject showmenu;
	GameObject hidemenu;
	private float tim;
	// Use this for initialization
	void Start () {
		showmenu = GameObject.Find("Crashrmenu");
		hidemenu = GameObject.Find("Controls");
		if(showmenu)
		showmenu.SetActive(false);
		crash =false;
		// Clears the static flag, which would otherwise keep its value when the scene loads again.
		tim=0;
	}
	
	// Update is called once per frame
	void Update () {
		if(crash){
			playerhit1 = GameObject.Find("Connectbody");
			playerhit2 = GameObject.Find("Connectlegs");
			blastpoint = GameObject.Find("Carbody");
			pause.pauseonB=true;
			Destroy(playerhit1);
			Destroy(playerhit2);
			stuntcontol.stuntnum = 5;
			blastpoint.rigidbody.AddForce(0,20000*Time.deltaTime,0);
			finishline.fin = true;
			forward.gameOn=false;
			tim+= 1*Time.deltaTime;
			// When timeScale is 0, deltaTime is also 0, so tim stops growing.
			if(tim>1){
				if(showmenu){
					showmenu.SetActive(true);
					Time.timeScale = 0;
				}
				if(hidemenu)
				hidemenu.SetActive(false);
			}
		}
	}
}
