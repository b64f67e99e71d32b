using UnityEngine;

[System.Serializable]
public class ItemLocked : MonoBehaviour {
	
	public int item = 2;
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// The lock overlay destroys itself once its item is unlocked. Values other than 2, 3 or 4
		// keep it forever.
		if (item == 2 && !Controller.Item02isLocked)
			Destroy(this.gameObject);
		if (item == 3 && !Controller.Item03isLocked)
			Destroy(this.gameObject);
		if (item == 4 && !Controller.Item04isLocked)
			Destroy(this.gameObject);
	}
}
