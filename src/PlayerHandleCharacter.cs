/*
 * Turns a one-finger swipe into a jump or a crouch. The first touch's start and end points give a
 * direction, and a mostly vertical swipe sends Jump (upward) or Crouch (downward) to this object's
 * components.
 */
using UnityEngine;

[System.Serializable]
public class PlayerHandleCharacter : MonoBehaviour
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
		//mobile swipe
		if(Input.touches.Length > 0)
		{
			Touch t = Input.GetTouch(0);
			if(t.phase == TouchPhase.Began)
			{
				firstPressPos = new Vector2(t.position.x, t.position.y);
			}
			if(t.phase == TouchPhase.Ended)
			{
				secondPressPos = new Vector2(t.position.x, t.position.y);
				currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
				// Normalizing makes the thresholds depend on direction only: a swipe of (30, 100)
				// becomes about (0.29, 0.96), which is upward with |x| under 0.5, so Jump is sent.
				// A zero-length tap matches neither branch.
				currentSwipe.Normalize();
				//swipe up
				if(!(currentSwipe.y <= 0))
				{
					if(!(currentSwipe.x <= -0.5f))
					{
						if(!(currentSwipe.x >= 0.5f))
						{
							SendMessage("Jump", SendMessageOptions.DontRequireReceiver);
						}
					}
				}
				//swipe down
				if(!(currentSwipe.y >= 0))
				{
					if(!(currentSwipe.x <= -0.5f))
					{
						if(!(currentSwipe.x >= 0.5f))
						{
							SendMessage("Crouch", SendMessageOptions.DontRequireReceiver);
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
