/*
 * On click, shows an ad, requests the next one, and loads the levelmap scene.
 */
using UnityEngine;

public class buttonGoMenu : MonoBehaviour {

	void OnClick ()
	{
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd ();
		Application.LoadLevel ("levelmap");
	}
}
