/*
 * Click handler that loads the MainMenu scene, replacing the current one.
 */
using UnityEngine;

public class buttonBackToMain : MonoBehaviour {

	void OnClick ()
	{
		Application.LoadLevel("MainMenu");
	}
}
