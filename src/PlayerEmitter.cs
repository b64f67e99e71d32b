/*
 * Spawns a single player prefab in Start, chosen by Controller.Player, which the selector squares
 * set. Values 1 to 6 map to player01 through player06; any other value spawns nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class PlayerEmitter : MonoBehaviour
{
	public GameObject player01;
	public GameObject player02;
	public GameObject player03;
	public GameObject player04;
	public GameObject player05;
	public GameObject player06;
	
	public PlayerEmitter ()
	{
	}
	
	public virtual void Start ()
	{
		if (Controller.Player == 1) {
			// Instantiate without a position uses the prefab's own saved position and rotation.
			UnityEngine.Object.Instantiate (this.player01);
		}
		if (Controller.Player == 2) {
			UnityEngine.Object.Instantiate (this.player02);
		}
		if (Controller.Player == 3) {
			UnityEngine.Object.Instantiate (this.player03);
		}
		if (Controller.Player == 4) {
			UnityEngine.Object.Instantiate (this.player04);
		}
		if (Controller.Player == 5) {
			UnityEngine.Object.Instantiate (this.player05);
		}
		if (Controller.Player == 6) {
			UnityEngine.Object.Instantiate (this.player06);
		}
	}
	
	public virtual void Main ()
	{
	}
}
