/*
 * Toggles pause: each click flips time scale between 0 and 1 and shows or hides the pause window
 * to match.
 */
using UnityEngine;

public class buttonPauseClick : MonoBehaviour {

	public GameObject pause_window;
	/// <summary>
	/// Starts false, so the first click pauses.
	/// </summary>
	private bool paused;

	void OnClick ()
	{
		if (!paused) {
			Time.timeScale = 0;
			paused = true;
			pause_window.gameObject.SetActive (true);
		} else {
			Time.timeScale = 1;
			paused = false;
			pause_window.gameObject.SetActive (false);
		}
	}
}
