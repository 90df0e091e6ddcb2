/*
 * Sets up a play session. Start keeps the screen awake, forces a 16:9 full-screen resolution and
 * resets every shared static stat to a default. It then loads saved progress from PlayerPrefs,
 * replaces zero levels and damage multipliers with 1, and starts the play_start coroutine. That
 * coroutine fades the overlay image out, disables it and sets game_state to "PLAY". If the login
 * check passes, it computes an attack value for the player and each owned companion and reports
 * the kill count and their sum to two Social leaderboards.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Nearly all state is public static, so other scripts read it without a reference to this
/// component; those values outlive the scene, and each Start rebuilds them from defaults and
/// PlayerPrefs.
/// </summary>
public class game_manager : MonoBehaviour {
	public static int          striking_power;
	public static int          zombie_kill_count;
	public static int          tutorial_bool;

	public GameObject      camera_obj;
	/// <summary>
	/// Stays unchanged through Start and is assigned "PLAY" only at the end of the fade in
	/// play_start.
	/// </summary>
	public static string   game_state;

	//게임 점수
	public static int      game_score;

	/// <summary>
	/// Ownership flags for the seven companions, loaded from the FRIEND_n keys; a value of 0 means
	/// not owned, and it drops that companion's attack from the leaderboard total.
	/// </summary>
	public static int      friend_1;
	public static int      friend_2;
	public static int      friend_3;
	public static int      friend_4;
	public static int      friend_5;
	public static int      friend_6;
	public static int      friend_7;
	/// <summary>
	/// The sum of the seven flags, so it equals the number of companions owned only while each flag
	/// is 0 or 1.
	/// </summary>
	public static int      friend_get_count;

	//주인공 재장전시간
	public static float    player_reload;
	//친구 재장전시간
	public static float    friend_1_reload;
	/// <summary>
	/// These reload defaults are set in Start but never read from PlayerPrefs, so every scene start
	/// resets them to the hard-coded values.
	/// </summary>
	public static float    friend_2_reload;
	public static float    friend_3_reload;
	public static float    friend_4_reload;
	public static float    friend_5_reload;
	public static float    friend_6_reload;
	public static float    friend_7_reload;

	/// <summary>
	/// Levels start at 1; a stored 0, which is also what PlayerPrefs returns for a missing key, is
	/// raised back to 1 after loading.
	/// </summary>
	public static int      player_level;
	public static int      friend_1_level;
	public static int      friend_2_level;
	public static int      friend_3_level;
	public static int      friend_4_level;
	public static int      friend_5_level;
	public static int      friend_6_level;
	public static int      friend_7_level;

//---------------------------아이템//
	// 이동속도
	public static float    all_speed_level;
	/// <summary>
	/// The item arrays cover the player and companions 1 to 6 only; companion 7 has no speed,
	/// damage or crit item field.
	/// </summary>
	public static float    item_player_speed;
	public static float    item_friend_1_speed;
	public static float    item_friend_2_speed;
	public static float    item_friend_3_speed;
	public static float    item_friend_4_speed;
	public static float    item_friend_5_speed;
	public static float    item_friend_6_speed;

	// 공격력
	public static float    item_player_damage;
	/// <summary>
	/// Damage items act as multipliers in the attack formulas, so a loaded 0 is replaced with 1 to
	/// avoid zeroing the result.
	/// </summary>
	public static float    item_friend_1_damage;
	public static float    item_friend_2_damage;
	public static float    item_friend_3_damage;
	public static float    item_friend_4_damage;
	public static float    item_friend_5_damage;
	public static float    item_friend_6_damage;

	// 크리티컬 확률
	public static int      item_player_cri_chance;
	public static int      item_friend_1_cri_chance;
	public static int      item_friend_2_cri_chance;
	public static int      item_friend_3_cri_chance;
	public static int      item_friend_4_cri_chance;
	public static int      item_friend_5_cri_chance;
	public static int      item_friend_6_cri_chance;

	// 보스를 처치한 횟수
	public static int      boss_count;

	// 서치 풀게이지 시간
	public static int      search_full_time;

	/// <summary>
	/// Start sets this to 1, and no saved value is loaded for it.
	/// </summary>
	public static int      gift_damage;

	//////--------------아이템 end
	// 아이템 사용 횟수 초기화-----
	// 공격력 2배 사용 횟수
	public static int      item_att_2_count;
	// 스피드 2배 사용 횟수
	public static int      item_spd_2_count;
	// 아이템 사용 횟수 초기화------

	public Image           bg_black_Image;
	public GameObject      bg_black_obj;

	/// <summary>
	/// Per-unit damage and attack values used only by play_start to build striking_power_total for
	/// the leaderboard.
	/// </summary>
	private int            rank_friend_7_att;
	private int            rank_friend_7_damage;
	private int            rank_friend_6_att;
	private int            rank_friend_6_damage;
	private int            rank_friend_5_att;
	private int            rank_friend_5_damage;
	private int            rank_friend_4_att;
	private int            rank_friend_4_damage;
	private int            rank_friend_3_att;
	private int            rank_friend_3_damage;
	private int            rank_friend_2_att;
	private int            rank_friend_2_damage;
	private int            rank_friend_1_att;
	private int            rank_friend_1_damage;
	private int            rank_player_att;
	private int            rank_player_damage;
	private int            striking_power_total;

	/// <summary>
	/// The order of steps matters: defaults first, then the PlayerPrefs loads overwrite them, then
	/// the zero checks repair what the loads returned, and only then does the coroutine start.
	/// </summary>
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// The height uses integer division before multiplying: width 1920 gives 1920/16=120, times
		// 9 is 1080; width 1000 gives 62*9=558, not 562.5.
		Screen.SetResolution(Screen.width,Screen.width/16*9,true);

		// 서치 풀게이지 시간
		search_full_time = 1200;
		// 다 캡쳐 후 검은 페이드 제거
		bg_black_Image.color = new Color(1f,1f,1f,1f);

		// *******************************
		// ******기본 스피드 설정*********
		// *******************************
		tutorial_bool = 0;
		// Most of these defaults are overwritten a few lines below by PlayerPrefs reads with no
		// explicit default, so they only survive as the zero values that those reads return.
		game_score = 0;
		friend_1   = 0;
		friend_2   = 0;
		friend_3   = 0;
		friend_4   = 0;
		friend_5   = 0;
		friend_6   = 0;
		friend_7 = 0;
		player_reload   = 2f;
		friend_1_reload = 3f;
		friend_2_reload = 5.5f;
		friend_3_reload = 7f;
		friend_4_reload = 5.5f;
		friend_5_reload = 3f;
		friend_6_reload = 4f;
		friend_7_reload = 0.8f;

		player_level   = 1;
		friend_1_level = 1;
		friend_2_level = 1;
		friend_3_level = 1;
		friend_4_level = 1;
		friend_5_level = 1;
		friend_6_level = 1;
		friend_7_level = 1;

		//*********************************
		//**아이템 초기화******************
		//********************************
		// 아이템 스피드 곱하기 초기화
		all_speed_level     = 0;
		item_player_speed   = 0;
		item_friend_1_speed = 0;
		item_friend_2_speed = 0;
		item_friend_3_speed = 0;
		item_friend_4_speed = 0;
		item_friend_5_speed = 0;
		item_friend_6_speed = 0;

		// 아이템 데미지 곱하기 초기화
		item_player_damage   = 0;
		item_friend_1_damage = 0;
		item_friend_2_damage = 0;
		item_friend_3_damage = 0;
		item_friend_4_damage = 0;
		item_friend_5_damage = 0;
		item_friend_6_damage = 0;

		// 아이템 크리티컬 확률 초기화
		item_player_cri_chance   = 0;
		item_friend_1_cri_chance = 0;
		item_friend_2_cri_chance = 0;
		item_friend_3_cri_chance = 0;
		item_friend_4_cri_chance = 0;
		item_friend_5_cri_chance = 0;
		item_friend_6_cri_chance = 0;

		 boss_count = 0;
		// gift_damage and the reload times above are kept because nothing below reloads them.
		gift_damage         = 1;



		// 플레이어 저장정보 로드
		tutorial_bool   = PlayerPrefs.GetInt ("TUTORIAL_BOOL", 0);
		// Only TUTORIAL_BOOL passes an explicit default; the other GetInt and GetFloat calls
		// return 0 for a key that was never saved.
		friend_1        = PlayerPrefs.GetInt ("FRIEND_1" );
		friend_2        = PlayerPrefs.GetInt ("FRIEND_2" );
		friend_3        = PlayerPrefs.GetInt ("FRIEND_3" );
		friend_4        = PlayerPrefs.GetInt ("FRIEND_4" );
		friend_5        = PlayerPrefs.GetInt ("FRIEND_5" );
		friend_6        = PlayerPrefs.GetInt ("FRIEND_6" );
		friend_7 = PlayerPrefs.GetInt ("FRIEND_7" );

		player_level    = PlayerPrefs.GetInt ("PLAYER_LEVEL" );
		friend_1_level    = PlayerPrefs.GetInt ("FRIEND_1_LEVEL" );
		friend_2_level    = PlayerPrefs.GetInt ("FRIEND_2_LEVEL" );
		friend_3_level    = PlayerPrefs.GetInt ("FRIEND_3_LEVEL" );
		friend_4_level    = PlayerPrefs.GetInt ("FRIEND_4_LEVEL" );
		friend_5_level    = PlayerPrefs.GetInt ("FRIEND_5_LEVEL" );
		friend_6_level    = PlayerPrefs.GetInt ("FRIEND_6_LEVEL" );
		friend_7_level = PlayerPrefs.GetInt ("FRIEND_7_LEVEL" );

		all_speed_level     = PlayerPrefs.GetFloat ("ALL_SPEED_LEVEL");
		item_player_speed   = PlayerPrefs.GetFloat ("ITEM_PLAYER_SPEED");
		item_friend_1_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_1_SPEED");
		item_friend_2_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_2_SPEED");
		item_friend_3_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_3_SPEED");
		item_friend_4_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_4_SPEED");
		item_friend_5_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_5_SPEED");
		item_friend_6_speed = PlayerPrefs.GetFloat ("ITEM_FRIEND_6_SPEED");

		item_player_damage   = PlayerPrefs.GetFloat ("ITEM_PLAYER_DAMAGE");
		item_friend_1_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_1_DAMAGE");
		item_friend_2_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_2_DAMAGE");
		item_friend_3_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_3_DAMAGE");
		item_friend_4_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_4_DAMAGE");
		item_friend_5_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_5_DAMAGE");
		item_friend_6_damage = PlayerPrefs.GetFloat ("ITEM_FRIEND_6_DAMAGE");

		item_player_cri_chance   = PlayerPrefs.GetInt ("ITEM_PLAYER_CRI_CHANCE");
		item_friend_1_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_1_CRI_CHANCE");
		item_friend_2_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_2_CRI_CHANCE");
		item_friend_3_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_3_CRI_CHANCE");
		item_friend_4_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_4_CRI_CHANCE");
		item_friend_5_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_5_CRI_CHANCE");
		item_friend_6_cri_chance = PlayerPrefs.GetInt ("ITEM_FRIEND_6_CRI_CHANCE");

		boss_count              = PlayerPrefs.GetInt ("BOSS_COUNT");
		game_score              = PlayerPrefs.GetInt ("GAME_SCORE");
		// This read replaces the 1200 set at the top of Start, so the zero check further down
		// restores 1200 for a fresh save.
		search_full_time        =  PlayerPrefs.GetInt ("SEARCH_FULL_TIME");
		zombie_kill_count       =  PlayerPrefs.GetInt ("ZOMBIE_KILL_COUNT");
		item_att_2_count         = PlayerPrefs.GetInt ("ITEM_ATT_2_COUNT");
		item_spd_2_count         = PlayerPrefs.GetInt ("ITEM_SPD_2_COUNT");

		// Computed after the flags are loaded, so it reflects saved ownership rather than the
		// zeroed defaults.
		friend_get_count = friend_1 + friend_2 + friend_3 + friend_4 + friend_5 + friend_6 + friend_7;

		if (boss_count == 0) { boss_count = 0; }

		// Each pair repairs one unit: level 0 becomes 1 and damage multiplier 0 becomes 1, so a
		// fresh save behaves like level 1 with no item bonus.
		if (player_level == 0) { player_level = 1; }
		if (item_player_damage == 0) { item_player_damage = 1; }
		if (friend_1_level == 0) { friend_1_level = 1; }
		if (item_friend_1_damage == 0) { item_friend_1_damage = 1; }
		if (friend_2_level == 0) { friend_2_level = 1; }
		if (item_friend_2_damage == 0) { item_friend_2_damage = 1; }
		if (friend_3_level == 0) { friend_3_level = 1; }
		if (item_friend_3_damage == 0) { item_friend_3_damage = 1; }
		if (friend_4_level == 0) { friend_4_level = 1; }
		if (item_friend_4_damage == 0) { item_friend_4_damage = 1; }
		if (friend_5_level == 0) { friend_5_level = 1; }
		if (item_friend_5_damage == 0) { item_friend_5_damage = 1; }
		if (friend_6_level == 0) { friend_6_level = 1; }
		if (item_friend_6_damage == 0) { item_friend_6_damage = 1; }
		if (friend_7_level == 0) { friend_7_level = 1; }
		if (search_full_time == 0) {	search_full_time = 1200;}

		// The coroutine starts only after all statics are loaded, because its leaderboard maths
		// reads them.
		StartCoroutine (play_start());

	} // start end

	/// <summary>
	/// The overlay is shown at full alpha in Start, and this routine fades it out and then starts
	/// play.
	/// </summary>
	IEnumerator play_start(){
		// One WaitForSeconds instance is created here and reused for all nine fade steps.
		WaitForSeconds waitsec_002 = new WaitForSeconds (0.02f);
		yield return new WaitForSeconds (0.1f);

		// Alpha drops by 0.1 per step every 0.02 seconds, from 0.9 down to 0, so the fade takes
		// roughly 0.1 + 9×0.02 = 0.28 seconds plus frame delays.
		bg_black_Image.color = new Color(1f,1f,1f,0.9f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.8f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.7f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.6f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.5f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.4f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.3f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.2f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0.1f); yield return waitsec_002;
		bg_black_Image.color = new Color(1f,1f,1f,0f);

		// The overlay is deactivated only after it reaches alpha 0, so it covers the scene for the
		// whole fade.
		bg_black_obj.SetActive (false);

		game_state = "PLAY";

		// 로그인 되었을경우 정보 업데이트
		if (title_script.google_login_chk == 1 ) {
			//**********************************************************
			//************** 능력치 계산 ***********************
			//**********************************************************

			// ************************
			// *****step_07*************
			// 좀비부하******
			rank_friend_7_damage = 1 * (int)Mathf.Round(friend_7_level * friend_7_level * 0.4f + 0.2f) ;
			// Companion 7 gets a boss bonus but no item multiplier. At level 1: 1×1×0.4+0.2=0.6
			// rounds to 1; with boss_count 0 its attack stays 1.
			rank_friend_7_att = (int)Mathf.Round(rank_friend_7_damage + (rank_friend_7_damage) * boss_count * 0.1f + boss_count * 0.3f );

			// ************************
			// *****step_06*************
			// 선생님******
			rank_friend_6_damage = 1 * (int)Mathf.Round( ( friend_6_level * friend_6_level * 0.3f + friend_6_level ) );
			// The shared pattern is base damage, plus 10% of the base per boss kill, plus 0.3 per
			// boss kill, times the item multiplier, then rounded.
			rank_friend_6_att = (int)Mathf.Round((rank_friend_6_damage + (rank_friend_6_damage) * boss_count * 0.1f + boss_count * 0.3f ) * item_friend_6_damage );

			// ************************
			// *****step_05*************
			// 보안관 옷*****
			rank_friend_5_damage = 1 * (int)Mathf.Round((float)(Mathf.Round( ( friend_5_level * friend_5_level * 0.7f + friend_5_level * 5 ) ) ));
			// The inner Round and float cast make no difference here, because Round already
			// returns a float. At level 2: 4×0.7+2×5=12.8 rounds to 13.
			rank_friend_5_att = (int)Mathf.Round( (rank_friend_5_damage + ((rank_friend_5_damage) * boss_count * 0.1f + boss_count * 0.3f) ) * item_friend_5_damage);

			// ************************
			// *****step_04*************
			// 보이******
			rank_friend_4_damage = 1 * (int)Mathf.Round( ( friend_4_level * friend_4_level * 0.8f + friend_4_level * 5 ));
			// Level 2 gives 4×0.8+10=13.2, which rounds to 13; with boss_count 2 the attack is
			// (13+2.6+0.6)×1=16.2, rounded to 16.
			rank_friend_4_att = (int)Mathf.Round( (rank_friend_4_damage + (rank_friend_4_damage) * boss_count * 0.1f + boss_count * 0.3f) * item_friend_4_damage);

			// ************************
			// *****step_03*************
			// ST 부하******
			rank_friend_3_damage = 1 * (int)Mathf.Round( (float)(friend_3_level * friend_3_level + friend_3_level * 10) );
			// The whole expression is integer arithmetic before the cast: level 2 gives 4+20=24
			// exactly.
			rank_friend_3_att = (int)Mathf.Round((rank_friend_3_damage + (rank_friend_3_damage) * boss_count * 0.1f + boss_count * 0.3f) * item_friend_3_damage);

			// ************************
			// *****step_02*************
			// 소방관 옷*****
			rank_friend_2_damage = 1 * (int)Mathf.Round( ( friend_2_level * friend_2_level * 0.3f + friend_2_level ) );
			// Uses the same base curve as companion 6: level 3 gives 9×0.3+3=5.7, rounded to 6.
			rank_friend_2_att = (int)Mathf.Round( (rank_friend_2_damage + (rank_friend_2_damage) * boss_count * 0.1f + boss_count * 0.3f) * item_friend_2_damage);

			// ************************
			// *****step_01*************
			// 흰색 옷*****
			rank_friend_1_damage = 1 * (int)Mathf.Round( ( friend_1_level * friend_1_level * 0.5f + friend_1_level ) );
			// Level 2 gives 4×0.5+2=4 before the boss bonus and item multiplier.
			rank_friend_1_att = (int)Mathf.Round((rank_friend_1_damage + (rank_friend_1_damage) * boss_count * 0.1f + boss_count * 0.3f) * item_friend_1_damage);

			// ************************
			// *****Player*****
			// ************************
			rank_player_damage = 1 * (int)Mathf.Round( player_level * player_level * 0.4f + 0.2f);
			// Worked case: level 5 gives 25×0.4+0.2=10.2, rounded to 10; with boss_count 3 and
			// multiplier 1, 10+3+0.9=13.9 rounds to 14.
			rank_player_att = (int)Mathf.Round((rank_player_damage + (rank_player_damage) * boss_count * 0.1f + boss_count * 0.3f) * item_player_damage);

			// ************************
			// *****Friend 가지고 있지 않을때 공격력 표시 안되게****
			// ************************
			if (friend_1 == 0) { rank_friend_1_att = 0; }
			if (friend_2 == 0) { rank_friend_2_att = 0; }
			if (friend_3 == 0) { rank_friend_3_att = 0; }
			if (friend_4 == 0) { rank_friend_4_att = 0; }
			if (friend_5 == 0) { rank_friend_5_att = 0; }
			if (friend_6 == 0) { rank_friend_6_att = 0; }
			if (friend_7 == 0) { rank_friend_7_att = 0; }

			// The player's attack is always counted; companions count only when owned.
			striking_power_total = (rank_friend_7_att+rank_friend_6_att+rank_friend_5_att+rank_friend_4_att+rank_friend_3_att+rank_friend_2_att+rank_friend_1_att+rank_player_att);

			//*********************************
			//좀비 죽인 순위표 등록
			//*********************************
			// 좀비 죽인 점수 등록
			Social.ReportScore(zombie_kill_count,"ZOMBIE_KILL_LEADERBOARD_ID", (bool success) => {
			});

			// Both reports are sent in turn, and their callbacks do nothing with the success flag.
			Social.ReportScore(striking_power_total,"STRIKING_POWER_LEADERBOARD_ID", (bool success) => {
			});
		}
	} // play start end

} // end
