using System;
using UnityEngine;

[Serializable]
public class stuntcontol : MonoBehaviour
{
	public Animator stunts;
	[NonSerialized]
	public static float stuntnum;
	[NonSerialized]
	public static bool stunton;
	public float tim;
	private GameObject joy;

	public virtual void Start()
	{
		stuntnum = 0;
		stunton = false;
		tim = 0;
	}
	
	public virtual void Update()
	{
		if (!stunton)
		{
			// Clearing runs before setting, so a stuntnum chosen this frame still takes effect.
			this.stunts.SetBool("stunt1", false);
			this.stunts.SetBool("stunt2", false);
			this.stunts.SetBool("stunt3", false);
			this.stunts.SetBool("stunt4", false);
			this.stunts.SetBool("die", false);
			tim = 0;
		}
		
		if (stuntnum == 1) 
			this.stunts.SetBool("stunt1", true);
		if (stuntnum == 2) 
			this.stunts.SetBool("stunt2", true);
		if (stuntnum == 3) 
			this.stunts.SetBool("stunt3", true);
		if (stuntnum == 4) 
			this.stunts.SetBool("stunt4", true);
		if (stuntnum == 5) 
			this.stunts.SetBool("die", true);
		if (stunton && !ground.grounded)
		{
			// The integer Range excludes its max, so this picks 1 to 4 and never 5, once until landing.
			if (stuntnum == 0)
				stuntnum = UnityEngine.Random.Range(1, 5);
			tim += 1 * Time.deltaTime;
			// tim accumulates only while airborne and is reset while no stunt is on.
			if (!(tim <= 1f)) 
				stunton = false;
		}
		
		if (ground.grounded) 
			stuntnum = 0;
		if (Input.GetKey(KeyCode.Z) && !stunton) 
			stunton = true;
	}
}
