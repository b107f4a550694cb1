/*
 * Click handler that opens a fixed developer store page URL outside the game.
 */
using UnityEngine;

public class buttonMoreGames : MonoBehaviour {

	void OnClick ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
}
