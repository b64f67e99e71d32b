/*
 * Plays the show clip every frame the mouse is held, and the hide clip on the frame it is
 * released.
 */
using UnityEngine;

[System.Serializable]
public class TurboMoneyGUI : MonoBehaviour {
	

	public AnimationClip tMoneyShow;
	public AnimationClip tMoneyHide;
	
	public virtual void Update () {
		if (Input.GetMouseButton(0))
			GetComponent<Animation>().Play(tMoneyShow.name);
		if (Input.GetMouseButtonUp(0))
			GetComponent<Animation>().Play(tMoneyHide.name);
	}
}
