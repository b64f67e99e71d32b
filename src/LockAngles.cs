using System;
using UnityEngine;

[Serializable]
public class LockAngles : MonoBehaviour
{
	public LockAngles ()
	{
	}
	
	public virtual void Start ()
	{
	}
	
	/// <summary>
	/// Zeroes only the yaw every frame, leaving pitch and roll free.
	/// </summary>
	public virtual void Update ()
	{
		int num = 0;
		Vector3 vector = base.transform.eulerAngles;
		vector.y = num;
		base.transform.eulerAngles = vector;
	}
	
	public virtual void Main ()
	{
	}
}
