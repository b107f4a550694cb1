/*
 * Advances to the next level by first showing an ad and requesting another, then mapping the
 * loaded scene name to its successor.
 */
using UnityEngine;

public class buttonNext2 : MonoBehaviour {
	void OnClick ()
	{
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd ();
		// level1 through level5 each load the next numbered level, level6 returns to levelmap, and
		// any other scene name loads nothing.
		if (Application.loadedLevelName == "level1")
		{
			Application.LoadLevel ("level2");
		}
		else if (Application.loadedLevelName == "level2")
		{
			Application.LoadLevel ("level3");
		}
		else if (Application.loadedLevelName == "level3")
		{
			Application.LoadLevel ("level4");
		}
		else if (Application.loadedLevelName == "level4")
		{
			Application.LoadLevel ("level5");
		}
		else if (Application.loadedLevelName == "level5")
		{
			Application.LoadLevel ("level6");
		}
		else if (Application.loadedLevelName == "level6")
		{
			Application.LoadLevel ("levelmap");
		}
	}
}
