/*
 * Removes itself at Start half the time, since Random.Range(1, 3) yields 1 or 2.
 */
using UnityEngine;

[System.Serializable]
public class Tunnel : MonoBehaviour
{
	public virtual void Start()
	{
		if(Random.Range(1, 3) == 2)
		{
			Destroy(gameObject);
		}
	}
	 
	
	public virtual void Main()
	{
	}
}
