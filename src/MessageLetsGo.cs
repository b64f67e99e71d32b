/*
 * Destroys its own object two seconds after it starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MessageLetsGo : MonoBehaviour {
	
	public virtual IEnumerator Start () {
		yield return new WaitForSeconds(2);		
		Destroy(this.gameObject);
	}
}
