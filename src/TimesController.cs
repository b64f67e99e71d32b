/*
 * Resets Controller.times to 1 on start, then shows it as X and the value.
 */
using UnityEngine;

[System.Serializable]
public class TimesController : MonoBehaviour {
	
	public virtual void Start(){
		Controller.times = 1;
	}
	
	public virtual void Update () {
		guiText.text = "X " + Controller.times.ToString();
	}	
}
