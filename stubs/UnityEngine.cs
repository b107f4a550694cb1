// Stand-in for the Unity engine: SendMessage calls methods, private too; waits elapse in scaled time; Translate moves along world axes; scenes load by name only.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {

	public GameObject gameObject;
	public bool enabled = true;

	public T GetComponent<T> () => gameObject.GetComponent<T> ();
	public void StartCoroutine (IEnumerator routine) => Time.Run (routine);
}

public class GameObject {

	readonly List<MonoBehaviour> components = new ();
	public Transform transform = new ();
	public bool activeSelf = true;
	public GameObject gameObject => this;

	public T AddComponent<T> () where T : MonoBehaviour, new ()
	{
		T component = new T { gameObject = this };
		components.Add (component);
		return component;
	}

	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public void SetActive (bool value) => activeSelf = value;

	public void SendMessage (string methodName)
	{
		// A message with no matching method is skipped silently here, whereas Unity by default
		// logs an error when no receiver exists.
		foreach (MonoBehaviour component in components)
			component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
	}
}

public class Transform {

	public Vector3 position;
	public Quaternion rotation;

	/// <summary>
	/// Moves along world axes, whereas Unity's Translate without a Space argument moves in the
	/// object's own local space.
	/// </summary>
	public void Translate (float x, float y, float z) => position = new Vector3 (position.x + x, position.y + y, position.z + z);
}

public record struct Vector3 (float x, float y, float z);

public record struct Quaternion (Vector3 eulerAngles) {

	public static Quaternion Euler (float x, float y, float z) => new (new Vector3 (x, y, z));
}

public class WaitForSeconds (float seconds) {

	internal float left = seconds;
}

public static class Time {

	public static float timeScale = 1;
	static readonly List<IEnumerator> routines = new ();

	internal static void Run (IEnumerator routine)
	{
		if (routine.MoveNext ())
			routines.Add (routine);
	}

	public static void Pass (float seconds)
	{
		foreach (IEnumerator routine in routines.ToArray ()) {
			if (routine.Current is WaitForSeconds wait && (wait.left -= seconds * timeScale) > 0)
				continue;
			routines.Remove (routine);
			Run (routine);
		}
	}
}

public static class Application {

	public static string loadedLevelName, openedURL;
	public static bool hasQuit;

	public static void LoadLevel (string name) => loadedLevelName = name;
	public static void Quit () => hasQuit = true;
	public static void OpenURL (string url) => openedURL = url;
}
