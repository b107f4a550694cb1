/*
 * Hides the end menu, then reloads the currently loaded scene to restart the level.
 */
using UnityEngine;

public class buttonResetLevel : MonoBehaviour {

	public GameObject endMenu;

	void OnClick ()
	{
		endMenu.gameObject.SetActive (false);
		Application.LoadLevel (Application.loadedLevelName);
	}
}
