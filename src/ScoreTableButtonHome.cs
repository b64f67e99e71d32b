/*
 * On a click released over its GUI texture, spawns ShowAds and BackGroundLoadingHome; the button
 * stays, so each further click spawns another pair.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTableButtonHome : MonoBehaviour
{
	public GameObject ShowAds;
	public GameObject BackGroundLoadingHome;
	
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			Instantiate(this.ShowAds);
			Instantiate(this.BackGroundLoadingHome);
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
