/*
 * Sets the points target for the current level in Start, storing the real goal in
 * Controller.objective and a value one thousand times smaller for display. Update then redraws
 * that value as text every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class LoadingObjective : MonoBehaviour
{
	public float objectiveShow;
	
	public LoadingObjective ()
	{
		this.objectiveShow = 10;
	}
	
	public virtual void Start ()
	{
		// Levels outside 1 to 4 leave Controller.objective unchanged and show the constructor's
		// 10, drawn as "$ 10.000 pts".
		if (Controller.level == 1) {
			this.objectiveShow = 4;
			Controller.objective = 4000;
		}
		if (Controller.level == 2) {
			this.objectiveShow = 8;
			Controller.objective = 8000;
		}
		if (Controller.level == 3) {
			this.objectiveShow = 12;
			Controller.objective = 12000;
		}
		if (Controller.level == 4) {
			this.objectiveShow = 20;
			Controller.objective = 20000;
		}
	}
	
	public virtual void Update ()
	{
		this.guiText.text = "$ " + this.objectiveShow.ToString ("f3") + " pts";
	}
	
	public virtual void Main ()
	{
	}
}
