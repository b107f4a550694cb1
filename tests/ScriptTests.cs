/*
 * These xUnit tests put each script on a fresh GameObject, send it a message (OnClick by default)
 * and check the shared static state of the ad wrapper, Application and Time. Because that state
 * outlives each test, most tests first reset the fields they assert on.
 */
using UnityEngine;
using Xunit;
using static StartApp.StartAppWrapper;
using static UnityEngine.Application;

// One class: the tests share static state.
public class ScriptTests {

	static T Add<T> () where T : MonoBehaviour, new () => new GameObject ().AddComponent<T> ();

	static void Send (MonoBehaviour script, string message = "OnClick") => script.gameObject.SendMessage (message);

	[Fact]
	public void StartAddsBannerAndReadiesAd ()
	{
		// Clearing adReady first proves that a Start readied it, not an earlier test.
		adReady = false;
		Send (Add<StartappBanner> (), "Start");
		Send (Add<initstartapp> (), "Start");
		Assert.Equal ((BannerType.AUTOMATIC, BannerPosition.TOP), banner);
		Assert.True (adReady);
	}

	[Fact]
	public void MenuButtons ()
	{
		(adReady, adsShown) = (true, 0);
		Send (Add<buttonPlayClick> ());
		// An ad is ready, yet Play leaves adsShown at 0, so Play shows no ad.
		Assert.Equal (("levelmap", 0), (loadedLevelName, adsShown));
		Send (Add<buttonBackToMain> ());
		Assert.Equal ("MainMenu", loadedLevelName);
		Send (Add<buttonGoMenu> ());
		// showAd clears adReady, so adReady being true after one shown ad means Go Menu also loads
		// a new ad.
		Assert.Equal (("levelmap", 1, true), (loadedLevelName, adsShown, adReady));
		Send (Add<buttonMoreGames> ());
		Assert.Contains ("store/apps/developer", openedURL);
	}

	[Fact]
	public void EndMenuButtons ()
	{
		buttonNext2 next = Add<buttonNext2> ();
		(adReady, adsShown, loadedLevelName) = (true, 0, "level1");
		foreach (string level in "level2 level3 level4 level5 level6 levelmap levelmap".Split ()) {
			Send (next);
			Assert.Equal (level, loadedLevelName);
		}
		// Seven ads from seven clicks: since showAd needs adReady, each click loads an ad again.
		Assert.Equal (7, adsShown);
		buttonResetLevel reset = Add<buttonResetLevel> ();
		(reset.endMenu, loadedLevelName) = (new (), "level3");
		Send (reset);
		Assert.Equal ((false, "level3"), (reset.endMenu.activeSelf, loadedLevelName));
	}

	[Fact]
	public void GoAndPause ()
	{
		buttonGoClick go = Add<buttonGoClick> ();
		buttonPauseClick pause = Add<buttonPauseClick> ();
		(go.instrcution, go.btnPause, pause.pause_window, Time.timeScale) = (new (), new (), new (), 0);
		go.btnPause.SetActive (false);
		Send (go);
		// Go restarts time from 0, swaps the instructions for the pause button and disables its
		// own script.
		Assert.Equal ((false, 1f, true, false), (go.instrcution.activeSelf, Time.timeScale, go.btnPause.activeSelf, go.enabled));
		Send (pause);
		Assert.Equal ((0f, true), (Time.timeScale, pause.pause_window.activeSelf));
		Send (pause);
		Assert.Equal ((1f, false), (Time.timeScale, pause.pause_window.activeSelf));
	}

	[Fact]
	public void ReloadLiftsCarBelowY3 ()
	{
		buttonReloadClick reload = Add<buttonReloadClick> ();
		reload.car = new GameObject ();
		Transform car = reload.car.transform;
		car.rotation = Quaternion.Euler (0, 90, 90);
		Send (reload);
		// The rotation (0, 90, 90) becomes (0, 180, 0), and y rises from 0 to 3, where a second
		// reload leaves it.
		Assert.Equal ((Quaternion.Euler (0, 180, 0), 3f), (car.rotation, car.position.y));
		Send (reload);
		Assert.Equal (3, car.position.y);
	}

	[Fact]
	public void ExitQuitsHalfAGameSecondLater ()
	{
		(adReady, adsShown, hasQuit, Time.timeScale) = (false, 0, false, 0.5f);
		Send (Add<buttonExitGame> ());
		// At timeScale 0.5, 0.9 s is 0.45 game seconds: the ad has already shown, but quitting
		// still waits. Another 0.2 s makes 0.55, and the game quits.
		Time.Pass (0.9f);
		Assert.Equal ((1, false), (adsShown, hasQuit));
		Time.Pass (0.2f);
		Assert.True (hasQuit);
	}

	[Fact]
	public void KeyLabelShowsKeyCount ()
	{
		labelKeycontroller keys = Add<labelKeycontroller> ();
		UILabel label = keys.gameObject.AddComponent<UILabel> ();
		CoinController.keyCount = 3;
		Send (keys, "Update");
		Assert.Equal ("3", label.text);
	}
}
