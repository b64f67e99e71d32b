using UnityEngine;

[System.Serializable]
public class TimeCreator : MonoBehaviour {
	
	public int objectQTY = 1;

// create array to store prefabs 
	public GameObject[] @object ;

	/// <summary>
	/// The interval is given in seconds.
	/// </summary>
	public float interval = 1.0f;	
}
