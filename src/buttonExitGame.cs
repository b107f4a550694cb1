/*
 * On click, requests and shows an ad, then a coroutine quits the application after a half-second
 * wait.
 */
using UnityEngine;
using System.Collections;

public class buttonExitGame : MonoBehaviour {
	
	void OnClick ()
	{
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		StartCoroutine(exitApp());
	}

	IEnumerator exitApp()
	{
		yield return new WaitForSeconds (0.5f);
		Application.Quit();
	}
}
