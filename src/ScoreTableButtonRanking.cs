/*
 * On a click released over its GUI texture, plays its sound, submits Controller.record to the
 * leaderboard through GoogleGPGS, then opens that leaderboard.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTableButtonRanking : MonoBehaviour
{
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			//back ground sound
			audio.Play();
			GoogleGPGS.Instance().SubmitScore("YOUR_LEADERBOARD_ID", Controller.record);
			GoogleGPGS.Instance().ShowLeaderboard("YOUR_LEADERBOARD_ID");
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
