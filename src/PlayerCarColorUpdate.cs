/*
 * Every frame, sets this object's material texture to whichever of the four textures matches
 * Controller.color, so a new choice shows at once; any other value changes nothing.
 */
using UnityEngine;

[System.Serializable]
public class PlayerCarColorUpdate : MonoBehaviour
{
	public Texture Texture01;
	public Texture Texture02;
	public Texture Texture03;
	public Texture Texture04;
	
	public virtual void Update()
	{
		if(Controller.color == "Texture01")
		{
			renderer.material.mainTexture = Texture01;
		}
		if(Controller.color == "Texture02")
		{
			renderer.material.mainTexture = Texture02;
		}
		if(Controller.color == "Texture03")
		{
			renderer.material.mainTexture = Texture03;
		}
		if(Controller.color == "Texture04")
		{
			renderer.material.mainTexture = Texture04;
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
