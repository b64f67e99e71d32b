/*
 * A trigger: when the Player enters it, it spawns the location prefab 70 units ahead of the player
 * on z and then destroys itself, so it fires only once.
 */
using System;
using UnityEngine;

#pragma warning disable 109

[Serializable]
public class CityCreator : MonoBehaviour
{
	public GameObject location;
	
	public Transform main;
	
	public void Start ()
	{
		main = GameObject.Find("Player").transform;
		// Every time one of these starts, it also raises the Controller's audio pitch by one small
		// step.
		GameObject.Find("Controller").SendMessage("PitchAdd", UnityEngine.SendMessageOptions.DontRequireReceiver);
	}
	
	public void OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			GameObject city = (GameObject) GameObject.Instantiate(location);
			Vector3 position = city.transform.position;
			position.z = main.transform.position.z + 70;
			city.transform.position = position;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public void Main ()
	{
	}
}
