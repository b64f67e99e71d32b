/*
 * Runs the player's actions and pickups during a run. Update checks the keys each frame while
 * Controller.canPlay is set and starts the Jump and Crouch coroutines, which shut each other out
 * through the shared canAct flag and restore it after timed waits. The fall coroutines set fall
 * and Controller.crashed and spawn the score table a second later. Because fall is then set, an
 * unfinished jump or crouch leaves its flags cleared. Pickup handlers add to Controller's static
 * score state, play a sound, show a message and place an effect just ahead of the player.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Player : MonoBehaviour
{
	public float speed = 200;
	public int acceleration = 200;
	public bool canJump = true;
	[System.NonSerialized]
	public static bool isJumping = false;
	public bool canCrouch = true;
	public bool canAct = true;
	public bool fall;
	/// <summary>
	/// Index 1 to 4 of the money chime clip played next. Each money pickup raises it by one, up to
	/// 4, and Update resets it to 1 once moneyPitchCount decays below 1.
	/// </summary>
	public int moneyAddPitch = 1;
	/// <summary>
	/// Decaying timer for the chime: each money pickup adds 10 and Update removes 30 per second, so
	/// pickups less than about a third of a second apart keep raising the pitch.
	/// </summary>
	public float moneyPitchCount = 1;
	public float JumpSpeed = 100;
	public float distToGround;
	/// <summary>
	/// Random.Range excludes its upper bound, so Jump picks 1 to 5, one value per jump clip.
	/// </summary>
	public int trick = 1;
	public AudioClip skateJump;
	public AudioClip skateLand;
	public AudioClip ouch;
	public AudioClip moneyAdd01;
	public AudioClip moneyAdd02;
	public AudioClip moneyAdd03;
	public AudioClip moneyAdd04;
	public AudioClip magnetSound;
	public AudioClip timesSound;
	public GameObject scoreTable;
	public GameObject magnetGUI;
	public GameObject moneyEffect;
	public GameObject timesEffect;
	public GameObject magnetEffect;
	public GameObject playerObject;
	public GameObject playerShadow;
	public GameObject MessageMoneySmall;
	public GameObject MessageMoneyMedium;
	public GameObject MessageTimesAdd;
	public GameObject MessageTime30;
	public AnimationClip jump01;
	public AnimationClip jump02;
	public AnimationClip jump03;
	public AnimationClip jump04;
	public AnimationClip jump05;
	public AnimationClip crouch01;
	public AnimationClip fall01;
	public AnimationClip fall02;
	
	//Get first things right
	public virtual IEnumerator Start()
	{
		// The short wait gives PlayerObject.Start time to rename its object, so the Find below can
		// match the name "PlayerObject".
		yield return new WaitForSeconds(0.1f);
		transform.name = "Player";
		//find main parts of player
		playerObject = GameObject.Find("PlayerObject");
		playerShadow = GameObject.Find("PlayerShadow");
		//preset some booleans
		canCrouch = true;
		canAct = true;
		fall = false;
		canJump = true;
		isJumping = false;
	}
	 
	
	//The things player can do
	public virtual void Update()
	{
		// Pitch decay: after one pickup the count is 11, so about 0.34 seconds at 30 per second
		// brings it under 1 and the chime restarts at moneyAdd01. Once under 1, it stops decaying.
		if(moneyPitchCount > 1)
		{
			if(!(moneyPitchCount <= -1))
			{
				moneyPitchCount -= 30 * Time.deltaTime;
			}
			if(!(moneyPitchCount >= 1))
			{
				moneyAddPitch = 1;
			}
		}
		//if player can play
		if(Controller.canPlay == true)
		{
			// The default clip plays only while neither a jump nor a crouch holds its flag
			// cleared.
			if(canJump == true && canCrouch == true)
			{
				//normal animation
				playerObject.animation.Play();
			}
			
			//space to jump
			if(Input.GetKey("space") && Controller.canPlay == true)
			{
				// GetKey fires every frame the key is held, so a coroutine starts each frame. Jump
				// returns at once unless canJump and canAct are both set.
				StartCoroutine(Jump());
			}
			//s to crouch
			if(Input.GetKeyDown(KeyCode.S) && Controller.canPlay == true)
			{
				StartCoroutine(Crouch());
			}
			
			// After a crash, any Controller.maxSpeed above 2 is dropped to 1.
			if(fall == true && !(Controller.maxSpeed <= 2))
			{
				Controller.maxSpeed = 1;
			}
		}
	}
	 
	
	//jumping
	public virtual IEnumerator Jump()
	{
		if(canJump == true && canAct == true)
		{
			// Timeline: Trick runs at 0.2 s, isJumping clears at 0.3 s, the landing sound plays at
			// 0.5 s and the flags are restored at 0.63 s, the same length a crouch takes.
			isJumping = true;
			canJump = false;
			canAct = false;
			trick = Random.Range(1, 6);
			if(trick == 1)
			{
				playerObject.animation.Play(jump01.name);
			}
			if(trick == 2)
			{
				playerObject.animation.Play(jump02.name);
			}
			if(trick == 3)
			{
				playerObject.animation.Play(jump03.name);
			}
			if(trick == 4)
			{
				playerObject.animation.Play(jump04.name);
			}
			if(trick == 5)
			{
				playerObject.animation.Play(jump05.name);
			}
			audio.Stop();
			audio.PlayOneShot(skateJump);
			yield return new WaitForSeconds(0.2f);
			Trick();
			yield return new WaitForSeconds(0.1f);
			isJumping = false;
			yield return new WaitForSeconds(0.2f);
			// A fall during the jump sets fall, so the flags stay cleared and no further jump,
			// crouch or default animation starts.
			if(!fall)
			{
				audio.PlayOneShot(skateLand);
				audio.Play();
				yield return new WaitForSeconds(0.13f);
				canJump = true;
				canAct = true;
			}
		}
	}
	 
	
	//crouch
	public virtual IEnumerator Crouch()
	{
		if(canCrouch == true && canAct == true)
		{
			canCrouch = false;
			canAct = false;
			playerObject.animation.Play(crouch01.name);
			yield return new WaitForSeconds(0.63f);
			// After a crash during the crouch, the flags stay false, as after a jump.
			if(!fall)
			{
				canCrouch = true;
				canAct = true;
			}
		}
	}
	 
	
	//fall
	public virtual IEnumerator Fall()
	{
		// Skipped while a jump is under way, since Jump clears canJump.
		if(canJump == true)
		{
			audio.Stop();
			audio.PlayOneShot(ouch);
			canJump = false;
			canCrouch = false;
			playerObject.animation.Play(fall01.name);
			Controller.crashed = true;
			fall = true;
			yield return new WaitForSeconds(1);
			Instantiate(scoreTable);
		}
	}
	 
	
	//fall
	public virtual IEnumerator FallUp()
	{
		// Skipped while a crouch is under way, since Crouch clears canCrouch.
		if(canCrouch == true)
		{
			audio.Stop();
			audio.PlayOneShot(ouch);
			canJump = false;
			canCrouch = false;
			playerObject.animation.Play(fall02.name);
			Controller.crashed = true;
			fall = true;
			yield return new WaitForSeconds(1);
			Instantiate(scoreTable);
		}
	}
	 
	
	/// <summary>
	/// Unlike the two falls above, this runs with no flag check, so it also ends a run mid-jump or
	/// mid-crouch.
	/// </summary>
	public virtual IEnumerator FallUpDown()
	{
		audio.Stop();
		audio.PlayOneShot(ouch);
		canJump = false;
		canCrouch = false;
		playerObject.animation.Play(fall02.name);
		Controller.crashed = true;
		fall = true;
		yield return new WaitForSeconds(1);
		Instantiate(scoreTable);
	}
	 
	
	//money smaller
	public virtual void MoneyAddSmall()
	{
		//play sound
		if(moneyAddPitch == 1)
		{
			audio.PlayOneShot(moneyAdd01);
		}
		if(moneyAddPitch == 2)
		{
			audio.PlayOneShot(moneyAdd02);
		}
		if(moneyAddPitch == 3)
		{
			audio.PlayOneShot(moneyAdd03);
		}
		if(moneyAddPitch == 4)
		{
			audio.PlayOneShot(moneyAdd04);
		}
		//add money
		if(moneyAddPitch < 4)
		{
			moneyAddPitch++;
		}
		moneyPitchCount += 10;
		// The score is scaled by the multiplier: with Controller.times at 3, this adds 150; the
		// medium pickup adds twice as much.
		Controller.money += 50 * Controller.times;
		Instantiate(this.MessageMoneySmall);
		//money effect
		GameObject EffectAdd = (GameObject) Object.Instantiate(moneyEffect);
		//place effect
		Vector3 effectPosition = EffectAdd.transform.position;
		// Moves the effect to the player's x and y and 0.6 units further along z, one axis at a
		// time since transform.position returns a copy.
		effectPosition.x = transform.position.x;
		EffectAdd.transform.position = effectPosition;
		effectPosition = EffectAdd.transform.position;
		effectPosition.y = transform.position.y;
		EffectAdd.transform.position = effectPosition;
		effectPosition = EffectAdd.transform.position;
		effectPosition.z = transform.position.z + 0.6f;
		EffectAdd.transform.position = effectPosition;
	}
	 
	
	//money medium
	public virtual void MoneyAddMedium()
	{
		//play sound
		if(moneyAddPitch == 1)
		{
			audio.PlayOneShot(moneyAdd01);
		}
		if(moneyAddPitch == 2)
		{
			audio.PlayOneShot(moneyAdd02);
		}
		if(moneyAddPitch == 3)
		{
			audio.PlayOneShot(moneyAdd03);
		}
		if(moneyAddPitch == 4)
		{
			audio.PlayOneShot(moneyAdd04);
		}
		//add money
		if(moneyAddPitch < 4)
		{
			moneyAddPitch++;
		}
		moneyPitchCount += 10;
		Controller.money += 100 * Controller.times;
		Instantiate(this.MessageMoneyMedium);
		//money effect
		GameObject EffectAdd = (GameObject) Object.Instantiate(moneyEffect);
		//place effect
		Vector3 effectPosition = EffectAdd.transform.position;
		effectPosition.x = transform.position.x;
		EffectAdd.transform.position = effectPosition;
		effectPosition = EffectAdd.transform.position;
		effectPosition.y = transform.position.y;
		EffectAdd.transform.position = effectPosition;
		effectPosition = EffectAdd.transform.position;
		effectPosition.z = transform.position.z + 0.6f;
		EffectAdd.transform.position = effectPosition;
	}
	 
	
	//money bigger
	public virtual void TimesAdd()
	{
		//play sound
		audio.PlayOneShot(timesSound);
		//add times
		Controller.times++;
		Instantiate(MessageTimesAdd);
		//times effect
		GameObject EffectAdd = (GameObject) Object.Instantiate(timesEffect);
		//place effect
		Vector3 effectPosition = EffectAdd.transform.position;
		effectPosition.x = transform.position.x;
		EffectAdd.transform.position = effectPosition;
		effectPosition = EffectAdd.transform.position;
		effectPosition.y = transform.position.y;
		EffectAdd.transform.position = effectPosition;
		effectPosition = EffectAdd.transform.position;
		effectPosition.z = transform.position.z + 0.6f;
		EffectAdd.transform.position = effectPosition;
	}
	 
	
	//add magnet to collect money
	public virtual void MagnetAdd()
	{
		//play sound
		audio.PlayOneShot(magnetSound);
		// The sound plays on every magnet pickup, but the GUI and effect are created only while no
		// magnet is active, so repeat pickups do not stack them.
		if(!Controller.magnet)
		{
			//instantiate the GUI
			Instantiate(magnetGUI);
			Controller.magnet = true;
			//magnet effect
			GameObject EffectAdd = (GameObject) Object.Instantiate(magnetEffect);
			//place effect
			Vector3 effectPosition = EffectAdd.transform.position;
			effectPosition.x = transform.position.x;
			EffectAdd.transform.position = effectPosition;
			effectPosition = EffectAdd.transform.position;
			effectPosition.y = transform.position.y;
			EffectAdd.transform.position = effectPosition;
			effectPosition = EffectAdd.transform.position;
			effectPosition.z = transform.position.z + 0.6f;
			EffectAdd.transform.position = effectPosition;
		}
	}
	 
	
	//add 30 seconds, which the message hands on to the countdown
	public virtual void AddTime30()
	{
		Instantiate(MessageTime30);
	}
	
	public virtual void Trick()
	{
	}
	 
	
	public virtual void Main()
	{
	}
}
