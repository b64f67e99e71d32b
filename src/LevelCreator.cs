/*
 * A trigger: when the Player enters it, it spawns a random level prefab placed up and forward from
 * the stored parent position, then destroys itself. Start saves that parent position in shared
 * statics, so the latest LevelCreator to start sets the base for the next piece.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class LevelCreator : MonoBehaviour
{
	public GameObject[] level;
	
	public int levelQTY;
	
	public GameObject player;
	
	public float Ydistance;
	
	public float Zdistance;
	
	public LevelCreator ()
	{
		levelQTY = 1;
		Ydistance = 122;
		Zdistance = 122;
	}
	
	public void Start ()
	{
		player = GameObject.Find("Player");
		Controller.levelPositionY = transform.parent.position.y;
		Controller.levelPositionZ = transform.parent.position.z;
	}
	
	public void OnTriggerEnter ( Collider other )
	{
		if (other.transform.tag == "Player")
		{
			// Range(0, levelQTY) returns an index from 0 to levelQTY - 1, so only the first
			// levelQTY entries of the array can be picked.
			GameObject newLevel = (GameObject) GameObject.Instantiate(level[UnityEngine.Random.Range(0, levelQTY)]);
			Vector3 position = newLevel.transform.position;
			// With both default offsets of 122 and a parent at y 0, z 0, the new piece lands at y
			// 122, z 122.
			position.y = Controller.levelPositionY + Ydistance;
			newLevel.transform.position = position;
			position = newLevel.transform.position;
			position.z = Controller.levelPositionZ + Zdistance;
			newLevel.transform.position = position;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public void Main ()
	{
	}
}
