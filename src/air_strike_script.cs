/*
 * The air-strike effect: air_strike_act sweeps it across the screen from left to right and parks
 * it off-screen again when done.
 */
using System.Collections;
using UnityEngine;

public class air_strike_script : MonoBehaviour {

	void Start () {
		transform.localPosition = new Vector3 (-1500, 0, 0);
	}

	public void air_strike_act () {
		StartCoroutine ("air_strike_sweep");
	}

	IEnumerator air_strike_sweep () {
		for (float x = -900; x <= 900; x += 100) {
			transform.localPosition = new Vector3 (x, 0, 0);
			yield return new WaitForSeconds (0.05f);
		}
		transform.localPosition = new Vector3 (-1500, 0, 0);
	}
}
