// Stand-in for the touch-pad component of the engine's standard mobile assets (outside code), written
// from its callers: a finger is down on the pad while mouse button 0 is held over its GUITexture.
using UnityEngine;

public class Joystick : MonoBehaviour
{
	public bool IsFingerDown()
	{
		return Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition);
	}
}
