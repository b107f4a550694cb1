/*
 * Each frame, writes CoinController.keyCount into this object's UILabel text.
 */
using UnityEngine;

public class labelKeycontroller : MonoBehaviour {

	void Start () {

	}

	void Update () {
		UILabel lbl = GetComponent<UILabel> ();
		// Concatenating string.Empty turns the count into its string form.
		lbl.text = CoinController.keyCount + string.Empty;
	}
}
