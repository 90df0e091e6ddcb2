/*
 * Runs the title screen. Start sets up Play Games sign-in, picks 0 for Korean or 1 otherwise as
 * sysLanguage, applies saved mute settings and starts two coroutines. title_start drives the intro
 * by changing target alpha and position values, which FixedUpdate eases toward on each physics
 * step. version_chk compares a downloaded number with the built-in version and may raise the
 * update popup. A click, once enabled and while the popup is hidden, starts sign-in, fades to
 * black and, after showing an ad, loads the loading scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

public class title_script : MonoBehaviour {

	public Image talvoto_Image, bg_black_Image;
	public GameObject tab_to_play_obj;
	float target_talvoto_alpha, target_bg_black_alpha;
	float target_tap_to_play_pos_y;
	bool click_bool;

	public SpriteRenderer title_text_SpriteRenderer;
	public Image taptoplay_Image;

	public sprite_script title_text_sprite_script, taptoplay_sprite_script;

	/// <summary>
	/// 0 for Korean, 1 otherwise. It indexes the title sprites here and selects which half of the
	/// tips the loading scene uses.
	/// </summary>
	public static int sysLanguage;

	int sound_chk, music_chk;

	/// <summary>
	/// Set to 1 only by a successful sign-in callback and never reset here.
	/// </summary>
	public static int google_login_chk;

	public admob_script google_admob_admob_script;

	string new_version;
	int this_version;
	public GameObject update_pop_obj;




	void Start () {
		update_pop_obj.SetActive (false);
		// Compared against the downloaded number in version_chk.
		this_version = 2;

		GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder ().EnableSavedGames ().Build ();
		PlayGamesPlatform.InitializeInstance (config);
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate();

		Debug.Log ("Application.systemLanguage = " + Application.systemLanguage);

		sysLanguage = 1;
		if (Application.systemLanguage.ToString () == "Korean") {
			sysLanguage = 0;
		}

		click_bool = false;
		target_talvoto_alpha = 0;
		target_bg_black_alpha = 1;
		target_tap_to_play_pos_y = -400;

		// Starts fully opaque, so the screen stays black until title_start sets the target to 0.
		bg_black_Image.color = new Color(1, 1, 1, 1);

		StartCoroutine ("title_start");

		// Keeps the music object alive across scene loads.
		DontDestroyOnLoad(GameObject.Find ("music_manager"));

		// A stored 1 means muted. GetInt returns 0 when the key is absent, so sound is on by
		// default.
		music_chk = PlayerPrefs.GetInt ("MUSIC_CHK");
		sound_chk = PlayerPrefs.GetInt ("SOUND_CHK");

		if (music_chk == 1) {
			GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0;
		}

		if (sound_chk == 1) {
			GameObject.Find ("sound_title").GetComponent<AudioSource> ().volume = 0;
		}

		StartCoroutine ("version_chk");
	}

	void FixedUpdate() {
		// Inside FixedUpdate, deltaTime is the fixed step. At 0.02 s the factor is 0.1, so each
		// step closes 10% of the remaining gap.
		talvoto_Image.color = new Color(1, 1, 1, Mathf.Lerp(talvoto_Image.color.a, target_talvoto_alpha, Time.deltaTime * 5));
		bg_black_Image.color = new Color(1, 1, 1, Mathf.Lerp(bg_black_Image.color.a, target_bg_black_alpha, Time.deltaTime * 5));

		tab_to_play_obj.transform.localPosition = new Vector3(tab_to_play_obj.transform.localPosition.x, Mathf.Lerp(tab_to_play_obj.transform.localPosition.y, target_tap_to_play_pos_y, Time.deltaTime * 5), tab_to_play_obj.transform.localPosition.z);
	}

	IEnumerator version_chk() {
		WWW w = new WWW ("http://www.jalvelor.com/apk/zombieiscoming_v_chk.txt");
		yield return w;
		if (w.error != null) {
			Debug.Log ("Error .. " + w.error);
		} else {
			// Keeps only the digits, so "1.2" becomes 12, and that number is compared with
			// this_version. A text with no digits, or too many for an int, raises no popup.
			new_version = Regex.Replace(w.text, @"\D", string.Empty);
			yield return new WaitForSeconds (0.5f);
			if (int.TryParse(new_version, out int latest_version) && this_version < latest_version) {
				yield return new WaitForSeconds (1.7f);
				update_pop_open ();
			}
		}

	}

	IEnumerator title_start() {
		yield return new WaitForSeconds (0.5f);

		GameObject.Find ("music_manager").GetComponent<AudioSource> ().Play();

		target_talvoto_alpha = 1;

		yield return new WaitForSeconds (1.5f);

		target_talvoto_alpha = 0;

		yield return new WaitForSeconds (0.5f);

		title_text_SpriteRenderer.sprite = title_text_sprite_script.sprite_img [sysLanguage];
		taptoplay_Image.sprite = taptoplay_sprite_script.sprite_img [sysLanguage];

		target_bg_black_alpha = 0;
		click_bool = true;

		yield return new WaitForSeconds (1f);

		target_tap_to_play_pos_y = -220;
	}

	void update_pop_open(){
		update_pop_obj.SetActive (true);
		tab_to_play_obj.SetActive (false);
	}

	public void update_pop_close(){
		update_pop_obj.SetActive (false);
		tab_to_play_obj.SetActive (true);
	}

	public void update_click(){
		Application.OpenURL ("market://details?id=com.TALVOTO.zombieiscoming");
	}

	void OnMouseDown() {

		// Ignores clicks before the intro ends, while the update popup is shown and after the
		// first accepted click, so the scene load starts once.
		if (click_bool == true && update_pop_obj.activeSelf == false) { 			
			click_bool = false;
			// Sign-in is asynchronous, and the scene load below does not wait for its result.
			Social.localUser.Authenticate((bool success) => {
				if(success){
					google_login_chk = 1;
				}
			});

			target_bg_black_alpha = 1;

			GameObject.Find ("sound_title").GetComponent<AudioSource> ().Play();

			StartCoroutine ("scene_load");
		}
	}



	IEnumerator scene_load() {
		yield return new WaitForSeconds (0.5f);
		google_admob_admob_script.show_admob ();
		SceneManager.LoadSceneAsync ("zombie_is_coming_loading");
	}
}
