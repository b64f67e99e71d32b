/*
 * Shows Controller.time in its GUIText; AddTime30 adds thirty seconds to it.
 */
using UnityEngine;

[System.Serializable]
public class TimerController : MonoBehaviour {
	

	public virtual void Update () {
		guiText.text = Controller.time.ToString();
	}
	
	public virtual void AddTime30 () {
		Controller.time += 30;
	}
}
