/*
 * While Controller.canPlay is set and Controller.crashed is not, moves this object forward along z
 * each frame. It also tilts the object around z, following the accelerometer by default or the
 * arrow keys when mouse is set.
 */
using UnityEngine;

[System.Serializable]
public class PlayerHandle : MonoBehaviour
{
	public float zRot;
	public float zRot2;
	public float targetRot;
	public float targetRot2;
	public bool mouse = false;
	//Get the player areas
	public GameObject player;
	public GameObject playerObject;
	public virtual void Start()
	{
		playerObject = GameObject.Find("PlayerObject");
	}
	 
	
	//Document fingers
	public Vector2 firstPressPos;
	
	public Vector2 secondPressPos;
	
	public Vector2 currentSwipe;
	 
	
	public virtual void Update()
	{
		//Move the player forward
		if(Controller.canPlay == true && !Controller.crashed)
		{
			// The distance scales with frame time: at a Speed of 10 and 60 frames per second, the
			// object moves about 0.17 units a frame.
			float newZ = transform.position.z + Controller.Speed * Time.deltaTime;
			Vector3 newPosition = transform.position;
			newPosition.z = newZ;
			transform.position = newPosition;
			//calculate side rotation
			if(!(transform.localRotation.z <= -68))
			{
				if(!(transform.localRotation.z >= 68))
				{
					//if using accelerometer
					if(!mouse)
					{
						targetRot = Input.acceleration.y * 160;
						// Eases toward the target, closing about 8% of the gap each frame at 60
						// frames per second; an acceleration.y of 0.5 targets 80 degrees, which is
						// applied negated.
						zRot = Mathf.Lerp(zRot, targetRot, Time.deltaTime * 5);
						transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -zRot));
					}
					//if using keybord - for developers
					else
					{
						//rotate right
						if(Input.GetKey("right"))
						{
							// Changes the raw quaternion z component by 1.2 per second, not an
							// angle in degrees.
							float rightZ = transform.localRotation.z + 1.2f * Time.deltaTime;
							Quaternion rightRotation = transform.localRotation;
							rightRotation.z = rightZ;
							transform.localRotation = rightRotation;
						}
						//rotate left
						if(Input.GetKey("left"))
						{
							float leftZ = transform.localRotation.z - 1.2f * Time.deltaTime;
							Quaternion leftRotation = transform.localRotation;
							leftRotation.z = leftZ;
							transform.localRotation = leftRotation;
						}
					}
				}
			}
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
