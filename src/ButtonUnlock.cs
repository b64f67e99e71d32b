/*
 * Marks a message as showing when it starts. A click unlocks whichever item
 * Controller.ItemSelected names (2, 3 or 4), then clears the flag and destroys the parent prompt.
 */
using UnityEngine;

[System.Serializable]
public class ButtonUnlock : MonoBehaviour {
	
	public GameObject ButtonUnlockMessage;
	
	// Use this for initialization
	public virtual void Start () {
		Controller.ShowingMessage = true;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)){
			if (Controller.ItemSelected == 2)
				Controller.Item02isLocked = false;
			if (Controller.ItemSelected == 3)
				Controller.Item03isLocked = false;
			if (Controller.ItemSelected == 4)
				Controller.Item04isLocked = false;
			Controller.ShowingMessage = false;
			Destroy(transform.parent.gameObject);
		}
	}
}
