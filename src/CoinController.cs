/*
 * Holds one static key count, which the key label displays on Update.
 */
using UnityEngine;

public class CoinController : MonoBehaviour {

	public static int keyCount;
}
