/*
 * Draws a magnet bar with GUI.Box after a half-second delay and hides it after a crash. The bar's
 * height SizeY rises toward zero, and then the bar ends the magnet effect.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MagnetGUI : MonoBehaviour {
	
	public int maxAcceleration;
	public GUIStyle mainSkin;
	public int positionX;
	public int positionY;
	public int SizeX;
	public float SizeY;
	public bool crashed;
	public bool canShow;
	public bool canEnd;

	public MagnetGUI() {
		maxAcceleration = 100;
		positionX = 1;
		SizeX = 100;
		SizeY = -72;
		canEnd = true;
	}
	
	public virtual IEnumerator Start() {
		Controller.showButtons = true;
		GUI.depth = 0;
		yield return new WaitForSeconds(0.5f);	
		canShow = true;
	}
	
	public virtual void Update(){	
		// Starting at -72 and growing 4 per second, SizeY passes zero after about 18 seconds and
		// stops growing above 0.1.
		if (!(SizeY >= 0.1f) ) {
			SizeY += 4 * Time.deltaTime;
		}

		// canEnd lets MagnetEnd start only once, so the object is destroyed and magnet cleared a
		// single time.
		if (!(SizeY <= 0) && canEnd) {
			canEnd = false;
			StartCoroutine(MagnetEnd());
		}
			
	}

	public virtual void OnGUI(){
		if (canShow && !Controller.crashed)
			GUI.Box (new Rect (positionX,positionY,SizeX,SizeY), string.Empty,this.mainSkin);
	}
	
	public virtual IEnumerator MagnetEnd(){
		yield return new WaitForSeconds(0.5f);	
		Destroy(this.gameObject);
		Controller.magnet = false;
	}
}
