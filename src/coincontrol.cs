using UnityEngine;

public class coincontrol : MonoBehaviour {

	public GameObject shine;
	public bool moveup;
	// Use this for initialization
	void Start () {
		moveup = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Once triggered, the coin rises 50 units per second until it is destroyed.
		if(moveup){
			
		transform.Translate(0,	50*Time.deltaTime,0);
		}
	}
	
	void OnTriggerEnter(Collider onTrig){
		// Only the object named exactly Carbody collects the coin.
		if(onTrig.gameObject.name == "Carbody"){
		Instantiate(shine,transform.position, transform.rotation);
		moveup = true;
		coincouter.coincount+=1;
		// The one-second delay lets the rise show before removal.
		Destroy(gameObject,1);
		}
	}
}
