/*
 * Shows Controller.money in its GUIText each frame, after a dollar sign.
 */
using UnityEngine;

[System.Serializable]
public class MoneyController : MonoBehaviour {
	
	public virtual void Update () {
		guiText.text = "$ " + Controller.money.ToString();
	}	
}
