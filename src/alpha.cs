/*
 * Sets this object's GUITexture alpha to zero every frame, so it stays invisible.
 */
using UnityEngine;

[System.Serializable]
public class alpha : MonoBehaviour
{
	public void Update()
	{
		Color col = this.guiTexture.color;
		col.a = 0;
		this.guiTexture.color = col;
	}

	public void Main()
	{
	}
}
