using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class RotateWheels : MonoBehaviour
{
	public virtual void Update()
	{
		// Scaled by deltaTime so the spin rate does not depend on frame rate.
		float newX = transform.rotation.x + 320 * Time.deltaTime;
		Quaternion wheelRotation = transform.rotation;
		wheelRotation.x = newX;
		transform.rotation = wheelRotation;
	}
	 
	
	public virtual void Main()
	{
	}
}
