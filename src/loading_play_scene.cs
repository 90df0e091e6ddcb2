/*
 * Shows a random tip sprite chosen by the player's language, then waits half a second and starts
 * loading the play scene asynchronously.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class loading_play_scene : MonoBehaviour {

	public SpriteRenderer tip_SpriteRenderer;
	public sprite_script tip_sprite_script;



	void Start () {
		StartCoroutine("loading_start");

		// The int overload returns 0..7. Non-Korean players get 8 added, so they see tips 8..15.
		int ran_num = Random.Range (0, 8);
		int lan_num;
		if (title_script.sysLanguage == 1) {
			lan_num = 8;
		} else {
			lan_num = 0;
		}

		tip_SpriteRenderer.sprite = tip_sprite_script.sprite_img[ran_num + lan_num];
	}

	IEnumerator loading_start() {
		System.GC.Collect ();
		yield return new WaitForSeconds (0.5f);
		SceneManager.LoadSceneAsync ("zombie_is_coming_play");
	}
}
