/*
 * Every ten seconds, unless the car has crashed, it plays the speed-up animations, increments
 * Controller.x, raises Controller.Speed by 2 and shortens ObjectsCreator.intervalA by 0.16.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SpeedXController : MonoBehaviour {
	
	public static int time = 60;
	public GameObject player;
	public GameObject scoreTable;
	public bool timesUp;
	public Material greenFont;
	public Material redFont;
	public GameObject speedXShow;
	public GameObject speedXShowFont;
	
	// Use this for initialization
	public virtual void Start () {
		player = GameObject.Find("Player");
		speedXShow = GameObject.Find("SpeedXShow");
		speedXShowFont = GameObject.Find("SpeedXShowFont");
		StartCoroutine(WaitForSpeedUp());
		
	}
	
	public virtual IEnumerator WaitForSpeedUp() {
		yield return new WaitForSeconds(10);	
		SpeedUp();
	}
	
	public virtual void SpeedUp(){
		
		if (!Controller.crashed){
			speedXShow.GetComponent<Animation>().Play();
			speedXShowFont.GetComponent<Animation>().Play();
			Controller.x++;
			Controller.Speed += 2;
			ObjectsCreator.intervalA -= 0.16f;
		}
		// Calling Start again looks up the objects and schedules the next ten-second wait, so the
		// cycle keeps running even after a crash.
		Start();
	}
}
