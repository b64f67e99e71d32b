/*
 * On a click released over its GUI texture, spawns QuestionShare, clears Controller.ShowingMessage
 * and removes the parent prompt.
 */
using UnityEngine;

[System.Serializable]
public class QuestionShareButtonYes : MonoBehaviour
{
	public GameObject QuestionShare;
	
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			Instantiate(QuestionShare);
			Controller.ShowingMessage = false;
			Destroy(transform.parent.gameObject);
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
