using UnityEngine;

//used to open facebook url
[System.Serializable()]
public class faceb : MonoBehaviour
{
public AudioClip button;
	
	/// <summary>
	/// Dims to 10 percent opacity and opens the page on press. Release restores full opacity.
	/// </summary>
	public virtual void OnMouseDown ()
	{
	float a = 0.1f;
	Color c = guiTexture.color;
	c.a = a;	//reduce opacity
	guiTexture.color = c;
	
	audio.clip = button;
	audio.Play();
	
	Application.OpenURL("https://www.facebook.com/examplestudio");//open the url
	}
	
	public virtual void OnMouseUp ()
    {
	int a = 1;
	Color c = guiTexture.color;
	c.a = a;	//change the opacity
	guiTexture.color = c;
	
	}
}
