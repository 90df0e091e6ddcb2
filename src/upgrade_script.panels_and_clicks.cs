/*
 * Runs the in-game upgrade shop. It has two panels, upgrades and air strike, which are shown or
 * hidden by moving them on or off screen. Every physics step decides which purchase buttons are
 * visible by comparing stored cost fields against game_manager.game_score and each stat's cap.
 * Click handlers subtract the price, raise the stat in game_manager, write it to PlayerPrefs,
 * start a shake coroutine and a sound, then call the matching _set method. Opening either panel
 * switches game_manager.game_state from "PLAY" to "UPGRADE", and closing sets it back. The level,
 * search and speed handlers do not check the score themselves; they rely on FixedUpdate hiding
 * buttons the player cannot afford.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class upgrade_script : MonoBehaviour {

	/// <summary>
	/// Puts the shop into its closed layout: the title and both scroll panels are parked
	/// off-screen, the dim overlay is fully transparent and the score display is shrunk.
	/// upgrade_ui_close and air_strike_ui_close restore these same values.
	/// </summary>
	void Start () {
		upgrade_text_obj.transform.localPosition = new Vector3 (-900.0f, 266.0f, 0.0f);
		upgrade_scroll_obj.transform.localPosition = new Vector3 (0.0f, -850.0f, 0.0f);
		air_strike_scroll_obj.transform.localPosition = new Vector3 (0.0f, -850.0f, 0.0f);
		bg_black_upgrade_Image.color = color_0;
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (185.0f, 35.0f, 0.0f);

		// Each localized image takes the sprite at index title_script.sysLanguage, so every
		// sprite_img array needs an entry for every language index in use.
		air_strike_up_Image.sprite = air_strike_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		player_up_Image.sprite = player_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_1_up_Image.sprite = friend_1_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_2_up_Image.sprite = friend_2_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_3_up_Image.sprite = friend_3_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_4_up_Image.sprite = friend_4_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_5_up_Image.sprite = friend_5_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_6_up_Image.sprite = friend_6_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_7_up_Image.sprite = friend_7_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		search_up_Image.sprite = search_up_sprite_script.sprite_img[title_script.sysLanguage]; 
		speed_up_Image.sprite = speed_up_sprite_script.sprite_img[title_script.sysLanguage]; 

		air_strike_up_not_Image.sprite = air_strike_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		player_up_not_Image.sprite = player_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_1_up_not_Image.sprite = friend_1_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_2_up_not_Image.sprite = friend_2_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_3_up_not_Image.sprite = friend_3_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_4_up_not_Image.sprite = friend_4_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_5_up_not_Image.sprite = friend_5_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_6_up_not_Image.sprite = friend_6_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_7_up_not_Image.sprite = friend_7_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		search_up_not_Image.sprite = search_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 
		speed_up_not_Image.sprite = speed_up_not_sprite_script.sprite_img[title_script.sysLanguage]; 

		friend_2_not_find_Image.sprite = friend_2_not_find_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_3_not_find_Image.sprite = friend_3_not_find_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_4_not_find_Image.sprite = friend_4_not_find_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_5_not_find_Image.sprite = friend_5_not_find_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_6_not_find_Image.sprite = friend_6_not_find_sprite_script.sprite_img[title_script.sysLanguage]; 
		friend_7_not_find_Image.sprite = friend_7_not_find_sprite_script.sprite_img[title_script.sysLanguage]; 

		// Refreshes every shop entry once at startup; the panel-opening methods repeat these calls
		// later.
		air_strike_up_set ();
		player_up_set ();
		friend_1_up_set ();
		friend_2_up_set ();
		friend_3_up_set ();
		friend_4_up_set ();
		friend_5_up_set ();
		friend_6_up_set ();
		friend_7_up_set ();
		search_up_set ();
		speed_up_set ();


		// Colors are cached once. An alpha of 0, as in color_0, is how the fire image and the dim
		// overlay are hidden without deactivating their objects.
		color_1 = new Color (1.0f, 1.0f, 1.0f, 1.0f);
		color_0 = new Color (1.0f, 1.0f, 1.0f, 0.0f);
		color_1_0863_0_0 = new Color (1.0f, 0.863f, 0.0f, 0.0f);
		color_1_0863_0_1 = new Color (1.0f, 0.863f, 0.0f, 1.0f);
		color_0353_0235_0_0 = new Color (0.353f, 0.235f, 0.0f, 0.0f);
		color_0353_0235_0_1 = new Color (0.353f, 0.235f, 0.0f, 1.0f);

		// One 0.01 second wait object is created once and kept for reuse.
		waitsec_001 = new WaitForSeconds (0.01f);

		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Runs each physics step. The fire animation and the player icon read button states left by
	/// the previous step, while the first-air-strike hint reads states set earlier in this same
	/// step.
	/// </summary>
	void FixedUpdate () {
		if (air_strike_up_btn.activeSelf) {
			// Cycles the fire frames while the air-strike button is visible. With 4 frames the
			// counter shows frames 0, 1, 2 and 3. On the step it reaches 4, it resets to 0 without
			// changing the sprite, so each loop lasts one step longer than the frame count.
			if (upgrade_fire_ani_count >= upgrade_fire_sprite_script.sprite_img.Length) {
				upgrade_fire_ani_count = 0;
			} else {
				upgrade_fire_Image.sprite = upgrade_fire_sprite_script.sprite_img[upgrade_fire_ani_count];
				upgrade_fire_ani_count++;
			}
			upgrade_fire_Image.color = color_1;
		} else {
			upgrade_fire_Image.color = color_0;
		}

		// The player icon stays active while at least one upgrade other than the air strike is
		// affordable.
		if (player_up_btn.activeSelf || friend_1_up_btn.activeSelf || friend_2_up_btn.activeSelf || friend_3_up_btn.activeSelf || friend_4_up_btn.activeSelf || friend_5_up_btn.activeSelf || friend_6_up_btn.activeSelf || 
			friend_7_up_btn.activeSelf || search_up_btn.activeSelf || speed_up_btn.activeSelf) {
			upgrade_player_icon_obj.SetActive (true);
		} else {
			upgrade_player_icon_obj.SetActive (false);
		}

		// A button is visible only when its stored cost is at most the current score and its stat
		// has not reached the cap. The caps are boss_count 50 for the strike and level 50 for the
		// player and each friend.
		if (air_strike_cost <= game_manager.game_score && game_manager.boss_count != 50) {
			air_strike_up_btn.SetActive (true);
		} else {
			air_strike_up_btn.SetActive (false);
		}

		if (player_up_cost <= game_manager.game_score && game_manager.player_level != 50) {
			player_up_btn.SetActive (true);
		} else {
			player_up_btn.SetActive (false);
		}
		if (friend_1_up_cost <= game_manager.game_score && game_manager.friend_1_level != 50) {
			friend_1_up_btn.SetActive (true);
		} else {
			friend_1_up_btn.SetActive (false);
		}
		if (friend_2_up_cost <= game_manager.game_score && game_manager.friend_2_level != 50) {
			friend_2_up_btn.SetActive (true);
		} else {
			friend_2_up_btn.SetActive (false);
		}
		if (friend_3_up_cost <= game_manager.game_score && game_manager.friend_3_level != 50) {
			friend_3_up_btn.SetActive (true);
		} else {
			friend_3_up_btn.SetActive (false);
		}
		if (friend_4_up_cost <= game_manager.game_score && game_manager.friend_4_level != 50) {
			friend_4_up_btn.SetActive (true);
		} else {
			friend_4_up_btn.SetActive (false);
		}
		if (friend_5_up_cost <= game_manager.game_score && game_manager.friend_5_level != 50) {
			friend_5_up_btn.SetActive (true);
		} else {
			friend_5_up_btn.SetActive (false);
		}
		if (friend_6_up_cost <= game_manager.game_score && game_manager.friend_6_level != 50) {
			friend_6_up_btn.SetActive (true);
		} else {
			friend_6_up_btn.SetActive (false);
		}
		if (friend_7_up_cost <= game_manager.game_score && game_manager.friend_7_level != 50) {
			friend_7_up_btn.SetActive (true);
		} else {
			friend_7_up_btn.SetActive (false);
		}
		// Search time falls in steps of 60 from 1200, and reaching 300 hides the button for good.
		if (search_up_cost <= game_manager.game_score && game_manager.search_full_time != 300) {
			search_up_btn.SetActive (true);
		} else {
			search_up_btn.SetActive (false);
		}
		// Speed is capped with a less-than test on the float, so the button disappears once
		// all_speed_level reaches 0.75.
		if (speed_up_cost <= game_manager.game_score && game_manager.all_speed_level < 0.75f) {
			speed_up_btn.SetActive (true);
		} else {
			speed_up_btn.SetActive (false);
		}
		
		// The first-strike hint appears only while boss_count is 1 and the strike is affordable in
		// this step.
		if (game_manager.boss_count == 1 && air_strike_up_btn.activeSelf) {
			first_airstrike_text_obj.SetActive (true);
		} else {
			first_airstrike_text_obj.SetActive (false);
		}
	}



	/// <summary>
	/// Acts only during play, when no boss death is in progress and tutorial_bool is 1; otherwise
	/// the call does nothing. All entries are refreshed and friend_info_set runs before the panel
	/// moves into view.
	/// </summary>
	public void upgrade_ui_open () {
		if (game_manager.game_state == "PLAY" && !boss_script.boss_dead_ing && game_manager.tutorial_bool == 1) {
			player_up_set ();
			friend_1_up_set ();
			friend_2_up_set ();
			friend_3_up_set ();
			friend_4_up_set ();
			friend_5_up_set ();
			friend_6_up_set ();
			friend_7_up_set ();
			search_up_set ();
			speed_up_set ();
			friend_info_set ();
			sound_script.sound_singleton.player_shot_critical_play ();
			// Leaving "PLAY" also blocks air_strike_ui_open, since both open methods require that
			// state.
			game_manager.game_state = "UPGRADE";
			upgrade_text_obj.transform.localPosition = new Vector3 (-450.0f, 266.0f, 0.0f);
			upgrade_scroll_obj.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
			bg_black_upgrade_Image.color = new Color (1.0f, 1.0f, 1.0f, 0.6f);
			score_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, -77.0f, 0.0f);
		}
	}

	/// <summary>
	/// Has no state guard, so it sets "PLAY" even if the panel is already closed. It also calls the
	/// close method for all seven friend info views.
	/// </summary>
	public void upgrade_ui_close () {
		sound_script.sound_singleton.player_shot_critical_play ();
		game_manager.game_state = "PLAY";
		upgrade_text_obj.transform.localPosition = new Vector3 (-900.0f, 266.0f, 0.0f);
		upgrade_scroll_obj.transform.localPosition = new Vector3 (0.0f, -850.0f, 0.0f);
		bg_black_upgrade_Image.color = color_0;
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, 35.0f, 0.0f);

		friend_1_info_close ();
		friend_2_info_close ();
		friend_3_info_close ();
		friend_4_info_close ();
		friend_5_info_close ();
		friend_6_info_close ();
		friend_7_info_close ();
	}
	/// <summary>
	/// Uses the same gate as upgrade_ui_open. It activates the strike object and its close button,
	/// refreshes the strike entry and the boss list, then moves the strike panel to (50, -60).
	/// </summary>
	public void air_strike_ui_open () {
		if (game_manager.game_state == "PLAY" && !boss_script.boss_dead_ing && game_manager.tutorial_bool == 1) {
			air_strike_up_obj.SetActive (true);
			air_strike_up_x_btn_obj.SetActive (true);
			air_strike_up_set ();
			boss_list_script_script.boss_list_set ();
			sound_script.sound_singleton.player_shot_critical_play ();
			game_manager.game_state = "UPGRADE";
			upgrade_text_obj.transform.localPosition = new Vector3 (-450.0f, 266.0f, 0.0f);
			air_strike_scroll_obj.transform.localPosition = new Vector3 (50.0f, -60.0f, 0.0f);
			bg_black_upgrade_Image.color = new Color (1.0f, 1.0f, 1.0f, 0.6f);
			score_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, -77.0f, 0.0f);
		}
	}

	/// <summary>
	/// Reverses air_strike_ui_open and parks the strike panel back at y -850, the spot Start uses.
	/// </summary>
	public void air_strike_ui_close () {
		air_strike_up_obj.SetActive (false);
		air_strike_up_x_btn_obj.SetActive (false);
		sound_script.sound_singleton.player_shot_critical_play ();
		game_manager.game_state = "PLAY";
		upgrade_text_obj.transform.localPosition = new Vector3 (-900.0f, 266.0f, 0.0f);
		air_strike_scroll_obj.transform.localPosition = new Vector3 (0.0f, -850.0f, 0.0f);
		bg_black_upgrade_Image.color = color_0;
		score_obj.transform.localScale = new Vector3 (0.85f, 0.85f, 1.1f);
		score_obj.transform.localPosition = new Vector3 (score_obj.transform.localPosition.x, 35.0f, 0.0f);
	}


	/// <summary>
	/// Picks the price from the current speed level in bands of 0.05. At 0 it costs 7000, at 0.05
	/// it costs 20000, and from 0.7 up it costs 35000000. A level above 0 but below 0.05 matches no
	/// branch, so the previous speed_up_cost is charged. Example: at level 0.1 the player pays
	/// 50000 and the level becomes 0.15.
	/// </summary>
	public void speed_up_click () {
		if (game_manager.all_speed_level == 0.0f) {
			speed_up_cost = 7000;
		} else if (game_manager.all_speed_level >= 0.05f && game_manager.all_speed_level < 0.1f) {
			speed_up_cost = 20000;
		} else if (game_manager.all_speed_level >= 0.1f && game_manager.all_speed_level < 0.15f) {
			speed_up_cost = 50000;
		} else if (game_manager.all_speed_level >= 0.15f && game_manager.all_speed_level < 0.2f) {
			speed_up_cost = 120000;
		} else if (game_manager.all_speed_level >= 0.2f && game_manager.all_speed_level < 0.25f) {
			speed_up_cost = 280000;
		} else if (game_manager.all_speed_level >= 0.25f && game_manager.all_speed_level < 0.3f) {
			speed_up_cost = 600000;
		} else if (game_manager.all_speed_level >= 0.3f && game_manager.all_speed_level < 0.35f) {
			speed_up_cost = 1000000;
		} else if (game_manager.all_speed_level >= 0.35f && game_manager.all_speed_level < 0.4f) {
			speed_up_cost = 1700000;
		} else if (game_manager.all_speed_level >= 0.4f && game_manager.all_speed_level < 0.45f) {
			speed_up_cost = 2700000;
		} else if (game_manager.all_speed_level >= 0.45f && game_manager.all_speed_level < 0.5f) {
			speed_up_cost = 4000000;
		} else if (game_manager.all_speed_level >= 0.5f && game_manager.all_speed_level < 0.55f) {
			speed_up_cost = 6500000;
		} else if (game_manager.all_speed_level >= 0.55f && game_manager.all_speed_level < 0.6f) {
			speed_up_cost = 10000000;
		} else if (game_manager.all_speed_level >= 0.6f && game_manager.all_speed_level < 0.65f) {
			speed_up_cost = 17000000;
		} else if (game_manager.all_speed_level >= 0.65f && game_manager.all_speed_level < 0.7f) {
			speed_up_cost = 24000000;
		} else if (game_manager.all_speed_level >= 0.7f) {
			speed_up_cost = 35000000;
		}
		// The score is deducted before the level rises, so the price is the one for the level
		// being left.
		game_manager.game_score -= speed_up_cost;
		game_manager.all_speed_level += 0.05f;
		// The new level is written under ALL_SPEED_LEVEL immediately after each purchase.
		PlayerPrefs.SetFloat ("ALL_SPEED_LEVEL", game_manager.all_speed_level);
		StartCoroutine (speed_up_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		speed_up_set ();
	}

	/// <summary>
	/// Prices are keyed on exact search times from 1200 down to 360, in steps of 60. A time not in
	/// that list keeps the previous search_up_cost. Example: at 1140 the player pays 2400 and the
	/// time drops to 1080.
	/// </summary>
	public void search_up_click () {
		if (game_manager.search_full_time == 1200) {
			search_up_cost = 1000;
		} else if (game_manager.search_full_time == 1140) {
			search_up_cost = 2400;
		} else if (game_manager.search_full_time == 1080) {
			search_up_cost = 5000;
		} else if (game_manager.search_full_time == 1020) {
			search_up_cost = 12000;
		} else if (game_manager.search_full_time == 960) {
			search_up_cost = 30000;
		} else if (game_manager.search_full_time == 900) {
			search_up_cost = 70000;
		} else if (game_manager.search_full_time == 840) {
			search_up_cost = 150000;
		} else if (game_manager.search_full_time == 780) {
			search_up_cost = 300000;
		} else if (game_manager.search_full_time == 720) {
			search_up_cost = 500000;
		} else if (game_manager.search_full_time == 660) {
			search_up_cost = 900000;
		} else if (game_manager.search_full_time == 600) {
			search_up_cost = 1700000;
		} else if (game_manager.search_full_time == 540) {
			search_up_cost = 3000000;
		} else if (game_manager.search_full_time == 480) {
			search_up_cost = 5000000;
		} else if (game_manager.search_full_time == 420) {
			search_up_cost = 8000000;
		} else if (game_manager.search_full_time == 360) {
			search_up_cost = 12000000;
		}
		game_manager.game_score -= search_up_cost;
		// Each purchase shortens search_full_time by 60. The buy made at 360 brings it to 300,
		// which FixedUpdate treats as the cap.
		game_manager.search_full_time += -60;
		PlayerPrefs.SetInt ("SEARCH_FULL_TIME", game_manager.search_full_time);
		StartCoroutine (search_up_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		search_up_set ();
	}

	/// <summary>
	/// The price is 3×L^4 + 150×L^2 + 274 for the current level L, computed inline rather than read
	/// from friend_7_up_cost. At level 1 that is 3 + 150 + 274 = 427; at level 2 it is 48 + 600 +
	/// 274 = 922.
	/// </summary>
	public void friend_7_up_click () {
		game_manager.game_score -= (game_manager.friend_7_level * game_manager.friend_7_level * game_manager.friend_7_level * game_manager.friend_7_level * 3)+(game_manager.friend_7_level * game_manager.friend_7_level * 150)+274;
		game_manager.friend_7_level++;
		PlayerPrefs.SetInt ("FRIEND_7_LEVEL", game_manager.friend_7_level);
		StartCoroutine (friend_7_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_7_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Uses the same scheme with a quartic factor of 5 and a base of 345, so level 1 costs 5 + 150
	/// + 345 = 500.
	/// </summary>
	public void friend_6_up_click () {
		game_manager.game_score -= (game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * 5)+(game_manager.friend_6_level * game_manager.friend_6_level * 150)+345;
		game_manager.friend_6_level++;
		PlayerPrefs.SetInt ("FRIEND_6_LEVEL", game_manager.friend_6_level);
		StartCoroutine (friend_6_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_6_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Uses a quartic factor of 6 and a base of 394, so level 1 costs 6 + 150 + 394 = 550.
	/// </summary>
	public void friend_5_up_click () {
		game_manager.game_score -= (game_manager.friend_5_level * game_manager.friend_5_level * game_manager.friend_5_level * game_manager.friend_5_level * 6)+(game_manager.friend_5_level * game_manager.friend_5_level * 150)+394;
		game_manager.friend_5_level++;
		PlayerPrefs.SetInt ("FRIEND_5_LEVEL", game_manager.friend_5_level);
		StartCoroutine (friend_5_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_5_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Uses a quartic factor of 7 and a base of 443, so level 1 costs 7 + 150 + 443 = 600.
	/// </summary>
	public void friend_4_up_click () {
		game_manager.game_score -= (game_manager.friend_4_level * game_manager.friend_4_level * game_manager.friend_4_level * game_manager.friend_4_level * 7)+(game_manager.friend_4_level * game_manager.friend_4_level * 150)+443;
		game_manager.friend_4_level++;
		PlayerPrefs.SetInt ("FRIEND_4_LEVEL", game_manager.friend_4_level);
		StartCoroutine (friend_4_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_4_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Uses a quartic factor of 9 and a base of 541, so level 1 costs 9 + 150 + 541 = 700.
	/// </summary>
	public void friend_3_up_click () {
		game_manager.game_score -= (game_manager.friend_3_level * game_manager.friend_3_level * game_manager.friend_3_level * game_manager.friend_3_level * 9)+(game_manager.friend_3_level * game_manager.friend_3_level * 150)+541;
		game_manager.friend_3_level++;
		PlayerPrefs.SetInt ("FRIEND_3_LEVEL", game_manager.friend_3_level);
		StartCoroutine (friend_3_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_3_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Uses a quartic factor of 8 and a base of 432, so level 1 costs 8 + 150 + 432 = 590.
	/// </summary>
	public void friend_2_up_click () {
		game_manager.game_score -= (game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * 8)+(game_manager.friend_2_level * game_manager.friend_2_level * 150)+432;
		game_manager.friend_2_level++;
		PlayerPrefs.SetInt ("FRIEND_2_LEVEL", game_manager.friend_2_level);
		StartCoroutine (friend_2_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_2_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Uses a quartic factor of 4 and a base of 336, so level 1 costs 4 + 150 + 336 = 490.
	/// </summary>
	public void friend_1_up_click () {
		game_manager.game_score -= (game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * 4)+(game_manager.friend_1_level * game_manager.friend_1_level * 150)+336;
		game_manager.friend_1_level++;
		PlayerPrefs.SetInt ("FRIEND_1_LEVEL", game_manager.friend_1_level);
		StartCoroutine (friend_1_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		friend_1_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// The price is 3×L^4 + 150×L^2 + 247, so level 1 costs 400 and level 2 costs 48 + 600 + 247 =
	/// 895. The last buy, at L = 49, costs 17294403 + 360150 + 247 = 17654800, which still fits in
	/// an int.
	/// </summary>
	public void player_up_click () {
		game_manager.game_score -= (game_manager.player_level * game_manager.player_level * game_manager.player_level * game_manager.player_level * 3)+(game_manager.player_level * game_manager.player_level * 150)+247;
		game_manager.player_level++;
		PlayerPrefs.SetInt ("PLAYER_LEVEL", game_manager.player_level);
		StartCoroutine (player_face_shake ());
		sound_script.sound_singleton.player_shot_critical_play ();
		player_up_set ();
		achieve_achieve_script.level_50_power_chk ();
	}

	/// <summary>
	/// Ignored while a boss death is already playing. Score is charged only when tutorial_bool is
	/// 1, so the strike is free otherwise, and that free strike ends the tutorial. For boss_count
	/// bc the price is bc×bc×(bc+1)×(bc×60) + 500. Boss 1 costs 1×1×2×60 + 500 = 620, and boss 2
	/// costs 2×2×3×120 + 500 = 1940.
	/// </summary>
	public void air_strike_up_click () {
		if (!boss_script.boss_dead_ing) {
			if (game_manager.tutorial_bool == 1) {
				game_manager.game_score -= (game_manager.boss_count*game_manager.boss_count*(game_manager.boss_count+1)*(game_manager.boss_count*60))+500;
			} else {
				game_manager.tutorial_bool = 1;
				PlayerPrefs.SetInt ("TUTORIAL_BOOL", 1);
			}
			// air_strike_ui_close also sets "PLAY" and parks the strike panel, so the boss defeat
			// and the strike effect start from the normal play layout.
			game_manager.game_state = "PLAY";
			air_strike_ui_close ();
			sound_script.sound_singleton.player_shot_critical_play ();
			boss_boss_script.boss_dead_click ();
			air_strike_effect_air_strike_script.air_strike_act ();
			// boss_count advances after the defeat call and is saved as BOSS_COUNT before the
			// strike entry is refreshed.
			game_manager.boss_count++;
			PlayerPrefs.SetInt ("BOSS_COUNT", game_manager.boss_count);
			air_strike_up_set ();
		}
	}
}
