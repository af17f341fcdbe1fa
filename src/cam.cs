/*
 * Switches between two camera modes when the "80camra" joystick is touched and saves the chosen
 * mode in PlayerPrefs. Each fixed step, the current mode sets this GUITexture's alpha and the
 * shared camerpos.camangle flag. After more than five steps in one mode, the code arms onpress so
 * that the next touch selects the other mode; a held finger therefore flips the mode about every
 * six steps instead of every step.
 */
using UnityEngine;

[System.Serializable]
public class cam : MonoBehaviour
{
	[System.NonSerialized]
	public static bool onpress;
	public float camchange;
	private GameObject joypad;
	public float timer1;
	public float timer2;

	public cam()
	{
		this.camchange = 1;
	}

	public void Start()
	{
		this.timer1 = 0;
		this.timer2 = 0;
		this.joypad = GameObject.Find("80camra");
		// GetFloat returns 0 for a missing key, so on a first run the mode falls back to 1.
		if ((PlayerPrefs.GetFloat("caampos") == 0))
		{
			this.camchange = 1;
		}
		else
		{
			this.camchange = PlayerPrefs.GetFloat("caampos");
		}
	}

	public void FixedUpdate()
	{
		var campad = this.joypad.GetComponent<Joystick>();
		if ((this.camchange == 1))
		{
			this.timer1 += 1;
			// Example: timer1 was reset to 0 while in mode 2, so onpress only turns false on the
			// sixth step, when timer1 reaches 6.
			if ((this.timer1 > 5))
			{
				onpress = false;
				this.timer2 = 0;
			}
			Color color = this.guiTexture.color;
			color.a = 0.1f;
			this.guiTexture.color = color;
			camerpos.camangle = true;
		}

		if ((this.camchange == 2))
		{
			this.timer2 += 1;
			if ((this.timer2 > 5))
			{
				onpress = true;
				this.timer1 = 0;
			}
			Color color = this.guiTexture.color;
			color.a = 1f;
			this.guiTexture.color = color;
			camerpos.camangle = false;
		}

		// A touch in mode 1 before the sixth step finds onpress still true and selects mode 1
		// again, so nothing changes.
		if (campad.IsFingerDown())
		{
			if (onpress)
			{
				this.camchange = 1;
				PlayerPrefs.SetFloat("caampos", this.camchange);
				PlayerPrefs.Save();
			}
			else if (!onpress)
			{
				this.camchange = 2;
				PlayerPrefs.SetFloat("caampos", this.camchange);
				PlayerPrefs.Save();
			}

		}

	}

	public void Main()
	{
	}
}
