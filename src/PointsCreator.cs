/*
 * Spawns pickups in a chain of coroutines while Controller.crashed is false. Start waits a random
 * interval, launches Restart and sends PitchAdd to the object named Controller. Restart waits 0.1
 * s and calls Emitter, which instantiates a random prefab at the spawner and calls Start again.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class PointsCreator : MonoBehaviour
{
	public float interval;
	public float intervalA;
	public float intervalB;
	public float laneChange;
	public float position01;
	public float position02;
	public float position03;
	public int roadBlocksQTY;
	public GameObject[] roadBlocks;
	public bool canCreate;
	
	public PointsCreator ()
	{
		this.roadBlocksQTY = 1;
		this.interval = 1f;
		this.intervalA = 1f;
		this.intervalB = 1f;
	}
	
	public virtual IEnumerator Start ()
	{
		// The flag is checked at the start of each cycle, so once crashed is true the chain ends
		// and no further cycles begin.
		if (!Controller.crashed) {
			// canCreate adds a one-second delay to the first cycle only, because it is set to true
			// afterward and never cleared here.
			if (!this.canCreate) {
				yield return new WaitForSeconds (1);
				this.canCreate = true;
			}
			yield return new WaitForSeconds (UnityEngine.Random.Range (this.intervalA, this.intervalB));
			StartCoroutine_Auto (this.Restart ());
			// PitchAdd is sent once per cycle, when Restart is launched, which is 0.1 s before the
			// pickup appears.
			GameObject.Find ("Controller").SendMessage ("PitchAdd", SendMessageOptions.DontRequireReceiver);
		}
	}
	
	public virtual void Emitter ()
	{
		GameObject pickup = (GameObject)UnityEngine.Object.Instantiate (this.roadBlocks [UnityEngine.Random.Range (0, this.roadBlocksQTY)]);
		Vector3 position = pickup.transform.position;
		position.x = this.transform.position.x;
		// Unlike road blocks, the pickup sits at the spawner's exact height.
		position.y = this.transform.position.y;
		position.z = this.transform.position.z;
		pickup.transform.position = position;
		StartCoroutine_Auto (this.Start ());
	}
	
	public virtual IEnumerator Restart ()
	{
		yield return new WaitForSeconds (0.1f);
		this.Emitter ();
	}
	
	public virtual void Main ()
	{
	}
}
