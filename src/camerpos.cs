/*
 * Places this camera at an offset from "playerTarget", turns it toward that target, and saves the
 * offsets to PlayerPrefs each frame so a reload restores them. The static camangle, set by cam,
 * decides which way the x and z offsets drift. After aiming, the camera's z is replaced by
 * zoomcam, which changes according to ground.grounded.
 */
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
		this.mytarget = GameObject.Find("playerTarget");
		this.camtarget = this.mytarget.transform;
		// GetFloat yields 0 for missing keys, so on a first run these overwrite the field defaults
		// of 6 and -40 with 0.
		this.posx = PlayerPrefs.GetFloat("posx");
		this.posy = PlayerPrefs.GetFloat("posy");
		this.posz = PlayerPrefs.GetFloat("posz");
	}

	public void Update()
	{
		if (camangle)
		{
			// When camangle is true, x shrinks by smooth*smoothDeltaTime while at or above -20, so
			// it settles just below -20; at 60 fps each step is about 10/60 ≈ 0.17.
			if ((this.posx >= -20))
			{
				this.posx -= 1 * Time.smoothDeltaTime * this.smooth;
			}

			this.posy = 5;
			if ((this.posz >= -25))
			{
				this.posz -= 1 * Time.smoothDeltaTime * this.smooth;
			}

			// Each axis is copied, changed and assigned back, because Transform.position returns a
			// Vector3 struct by value.
			Vector3 vector = this.transform.position;
			vector.x = this.mytarget.transform.position.x + this.posx;
			this.transform.position = vector;
			Vector3 vector1 = this.transform.position;
			vector1.y = this.mytarget.transform.position.y + this.posy;
			this.transform.position = vector1;
			Vector3 vector2 = this.transform.position;
			vector2.z = this.mytarget.transform.position.z + this.posz;
			this.transform.position = vector2;
			PlayerPrefs.SetFloat("posx", this.posx);
			PlayerPrefs.SetFloat("posy", this.posy);
			PlayerPrefs.SetFloat("posz", this.posz);
		}
		else if (!camangle)
		{
			// When camangle is false, x rises while at or below -1, but z rises only while below
			// -40. So a z that settled near -25 in the other mode stays there.
			if ((this.posx <= -1))
			{
				this.posx += 1 * Time.smoothDeltaTime * this.smooth;
			}

			this.posy = 5;
			if ((this.posz < -40))
			{
				this.posz += 1 * Time.smoothDeltaTime * this.smooth;
			}

			Vector3 vector3 = this.transform.position;
			vector3.x = this.mytarget.transform.position.x + this.posx;
			this.transform.position = vector3;
			Vector3 vector4 = this.transform.position;
			vector4.y = this.mytarget.transform.position.y + this.posy;
			this.transform.position = vector4;
			Vector3 vector5 = this.transform.position;
			vector5.z = this.mytarget.transform.position.z + this.posz;
			this.transform.position = vector5;
			PlayerPrefs.SetFloat("posx", this.posx);
			PlayerPrefs.SetFloat("posy", this.posy);
			PlayerPrefs.SetFloat("posz", this.posz);
		}

		// The camera aims from the offset position before z is overwritten, and the final z is
		// absolute rather than relative to the target.
		this.transform.LookAt(this.camtarget);
		Vector3 vector6 = this.transform.position;
		vector6.z = this.zoomcam;
		this.transform.position = vector6;
		// While airborne, timA grows and is held at 6 once past 5, and timB resets; zoomcam then
		// decreases only while it is at or above -20.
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

		// After landing, timB is held at 2 once past 1, and zoomcam rises only while at or below
		// -30. Starting from -30, it lifts just past -30 and then stops.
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
