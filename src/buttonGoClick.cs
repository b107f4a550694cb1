/*
 * Starts play by hiding the instruction object, restoring normal time scale, showing the pause
 * button and disabling this component.
 */
using UnityEngine;

public class buttonGoClick : MonoBehaviour {

	public GameObject instrcution;
	public GameObject btnPause;

	void OnClick ()
	{
		instrcution.gameObject.SetActive (false);
		Time.timeScale = 1;
		btnPause.gameObject.SetActive(true);
		enabled = false;
	}
}
