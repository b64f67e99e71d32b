// Stand-in for the Play Games leaderboard service (GoogleGPGS): no game service can be had here, so it
// keeps the best score of each board in memory and prints a board when asked to show it.
using System.Collections.Generic;
using UnityEngine;

public class GoogleGPGS
{
	static GoogleGPGS instance;
	readonly Dictionary<string, long> best = new Dictionary<string, long>();

	public static GoogleGPGS Instance ()
	{
		return instance ?? (instance = new GoogleGPGS());
	}

	public void SubmitScore (string board, long score)
	{
		long old;
		if (!best.TryGetValue(board, out old) || score > old)
			best[board] = score;
		Debug.Log("GoogleGPGS: score " + score + " submitted to " + board);
	}

	public void ShowLeaderboard (string board)
	{
		long score;
		Debug.Log("GoogleGPGS: leaderboard " + board + (best.TryGetValue(board, out score) ? ": best " + score : ": no scores"));
	}
}
