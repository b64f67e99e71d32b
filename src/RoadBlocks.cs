/*
 * On start, it moves this object under the scene object named PipeLine.
 */
using UnityEngine;

[System.Serializable]
public class RoadBlocks : MonoBehaviour {
	
	public GameObject parent;
	
	// Use this for initialization
	public virtual void Start () {
		transform.parent = GameObject.Find("PipeLine").transform;
	}
}
