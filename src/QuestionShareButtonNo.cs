/*
 * On a click released over its GUI texture, removes the whole prompt (its parent) and clears
 * Controller.ShowingMessage.
 */
using UnityEngine;

[System.Serializable]
public class QuestionShareButtonNo : MonoBehaviour
{
	public virtual void Update()
	{
		if(Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			Destroy(transform.parent.gameObject);
			Controller.ShowingMessage = false;
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
