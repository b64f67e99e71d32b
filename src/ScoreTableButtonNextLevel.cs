/*
 * Handles a GUI texture click in Update and a collider click in OnMouseDown the same way: it plays
 * its sound, clears Controller.canShowButtons, spawns the loading background and destroys the
 * button.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTableButtonNextLevel : MonoBehaviour
{
	public GameObject backGroundLoading;
	
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			//back ground sound
			audio.Play();
			Controller.canShowButtons = false;
			Instantiate(backGroundLoading);
			Destroy(gameObject);
		}
	}
	 
	
	public virtual void OnMouseDown()
	{
		//back ground sound
		audio.Play();
		Controller.canShowButtons = false;
		Instantiate(backGroundLoading);
		Destroy(gameObject);
	}
	 
	
	public virtual void Main()
	{
	}
}
