using UnityEngine;

//this script is used to add friction in bumpy tracks
[System.Serializable()]
public class drag : MonoBehaviour
{
    private GameObject Car;

    public virtual void Start()
    {
		Car = GameObject.Find("Carbody");
	}

	public virtual void Update()
    {
		
	}

	/// <summary>
	/// Drag rises to 3 only while the "Carbody" object is inside this trigger. Leaving restores 0.
	/// </summary>
	public virtual void OnTriggerEnter ( Collider col  )
    {
	if ( col.gameObject.name == "Carbody")   
    Car.rigidbody.drag = 3;
	}

	public virtual void OnTriggerExit ( Collider col)
    {
	if ( col.gameObject.name == "Carbody")
	Car.rigidbody.drag = 0;
	}

}
