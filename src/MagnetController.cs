/*
 * Runs a ten-second magnet countdown and shows it in its GUIText. At zero it clears
 * Controller.magnet and destroys the parent.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MagnetController : MonoBehaviour {
	
	private int time;
	
	public MagnetController() {
		time = 10;
	}
	
	// Use this for initialization
	public virtual IEnumerator Start () {
		Controller.magnet = true;
		yield return new WaitForSeconds(1);	
		TimeController();
	}
	
	public virtual void Update(){
		guiText.text = time.ToString();
		if (time <= 0) {
			Controller.magnet = false;
			Destroy(transform.parent.gameObject);

		}
	}
	
	public virtual void TimeController(){
		time--;
		// Running Start again sets the flag once more and waits another second, so each tick takes
		// one second.
		StartCoroutine(Start());
	}
}
