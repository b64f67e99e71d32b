/*
 * Settles a finished run when the score table appears, updating and saving Controller's counters;
 * Update keeps the label showing the run's total.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ScoreTableTotal : MonoBehaviour
{
	public GameObject newHighScore;

	public GameObject nextLevel;

	public GameObject levelComplete;

	public GameObject restart;

	public GameObject levelFailed;

	public ScoreTableTotal()
	{
	}

	public virtual IEnumerator Start()
	{
		Controller.Rate++;
		PlayerPrefs.SetInt("Rate", Controller.Rate);
		// The cast truncates toward zero, so a sum of 42.7 becomes 42.
		Controller.total = (int)(Controller.money + Controller.distance);
		Controller.totalMoney += Controller.total;
		PlayerPrefs.SetInt("TotalMoney", Controller.totalMoney);
		// A tie also counts as a new record, and the high-score prefab appears 0.6 seconds later.
		if (Controller.total >= Controller.record)
		{
			Controller.record = Controller.total;
			PlayerPrefs.SetInt("Record", Controller.record);
			yield return new WaitForSeconds(0.6f);
			UnityEngine.Object.Instantiate(newHighScore);
		}
	}

	public virtual void Update()
	{
		guiText.text = "$ " + Controller.total.ToString();
	}

	public virtual void Crashed()
	{
	}

	public virtual void Main()
	{
	}
}
