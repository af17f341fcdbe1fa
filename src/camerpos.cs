using UnityEngine;

[System.Serializable]
public class camerpos : MonoBehaviour
{
	private GameObject mytarget;
	private Transform camtarget;
	[System.NonSerialized]
	public static bool camangle;
	private float smooth = 10;
	private float posx;
	private float posy = 6;
	private float posz = -40;
	private float zoomcam = -30;
	private float timA;
	private float timB;

	public void Start()
	{
		var _torealtarget = GameObject.Find("playerTarget");
		this.mytarget = _torealtarget;
		var _tomytcamtarget = this.mytarget.transform;
		this.camtarget = _tomytcamtarget;
		// Missing keys read as 0, so on a first run these replace the field defaults with 0.
		this.posx = PlayerPrefs.GetFloat("posx");
		this.posy = PlayerPrefs.GetFloat("posy");
		this.posz = PlayerPrefs.GetFloat("posz");
	}

	public void Update()
	{
		if (camangle)
		{
			// Offsets move by smooth units per second until x drops just below -20 and z just
			// below -25.
			if ((this.posx >= -20))
			{
				this.posx -= 1 * Time.smoothDeltaTime * this.smooth;
			}

			this.posy = 5;
			if ((this.posz >= -25))
			{
				this.posz -= 1 * Time.smoothDeltaTime * this.smooth;
			}

			float x4 = this.mytarget.transform.position.x + this.posx;
			Vector3 vector = this.transform.position;
			vector.x = x4;
			this.transform.position = vector;
			float y4 = this.mytarget.transform.position.y + this.posy;
			Vector3 vector1 = this.transform.position;
			vector1.y = y4;
			this.transform.position = vector1;
			float z4 = this.mytarget.transform.position.z + this.posz;
			Vector3 vector2 = this.transform.position;
			vector2.z = z4;
			this.transform.position = vector2;
			// Saved every frame so the next Start resumes from the current offsets.
			PlayerPrefs.SetFloat("posx", this.posx);
			PlayerPrefs.SetFloat("posy", this.posy);
			PlayerPrefs.SetFloat("posz", this.posz);
		}
		else if (!camangle)
		{
			// This view eases x back up until it passes -1; z only moves while it is below -40.
			if ((this.posx <= -1))
			{
				this.posx += 1 * Time.smoothDeltaTime * this.smooth;
			}

			this.posy = 5;
			if ((this.posz < -40))
			{
				this.posz += 1 * Time.smoothDeltaTime * this.smooth;
			}

			float x3 = this.mytarget.transform.position.x + this.posx;
			Vector3 vector3 = this.transform.position;
			vector3.x = x3;
			this.transform.position = vector3;
			float y3 = this.mytarget.transform.position.y + this.posy;
			Vector3 vector4 = this.transform.position;
			vector4.y = y3;
			this.transform.position = vector4;
			float z3 = this.mytarget.transform.position.z + this.posz;
			Vector3 vector5 = this.transform.position;
			vector5.z = z3;
			this.transform.position = vector5;
			PlayerPrefs.SetFloat("posx", this.posx);
			PlayerPrefs.SetFloat("posy", this.posy);
			PlayerPrefs.SetFloat("posz", this.posz);
		}

		// Aim uses the offset position; z is then replaced by zoomcam as an absolute value, not
		// relative to the target.
		this.transform.LookAt(this.camtarget);
		float z2 = this.zoomcam;
		Vector3 vector6 = this.transform.position;
		vector6.z = z2;
		this.transform.position = vector6;
		// timA grows by smooth per second, passing 5 after about 0.5 s airborne, then is pinned at
		// 6.
		if ((ground.grounded == false))
		{
			this.timB = 0;
			this.timA += 1 * Time.smoothDeltaTime * this.smooth;
			if ((this.timA > 5))
			{
				this.timA = 6;
				if ((this.zoomcam >= -20))
				{
					this.zoomcam -= 1 * Time.smoothDeltaTime * this.smooth;
				}

			}

		}

		// timB passes 1 after about 0.1 s grounded; each timer resets when the grounded state
		// flips.
		if (ground.grounded)
		{
			this.timA = 0;
			this.timB += 1 * Time.smoothDeltaTime * this.smooth;
			if ((this.timB > 1))
			{
				this.timB = 2;
				if ((this.zoomcam <= -30))
				{
					this.zoomcam += 1 * Time.smoothDeltaTime * this.smooth;
				}

			}

		}

	}

	public void Main()
	{
	}
}
