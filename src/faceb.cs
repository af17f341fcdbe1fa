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
	Color c = guiTexture.color;
	c.a = 0.1f;	//reduce opacity
	guiTexture.color = c;
	
	audio.clip = button;
	audio.Play();
	
	Application.OpenURL("https://www.facebook.com/examplestudio");//open the url
	}
	
	public virtual void OnMouseUp ()
    {
	Color c = guiTexture.color;
	c.a = 1;	//change the opacity
	guiTexture.color = c;
	
	}
}
