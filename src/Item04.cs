/*
 * A click selects Texture04 when unlocked; otherwise it stores 4 in Controller.ItemSelected and
 * spawns the QuestionShare prompt.
 */
using UnityEngine;

[System.Serializable]
public class Item04 : MonoBehaviour {
	
	public GameObject QuestionShare;
	
	public virtual void Update () {
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)){
			if (!Controller.Item04isLocked)
				Controller.color = "Texture04";
			else {
				Controller.ItemSelected = 4;
				Instantiate(QuestionShare);
			}
		}
	}
}
