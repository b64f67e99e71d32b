/*
 * At Start, spawns the player prefab for Controller.Player values 1 to 4 and makes it a sibling of
 * this object; any other value spawns nothing.
 */
using UnityEngine;

[System.Serializable]
public class PlayerCreator : MonoBehaviour
{
	public GameObject Player01;
	public GameObject Player02;
	public GameObject Player03;
	public GameObject Player04;
	
	public virtual void Start()
	{
		if(Controller.Player == 1)
		{
			GameObject car = (GameObject) Object.Instantiate(Player01);
			// Assigning transform.parent keeps the car's world position.
			car.transform.parent = transform.parent;
		}
		else if(Controller.Player == 2)
		{
			GameObject car = (GameObject) Object.Instantiate(Player02);
			car.transform.parent = transform.parent;
		}
		else if(Controller.Player == 3)
		{
			GameObject car = (GameObject) Object.Instantiate(Player03);
			car.transform.parent = transform.parent;
		}
		else if(Controller.Player == 4)
		{
			GameObject car = (GameObject) Object.Instantiate(Player04);
			car.transform.parent = transform.parent;
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
