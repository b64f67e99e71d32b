/*
 * While the mouse is held and the car has not crashed, it builds pending turbo money at 20 per
 * second and plays the turbo animation. On release it goes back to idle and adds the pending
 * amount to money 0.4 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TurboMoneyNumbers : MonoBehaviour {
	
	public GameObject player;
	public AnimationClip idle;
	public AnimationClip turbo;
	
	public virtual void Start(){
		player = GameObject.Find("PlayerObject");	
	}
	
	public virtual void Update () {
		if (Input.GetMouseButton(0) && !Controller.crashed){
			Controller.turboMoney += 20 * Time.deltaTime;
			Controller.turbo = true;
			player.GetComponent<Animation>().CrossFade(turbo.name);
		}
		
		if (Input.GetMouseButtonUp(0) && !Controller.crashed){
			StartCoroutine(AddMoney());
			Controller.turbo = false;
			player.GetComponent<Animation>().CrossFade(idle.name);
		}
		
		guiText.text = "+$ " + Controller.turboMoney.ToString("F1");
		
	}
	
	public virtual IEnumerator AddMoney(){
		yield return new WaitForSeconds(0.4f);
		// The sum is cut to an int, so 150 money plus 12.7 pending gives 162.
		Controller.money = (int) (Controller.money + Controller.turboMoney);
		Controller.turboMoney = 0;

	}
}
