/*
 * Every frame, resets the object's world Y Euler angle to zero while keeping X and Z, which
 * cancels any turn about the vertical axis.
 */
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
	
	public virtual void Update ()
	{
		Vector3 eulerAngles = base.transform.eulerAngles;
		eulerAngles.y = 0;
		base.transform.eulerAngles = eulerAngles;
	}
	
	public virtual void Main ()
	{
	}
}
