/*
 * On a left-click release over this GUI texture, spawns the ShowAds and BackGroundLoading prefabs,
 * plays this object's audio, then destroys the parent object holding the button.
 */
using System;
using UnityEngine;

[Serializable]
public class ScoreTableButtonRestart : MonoBehaviour
{
	public GameObject ShowAds;

	public GameObject BackGroundLoading;

	public ScoreTableButtonRestart()
	{
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonUp(0) && guiTexture.HitTest(Input.mousePosition))
		{
			UnityEngine.Object.Instantiate(ShowAds);
			audio.Play();
			UnityEngine.Object.Instantiate(BackGroundLoading);
			UnityEngine.Object.Destroy(transform.parent.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
