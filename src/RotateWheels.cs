using UnityEngine;

[System.Serializable]
public class RotateWheels : MonoBehaviour
{
	public virtual void Update()
	{
		// Scaled by deltaTime so the spin rate does not depend on frame rate.
		// Turns 320 degrees per second around the wheel's own x axis.
		float newX = 320 * Time.deltaTime;
		Quaternion wheelRotation = transform.rotation * Quaternion.Euler(new Vector3(newX, 0, 0));
		transform.rotation = wheelRotation;
	}
	 
	
	public virtual void Main()
	{
	}
}
