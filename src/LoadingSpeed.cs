/*
 * Chooses a speed label from Controller.level in Start and writes it to the attached GUIText every
 * frame; any level other than 1 to 4 keeps "X1".
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingSpeed : MonoBehaviour
{
	public string speed;
	
	public LoadingSpeed ()
	{
		this.speed = "X1";
	}
	
	public virtual void Start ()
	{
		if (Controller.level == 1) {
			this.speed = "X2";
		}
		if (Controller.level == 2) {
			this.speed = "X4";
		}
		if (Controller.level == 3) {
			this.speed = "X6";
		}
		if (Controller.level == 4) {
			this.speed = "X8";
		}
	}
	
	public virtual void Update ()
	{
		this.guiText.text = this.speed;
	}
	
	public virtual void Main ()
	{
	}
}
