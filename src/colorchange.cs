/*
 * Changes the renderer's color by moving one randomly chosen channel up to 0.9 or down to 0.1 at
 * one unit per second, then picking a channel again.
 */
using UnityEngine;

public class colorchange : MonoBehaviour {
	private float r;
	private float g;
	private float b;
	
	public bool a1 = true;
	public bool a2;
	public bool b1;
	public bool b2;
	public bool c1;
	public bool c2;
	public float colornum = 1;
	// Use this for initialization
	void Start () {
	colornum = 1;
	}
	
	// Update is called once per frame
	void Update () {
		// Applies the values from the previous frame before this frame changes them; all channels
		// start at 0, so the first color is black.
		this.renderer.material.color = new Color(r,g,b,1);
		if(colornum==1){
			if(a1){
				if(!(r>=0.9f))
				r+= 1*Time.deltaTime;
				if(r>=0.9f){
					a1=false;
					// Integer Random.Range(1,4) returns 1 to 3, so any channel, even the same one,
					// can come next.
					colornum = Random.Range(1,4);
				}
			}
			if(a1==false){
				if(!(r<=0.1f))
				r-= 1*Time.deltaTime;
				if(r<=0.1f){
				a1=true;
				colornum = Random.Range(1,4);
				}
			}
		}
		if(colornum==2){
			if(b1){
				if(!(g>=0.9f))
				g+= 1*Time.deltaTime;
				if(g>=0.9f){
					b1=false;
					colornum = Random.Range(1,4);
				}
			}
			// b1 starts false, so when green is first picked, g is 0, already at or below 0.1, and
			// it only switches to rising.
			if(b1==false){
				if(!(g<=0.1f))
				g-= 1*Time.deltaTime;
				if(g<=0.1f){
				b1=true;
				colornum = Random.Range(1,4);
				}
			}
		}
		if(colornum==3){
			if(c1){
				if(!(b>=0.9f))
				b+= 1*Time.deltaTime;
				if(b>=0.9f){
					c1=false;
					colornum = Random.Range(1,4);
				}
			}
			if(c1==false){
				if(!(b<=0.1f))
				b-= 1*Time.deltaTime;
				if(b<=0.1f){
				c1=true;
				colornum = Random.Range(1,4);
				}
			}
		}
	}
}
