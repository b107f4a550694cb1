/*
 * Requests an ad once when the component starts; Update does nothing.
 */
using UnityEngine;

public class initstartapp : MonoBehaviour {
	
	void Start () {
		StartApp.StartAppWrapper.loadAd();
	}
	
	void Update () {

	}
}
