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
	
	/// <summary>
	/// Start, Restart and Emitter form an endless loop. Each pass waits a random time between
	/// intervalA and intervalB, picks a lane, waits 0.1 s, spawns, then calls Start again.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		this.interval = UnityEngine.Random.Range (intervalA, this.intervalB);
		yield return new WaitForSeconds (this.interval);
		StartCoroutine_Auto (this.Restart ());
	}
	
	public virtual void Emitter ()
	{
		// Only the first roadBlocksQTY prefabs are chosen from, so it must not exceed
		// roadBlocks.Length.
		GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate (this.roadBlocks [UnityEngine.Random.Range (0, this.roadBlocksQTY)]);
		Vector3 vector = gameObject.transform.position;
		Vector3 vector3 = gameObject.transform.position = new Vector3 (vector.x = this.transform.position.x, vector.y, vector.z);
		// Obstacles sit at the spawner's position, raised 0.5 on y.
		Vector3 vector6 = gameObject.transform.position = new Vector3 (vector3.x, vector3.y = this.transform.position.y + 0.5f, vector3.z);
		Vector3 vector9 = gameObject.transform.position = new Vector3 (vector6.x, vector6.y, vector6.z = this.transform.position.z);
		StartCoroutine_Auto (this.Start ());
	}
	
	public virtual IEnumerator Restart ()
	{
		// With int bounds the max is excluded, so num is 1 to 4, one per lane field.
		int num = UnityEngine.Random.Range (1, 5);
		if (num == 1) {
			float num2 = this.position01;
			Vector3 vector = this.transform.position;
			float num3 = vector.x = num2;
			Vector3 vector3 = this.transform.position = vector;
		}
		if (num == 2) {
			float num4 = this.position02;
			Vector3 vector6 = this.transform.position;
			float num5 = vector6.x = num4;
			Vector3 vector8 = this.transform.position = vector6;
		}
		if (num == 3) {
			float num6 = this.position03;
			Vector3 vector11 = this.transform.position;
			float num7 = vector11.x = num6;
			Vector3 vector13 = this.transform.position = vector11;
		}
		if (num == 4) {
			float num8 = this.position04;
			Vector3 vector16 = this.transform.position;
			float num9 = vector16.x = num8;
			Vector3 vector18 = this.transform.position = vector16;
		}
		yield return new WaitForSeconds (0.1f);
		this.Emitter ();
	}
	
	public virtual void Main ()
	{
	}
}
