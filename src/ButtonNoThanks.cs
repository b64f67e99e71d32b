/*
 * Clicking closes the parent prompt: it clears Controller.ShowingMessage, then destroys the parent
 * object.
 */
using UnityEngine;

[System.Serializable]
public class ButtonNoThanks : MonoBehaviour {
	
	public virtual void Update () {
		if (Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition)){
			Controller.ShowingMessage = false;
			Destroy(transform.parent.gameObject);
		}
	}
}
