using UnityEngine;
using StartApp;

public class StartappBanner : MonoBehaviour {

	void Start () {
		// Runs once per component instance, before its first frame update.
		StartAppWrapper.addBanner (StartAppWrapper.BannerType.AUTOMATIC, StartAppWrapper.BannerPosition.TOP);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
