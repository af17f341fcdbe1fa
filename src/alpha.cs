using UnityEngine;

[System.Serializable]
public class alpha : MonoBehaviour
{
	public void Update()
	{
		// Alpha is forced to zero every frame, so this texture stays invisible.
		float x = 0;
		Color col = this.guiTexture.color;
		col.a = x;
		this.guiTexture.color = col;
	}

	public void Main()
	{
	}
}
