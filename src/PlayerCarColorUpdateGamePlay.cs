/*
 * Sets this object's material texture once at Start from Controller.color, choosing among four
 * textures; later changes to the choice are not picked up.
 */
using UnityEngine;

[System.Serializable]
public class PlayerCarColorUpdateGamePlay : MonoBehaviour
{
	public Texture Texture01;
	public Texture Texture02;
	public Texture Texture03;
	public Texture Texture04;
	
	public virtual void Start()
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
