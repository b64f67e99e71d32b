/*
 * Names its object "PlayerObject" at Start; Player and PlayerHandle look up that name with
 * GameObject.Find.
 */
using UnityEngine;

[System.Serializable]
public class PlayerObject : MonoBehaviour
{
	public virtual void Start()
	{
		gameObject.name = "PlayerObject";
	}
	 
	
	public virtual void Update()
	{
	}
	 
	
	public virtual void Main()
	{
	}
}
