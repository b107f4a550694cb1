/*
 * Runs a top-level walkthrough of the game. Each script is built on its own GameObject with Add,
 * and its object fields are filled in. Start, OnClick and Update messages are then sent in the
 * order a player would trigger them. After each step, Print shows only the status values that
 * changed.
 */
using UnityEngine;
using static StartApp.StartAppWrapper;
using static UnityEngine.Application;

// Plays the engine's part through a game, printing what each step changed.
buttonGoClick go = Add<buttonGoClick> ();
buttonPauseClick pause = Add<buttonPauseClick> ();
buttonReloadClick reload = Add<buttonReloadClick> ();
buttonResetLevel reset = Add<buttonResetLevel> ();
buttonNext2 next = Add<buttonNext2> ();
labelKeycontroller keys = Add<labelKeycontroller> ();
UILabel label = keys.gameObject.AddComponent<UILabel> ();
(go.instrcution, go.btnPause, pause.pause_window, reload.car, reset.endMenu) = (new (), new (), new (), new (), new ());
Transform car = reload.car.transform;
car.rotation = Quaternion.Euler (0, 0, 90);
string last = "";

LoadLevel ("MainMenu");
Send ("Start", Add<StartappBanner> (), Add<initstartapp> ());
Send ("OnClick", Add<buttonPlayClick> ());
LoadLevel ("level1");
Send ("OnClick", go, pause, pause, reload);
CoinController.keyCount = 3;
Send ("Update", keys);
// From level1, six Next clicks lead through level2 to level6 and then to levelmap.
Send ("OnClick", next, next, next, next, next, next, reset, Add<buttonGoMenu> (), Add<buttonBackToMain> (), Add<buttonMoreGames> (), Add<buttonExitGame> ());
Time.Pass (0.5f);
Print ("Half a second later");

static T Add<T> () where T : MonoBehaviour, new () => new GameObject ().AddComponent<T> ();

void Send (string message, params MonoBehaviour[] scripts)
{
	foreach (MonoBehaviour script in scripts) {
		script.gameObject.SendMessage (message);
		Print (message + " " + script.GetType ().Name);
	}
}

void Print (string step)
{
	string now = $"scene {loadedLevelName}; timeScale {Time.timeScale}; ad ready {adReady}; ads {adsShown}; banner {banner}; instructions {go.instrcution.activeSelf}; "
		+ $"end menu {reset.endMenu.activeSelf}; keys {label.text}; car {car.rotation.eulerAngles} y {car.position.y}; URL {openedURL}; quit {hasQuit}";
	// Except is a set difference, so any part unchanged since the last print is dropped and
	// repeated parts show once.
	Console.WriteLine (step + ": " + string.Join ("; ", now.Split ("; ").Except (last.Split ("; "))));
	last = now;
}
