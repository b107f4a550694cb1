/*
 * Rights the car on click and lifts it if it sits low.
 */
using UnityEngine;

public class buttonReloadClick : MonoBehaviour {

	public GameObject car;

	void OnClick ()
	{
		car.transform.rotation = Quaternion.Euler (0, 180, 0);
		// Only a car below y = 3 is lifted; after the reset rotation its local up matches world
		// up.
		if (car.transform.position.y < 3f) {
			car.transform.Translate (0f, 3f, 0f);
		}
	}
}
