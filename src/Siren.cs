/*
 * Starts and stops this object's attached AudioSource through its two public methods.
 */
using UnityEngine;

[System.Serializable]
public class Siren : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	public virtual void SirenStart(){
		audio.Play();	
	}
	
	public virtual void SirenStop(){
		audio.Stop();	
	}

}
