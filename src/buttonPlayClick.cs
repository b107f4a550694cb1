/*
 * Click handler that loads the levelmap scene directly, with no ad call.
 */
using UnityEngine;

public class buttonPlayClick : MonoBehaviour {

	void OnClick ()
	{
		Application.LoadLevel("levelmap");
	}
}
