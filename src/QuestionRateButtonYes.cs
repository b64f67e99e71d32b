/*
 * On a click released over its GUI texture, spawns RateQuestion, sets Controller.Rate to 400,
 * clears ShowingMessage and removes the parent prompt.
 */
using UnityEngine;

[System.Serializable]
public class QuestionRateButtonYes : MonoBehaviour
{
	public GameObject RateQuestion;
	
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			Instantiate(RateQuestion);
			Controller.Rate = 400;
			Controller.ShowingMessage = false;
			Destroy(transform.parent.gameObject);
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
