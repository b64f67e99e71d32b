/*
 * After 0.7 seconds it adds 10 × Controller.times to money (times 3 adds 30), then destroys
 * itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MessageMoneySmall : MonoBehaviour {
	
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(0.7f);	
		Controller.money += 10 * Controller.times;
		Destroy(this.gameObject);
	}
	

}
