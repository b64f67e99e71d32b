/*
 * A click selects Texture02 when unlocked; otherwise it stores 2 in Controller.ItemSelected and
 * spawns the QuestionShare prompt.
 */
using UnityEngine;

[System.Serializable]
public class Item02 : MonoBehaviour {
	
	public GameObject QuestionShare;
	
	public virtual void Update () {
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)){
			if (!Controller.Item02isLocked)
				Controller.color = "Texture02";
			else {
				Controller.ItemSelected = 2;
				Instantiate(QuestionShare);
			}
		}
	}
}
