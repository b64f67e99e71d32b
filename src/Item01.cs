/*
 * Holding the mouse on this texture sets Controller.color to Texture01, with no lock check.
 */
using UnityEngine;

[System.Serializable]
public class Item01 : MonoBehaviour {
	
	public virtual void Update () {
		if (Input.GetMouseButton(0) && guiTexture.HitTest(Input.mousePosition))
			Controller.color = "Texture01";
	}
}
