/*
 * A click selects Texture03 when unlocked; otherwise it stores 3 in Controller.ItemSelected and
 * spawns the QuestionShare prompt.
 */
using UnityEngine;

[System.Serializable]
public class Item03 : MonoBehaviour {
	
	public GameObject QuestionShare;
	
	public virtual void Update () {
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)){
			if (!Controller.Item03isLocked)
				Controller.color = "Texture03";
			else {
				Controller.ItemSelected = 3;
				Instantiate(QuestionShare);
			}
		}
	}
}
