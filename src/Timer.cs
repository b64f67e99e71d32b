/*
 * Names its object Timer and runs a countdown. Each tick lowers Controller.time by one, waits a
 * second and calls Start again, until time reaches zero.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Timer : MonoBehaviour {
	
	public virtual void Start () {
		StartCoroutine(Time());
		transform.name = "Timer";
	}
	
	public virtual void Update(){
		
	}
	
	public virtual IEnumerator Time(){
		if (Controller.time > 0){
			Controller.time -=1;
			yield return new WaitForSeconds(1);			
			Start();			
		}
		else
			print("Time's Up");
	}
	
	
}
