/*
 * Spawns road blocks in an endless chain of coroutines. Start waits a random interval and launches
 * Restart. Restart moves the spawner to one of four lane X positions, waits 0.1 s and calls
 * Emitter. Emitter instantiates a random prefab at the spawner and launches Start again.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class ObjectsCreator : MonoBehaviour
{
	public GameObject[] roadBlocks;
	public int roadBlocksQTY;
	public float interval;
	/// <summary>
	/// This field is static and every constructor resets it to 1, so all ObjectsCreator instances
	/// share one lower wait bound.
	/// </summary>
	public static float intervalA;
	public float intervalB;
	public float laneChange;
	public float position01;
	public float position02;
	public float position03;
	public float position04;
	
	public ObjectsCreator ()
	{
		this.roadBlocksQTY = 1;
		this.interval = 1f;
		intervalA = 1f;
		this.intervalB = 1f;
	}
	
	public virtual IEnumerator Start ()
	{
		// Random.Range with float bounds includes both ends; with the default bounds of 1 and 1,
		// the wait is exactly one second.
		this.interval = UnityEngine.Random.Range (intervalA, this.intervalB);
		yield return new WaitForSeconds (this.interval);
		StartCoroutine_Auto (this.Restart ());
	}
	
	public virtual void Emitter ()
	{
		// The index runs from 0 to roadBlocksQTY minus one, so roadBlocksQTY must not exceed the
		// array length; with the default of 1, only the first prefab is used.
		GameObject roadBlock = (GameObject)UnityEngine.Object.Instantiate (this.roadBlocks [UnityEngine.Random.Range (0, this.roadBlocksQTY)]);
		Vector3 position = roadBlock.transform.position;
		position.x = this.transform.position.x;
		// Only the height is offset, half a unit above the spawner; x and z match it exactly.
		position.y = this.transform.position.y + 0.5f;
		position.z = this.transform.position.z;
		roadBlock.transform.position = position;
		// Each call to Start begins the next cycle as a new coroutine, so spawning continues while
		// this object stays active.
		StartCoroutine_Auto (this.Start ());
	}
	
	public virtual IEnumerator Restart ()
	{
		// With int bounds the max is excluded, so lane is 1 to 4, one per lane field.
		int lane = UnityEngine.Random.Range (1, 5);
		if (lane == 1) {
			Vector3 position = this.transform.position;
			position.x = this.position01;
			this.transform.position = position;
		}
		if (lane == 2) {
			Vector3 position = this.transform.position;
			position.x = this.position02;
			this.transform.position = position;
		}
		if (lane == 3) {
			Vector3 position = this.transform.position;
			position.x = this.position03;
			this.transform.position = position;
		}
		if (lane == 4) {
			Vector3 position = this.transform.position;
			position.x = this.position04;
			this.transform.position = position;
		}
		// The lane move happens before the wait, so the block appears in the new lane 0.1 s later.
		yield return new WaitForSeconds (0.1f);
		this.Emitter ();
	}
	
	public virtual void Main ()
	{
	}
}
