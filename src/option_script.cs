/*
 * Runs the options panel. At start it loads the music and sound mute flags from PlayerPrefs and
 * applies them; its buttons toggle and save those flags and sign in to or out of Google Play
 * Games. On request it computes a combined attack figure and reports it to leaderboards along with
 * the kill count. Opening works only from PLAY and sets OPTION, while closing sets PLAY again.
 * Other buttons open achievements, the store listing or an Android share sheet, or wipe every
 * PlayerPrefs key and reload the title scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine.SocialPlatforms;

public class option_script : MonoBehaviour {

	/// <summary>
	/// 0 means playing and 1 means muted, and the same value indexes each on/off sprite list.
	/// PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with both on.
	/// </summary>
	private int music_chk;
	private int sound_chk;

	public GameObject score_obj;
	public Image bg_black_option_Image;

	public GameObject option_box_obj;
	public GameObject option_text_obj;

	public Image option_music_onoff_Image;
	public Image option_sound_onoff_Image;

	public sprite_script option_music_onoff_sprite_script;
	public sprite_script option_sound_onoff_sprite_script;

	public Image option_login_btn_Image;
	public sprite_script option_login_btn_sprite_script;

	public Image option_login_btn_text_on;
	public Image option_login_btn_text_off;

	public GameObject zombie_obj;
	public zombie_script zombie_obj_zombie_script;
	public AudioSource sound_manager_AudioSource;
	public GameObject data_chk_pop_obj;		

	/// <summary>
	/// Scratch values that only ranking_view fills; nothing carries over between calls.
	/// </summary>
	private int friend_7_att;
	private int friend_7_damage;

	private int friend_6_att;
	private int friend_6_damage;

	private int friend_5_att;
	private int friend_5_damage;

	private int friend_4_att;
	private int friend_4_damage;

	private int friend_3_att;
	private int friend_3_damage;

	private int friend_2_att;
	private int friend_2_damage;

	private int friend_1_att;
	private int friend_1_damage;

	private int player_att;
	private int player_damage;

	private int striking_power_total;


	// Use this for initialization
	void Start () {
		music_chk = PlayerPrefs.GetInt ("MUSIC_CHK");
		sound_chk = PlayerPrefs.GetInt ("SOUND_CHK");

		option_music_onoff_Image.sprite = option_music_onoff_sprite_script.sprite_img [music_chk];
		option_sound_onoff_Image.sprite = option_sound_onoff_sprite_script.sprite_img [sound_chk];

		// Sound volume is set either way, to 0 or 0.5. Music is only forced to 0 when muted;
		// otherwise the music source keeps its own volume.
		if (sound_chk == 1) {
			sound_manager_AudioSource.volume = 0f;
		} else {
			sound_manager_AudioSource.volume = 0.5f;
		}

		if (music_chk == 1) {
			// GameObject.Find needs an active object named music_manager in the loaded scene for
			// GetComponent to have a target.
			GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0f;
		}
	}


	//옵션 연다
	public void option_open(){
		// This uses the same PLAY guard as inven_open, so the inventory and options panels cannot
		// be open together.
		if (game_manager.game_state == "PLAY") {
			game_manager.game_state = "OPTION";

			bg_black_option_Image.color = new Color (1f, 1f, 1f, 0.6f);
			// While the panel is open, the score display is enlarged and lowered into it.
			// option_close restores scale 0.85 and y 35.
			score_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, -77f, 0f);
			option_box_obj.transform.localPosition = new Vector3 (option_box_obj.transform.localPosition.x, -45f, 0f);
			option_text_obj.transform.localPosition = new Vector3 (-470f, 266f, 0f);

			// google_login_chk both picks the button sprite and decides which label is visible.
			// The hidden label gets alpha 0.
			if (title_script.google_login_chk == 0) {
				option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img [title_script.google_login_chk];

				option_login_btn_text_on.color = new Color (0f, 0f, 0f, 0f);
				option_login_btn_text_off.color = new Color (1f, 1f, 1f, 1f);
			} else {
				option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img [title_script.google_login_chk];

				option_login_btn_text_on.color = new Color (1f, 1f, 1f, 1f);
				option_login_btn_text_off.color = new Color (0f, 0f, 0f, 0f);
			}
			// data_chk_pop_obj is deactivated on every open, so it starts hidden whatever state it
			// was left in.
			data_chk_pop_obj.SetActive (false);
		}
	}

	//옵션 닫는다
	public void option_close(){
		game_manager.game_state = "PLAY";

		bg_black_option_Image.color = new Color (1f, 1f, 1f, 0f);
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, 35f, 0f);
		option_box_obj.transform.localPosition = new Vector3 (option_box_obj.transform.localPosition.x, -850f, 0f);
		option_text_obj.transform.localPosition = new Vector3 (-900f, 266f, 0f);
	}


	//배경음 켜고 끄기 (버튼)
	public void music_on_off(){
		// Music comes back at volume 1, while sound effects use 0.5. The new flag is saved at once
		// so Start reapplies it on the next run.
		if (music_chk == 0) {
			GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 0f;
			music_chk = 1;
			option_music_onoff_Image.sprite = option_music_onoff_sprite_script.sprite_img [music_chk];
		} else {
			GameObject.Find ("music_manager").GetComponent<AudioSource> ().volume = 1f;
			music_chk = 0;
			option_music_onoff_Image.sprite = option_music_onoff_sprite_script.sprite_img [music_chk];
		}
		PlayerPrefs.SetInt ("MUSIC_CHK", music_chk);
	}

	//효과음 켜고 끄기 (버튼)
	public void sound_on_off(){
		if (sound_chk == 0) {
			sound_manager_AudioSource.volume = 0f;
			sound_chk = 1;
			option_sound_onoff_Image.sprite = option_sound_onoff_sprite_script.sprite_img [sound_chk];
		} else {
			sound_manager_AudioSource.volume = 0.5f;
			sound_chk = 0;
			option_sound_onoff_Image.sprite = option_sound_onoff_sprite_script.sprite_img [sound_chk];
		}
		PlayerPrefs.SetInt ("SOUND_CHK", sound_chk);
	}

	//구글 로그인  버튼
	public void login_on_off(){
		//로그인을 시도한다 , 콜백을 등록한다
		if (title_script.google_login_chk == 0) {
			// Authenticate finishes asynchronously, and only success updates the flag and button.
			// A failed attempt leaves the button in its signed-out look.
			Social.localUser.Authenticate ((bool success) => {

				if (success) {
					title_script.google_login_chk = 1;
					option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img [title_script.google_login_chk];

					option_login_btn_text_on.color = new Color (1f, 1f, 1f, 1f);
					option_login_btn_text_off.color = new Color (1f, 1f, 1f, 0f);


				}

			});
		} else {//로그인 중이었으면 로그 아웃한다
			((PlayGamesPlatform)Social.Active).SignOut ();

			// The cast above requires Social.Active to be a PlayGamesPlatform. After signing out,
			// the flag drops to 0 without waiting for any result.
			title_script.google_login_chk = 0;
			option_login_btn_Image.sprite = option_login_btn_sprite_script.sprite_img [title_script.google_login_chk];

			option_login_btn_text_on.color = new Color (1f, 1f, 1f, 0f);
			option_login_btn_text_off.color = new Color (1f, 1f, 1f, 1f);
		}

	}


	//리더보드 보여준다
	public void ranking_view(){
		//적군 공격력 계산
		friend_7_damage = (int)Mathf.Round (game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f);
		// Each unit's damage grows with the square of its level. Attack then adds 10% of that
		// damage per boss_count plus 0.3 per boss, and each term rounds to the nearest int.
		friend_7_att = (int)Mathf.Round (friend_7_damage + friend_7_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f);

		//적군 공격력 계산
		friend_6_damage = (int)Mathf.Round (game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level);
		friend_6_att = (int)Mathf.Round ((friend_6_damage + friend_6_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_friend_6_damage);

		//적군 공격력 계산
		friend_5_damage = (int)Mathf.Round (game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5);
		friend_5_att = (int)Mathf.Round ((friend_5_damage + friend_5_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_friend_5_damage);

		//적군 공격력 계산
		friend_4_damage = (int)Mathf.Round (game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5);
		friend_4_att = (int)Mathf.Round ((friend_4_damage + friend_4_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_friend_4_damage);

		//적군 공격력 계산
		friend_3_damage = (int)Mathf.Round (game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10);
		friend_3_att = (int)Mathf.Round ((friend_3_damage + friend_3_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_friend_3_damage);

		//적군 공격력 계산
		friend_2_damage = (int)Mathf.Round (game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level);
		friend_2_att = (int)Mathf.Round ((friend_2_damage + friend_2_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_friend_2_damage);

		//적군 공격력 계산
		friend_1_damage = (int)Mathf.Round (game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level);
		// For example, friend_1_level 3, boss_count 2 and multiplier 1 give damage round(4.5 + 3)
		// = round(7.5) = 8, since Mathf.Round picks the even neighbour at .5. Attack is then
		// round(8 + 1.6 + 0.6) = 10.
		friend_1_att = (int)Mathf.Round ((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_friend_1_damage);

		//내 총알 공격력 계산
		player_damage = (int)Mathf.Round (game_manager.player_level * game_manager.player_level * 0.4f + 0.2f);
		// For example, player_level 5, boss_count 0 and item_player_damage 1.5 give damage
		// round(10 + 0.2) = 10 and attack 15.
		player_att = (int)Mathf.Round ((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count*0.3f) * game_manager.item_player_damage);



		//NPC없으면 0으로 처리
		if (game_manager.friend_1 == 0) {
			friend_1_att = 0;
		}
		if (game_manager.friend_2 == 0) {
			friend_2_att = 0;
		}
		if (game_manager.friend_3 == 0) {
			friend_3_att = 0;
		}
		if (game_manager.friend_4 == 0) {
			friend_4_att = 0;
		}
		if (game_manager.friend_5 == 0) {
			friend_5_att = 0;
		}
		if (game_manager.friend_6 == 0) {
			friend_6_att = 0;
		}
		if (game_manager.friend_7 == 0) {
			friend_7_att = 0;
		}


		//전투력 합침
		striking_power_total = friend_7_att + friend_6_att + friend_5_att + friend_4_att + friend_3_att + friend_2_att + friend_1_att + player_att;

		//Score를 보고한다 (좀비 킬수)
		Social.ReportScore (game_manager.zombie_kill_count, "LEADERBOARD_ID_ZOMBIE_KILLS", (bool success) => {
		});

		//Score를 보고한다 (전투력)
		Social.ReportScore (striking_power_total, "LEADERBOARD_ID_STRIKING_POWER", (bool success) => {
			if (success) {
				Social.ShowLeaderboardUI ();
			}
		});
	}

	//업적 보여준다
	public void archive_view(){
		Social.ShowAchievementsUI ();
	}

	//평가하기 클릭
	public void review_click(){
		// The market scheme hands the request to the device's store app instead of a browser.
		Application.OpenURL ("market://details?id=com.TALVOTO.zombieiscoming");
	}

	public void delete_save(){
		// This runs as a coroutine so the one-second wait does not block the frame.
		StartCoroutine (delete_game ());
	}

	IEnumerator delete_game(){
		// DeleteAll clears every key, including MUSIC_CHK and SOUND_CHK, so the audio settings
		// also go back to on when next read.
		PlayerPrefs.DeleteAll ();

		// WaitForSeconds counts scaled game time, so the title scene loads only after one second
		// of it has passed.
		yield return new WaitForSeconds (1);

		SceneManager.LoadSceneAsync ("zombie_is_coming_title");
	}

	public void share_btn_click () {

		// Builds an Android ACTION_SEND intent with plain text. AndroidJavaClass reaches Java only
		// in an Android player.
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");

		// The subject follows the same test as the inventory labels: 0 gives the Korean title and
		// any other value the English one. The body carries the store page address.
		if (title_script.sysLanguage == 0) {
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "좀비가 온다");
		} else {
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), "Zombie is coming");
		}
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), "https://play.google.com/store/apps/details?id=com.TALVOTO.zombieiscoming");

		// startActivity is called on Unity's current activity, which passes the intent to the
		// system to pick a receiving app.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
	}

	// 좀비 보기
	public void zombie_view_click(){
		game_manager.game_score = game_manager.game_score + 100000000;
	}

}
