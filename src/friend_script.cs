/*
 * Runs up to seven helper characters. After a short delay it starts one endless attack coroutine
 * for each friend flagged in game_manager, then moves the flagged ones into a layout chosen by how
 * many there are. Each coroutine waits out its cooldown and skips the attack while
 * boss_script.boss_dead_ing is true. Otherwise it plays sounds, starts auto_fire_script routines,
 * and sets shared flags, target positions and alpha targets. FixedUpdate reads those fields every
 * physics step to step sprite sheets, fly the rocket, ease the bomb and fade the electric effects,
 * and it clears each friend's fire flag itself when that friend's animation runs out.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Every friend loop is started with this MonoBehaviour's StartCoroutine, so deactivating its
/// GameObject stops all of them together.
/// </summary>
public class friend_script : MonoBehaviour
{
	// 변수 지정
	//auto_fire_script
	public auto_fire_script autofire_set_auto_fire_script;

	//친구캐릭터 개체 변수
	//친구1
	public GameObject friend_1_obj;
	/// <summary>
	/// In this file each sprite_script is read only for its sprite_img frame list, which
	/// FixedUpdate copies into the paired renderer one index at a time.
	/// </summary>
	public SpriteRenderer friend_1_SpriteRenderer;
	public sprite_script friend_1_sprite_script;
	/// <summary>
	/// Set by friend_1_active when a shot starts. While it is true FixedUpdate steps the attack
	/// animation. It is cleared by FixedUpdate when the frames run out or by the coroutine 1.2 s
	/// after the shot, whichever comes first.
	/// </summary>
	bool friend_1_fire;
	/// <summary>
	/// One index drives both the character sheet and its bullet effect sheet, so the effect sheet
	/// needs at least as many frames as the character sheet.
	/// </summary>
	int friend_1_ani_count;
	//bullet_effect
	public SpriteRenderer friend_1_bullet_effect_SpriteRenderer;
	public sprite_script friend_1_bullet_effect_sprite_script;

	//친구2
	public GameObject friend_2_obj;
	public SpriteRenderer friend_2_SpriteRenderer;
	public sprite_script friend_2_sprite_script;
	bool friend_2_fire;
	int friend_2_ani_count;
	public SpriteRenderer friend_2_bullet_effect_SpriteRenderer;
	public sprite_script friend_2_bullet_effect_sprite_script;

	//친구3
	public GameObject friend_3_obj;
	/// <summary>
	/// Moved to the fixed point (50,-50,0) for one 0.05 s wait when the rocket lands, then sent
	/// back to (-800,-50,0).
	/// </summary>
	public GameObject friend_3_fire_obj;
	public SpriteRenderer friend_3_SpriteRenderer;
	public sprite_script friend_3_sprite_script;
	bool friend_3_fire;
	int friend_3_ani_count;

	//로켓
	public GameObject roket_obj;
	/// <summary>
	/// Offset added to the rocket's x beyond friend_3_obj. It is reset to 0 at each launch and
	/// grows every physics step while roket_fire is set.
	/// </summary>
	float roket_x_pos;
	/// <summary>
	/// Set and cleared only by friend_3_active: true from launch until the rocket lands 1.3 s
	/// later.
	/// </summary>
	bool roket_fire;
	//roket_smoke
	public SpriteRenderer roket_smoke_SpriteRenderer;
	public sprite_script roket_smoke_sprite_script;
	/// <summary>
	/// Plays the smoke sheet once. FixedUpdate clears it after the last frame and holds the smoke
	/// at alpha 0 on every step while it is false.
	/// </summary>
	bool roket_smoke_bool;
	int roket_smoke_ani_count;
	//bullet_effect
	public SpriteRenderer friend_3_bullet_effect_SpriteRenderer;
	public sprite_script friend_3_bullet_effect_sprite_script;

	//친구4
	public GameObject friend_4_obj;
	public GameObject friend_4_fire_obj;
	public SpriteRenderer friend_4_SpriteRenderer;
	public sprite_script friend_4_sprite_script;
	bool friend_4_fire;
	int friend_4_ani_count;
	/// <summary>
	/// Lane chosen per throw (0, 1 or 2). It selects both the bomb's landing height and where
	/// friend_4_fire_obj appears.
	/// </summary>
	int friend_4_fire_y_pos;

	//폭탄
	public GameObject bomb_obj;
	public GameObject bomb_smoke_obj;
	public Rigidbody2D bomb_obj_Rigidbody2D;
	//bomb_smoke
	public SpriteRenderer bomb_smoke_SpriteRenderer;
	public sprite_script bomb_smoke_sprite_script;
	/// <summary>
	/// FixedUpdate eases the bomb toward this point on every step. An x of -1000 keeps the bomb out
	/// of view between throws.
	/// </summary>
	float target_bomb_x_pos;
	float target_bomb_y_pos;

	//친구5
	public GameObject friend_5_obj;
	public SpriteRenderer friend_5_SpriteRenderer;
	public sprite_script friend_5_sprite_script;
	bool friend_5_fire;
	int friend_5_ani_count;
	//bullet_effect
	public SpriteRenderer friend_5_bullet_effect_SpriteRenderer;
	public sprite_script friend_5_bullet_effect_sprite_script;

	//친구6
	public GameObject friend_6_obj;
	public SpriteRenderer friend_6_SpriteRenderer;
	public sprite_script friend_6_sprite_script;
	bool friend_6_fire;
	int friend_6_ani_count;
	//bullet_effect
	public SpriteRenderer friend_6_bullet_effect_SpriteRenderer;
	public sprite_script friend_6_bullet_effect_sprite_script;

	//친구7
	public GameObject friend_7_obj;
	/// <summary>
	/// Sits at (-110,0,0) for a single 0.05 s wait during a strike and at x -1000 the rest of the
	/// time.
	/// </summary>
	public GameObject friend_7_elect_obj;
	public SpriteRenderer friend_7_SpriteRenderer;
	public sprite_script friend_7_sprite_script;
	bool friend_7_fire;
	int friend_7_ani_count;

	//친구7 효과
	float friend_7_elect_1_alpha, friend_7_elect_2_alpha, friend_7_elect_3_alpha, friend_7_elect_4_alpha;
	//bullet_effect1
	int friend_7_bullet_effect_1_ani_count;
	/// <summary>
	/// Each of the four looping electric sheets has its own frame count and a target alpha (the
	/// friend_7_elect_N_alpha fields). FixedUpdate eases the renderer's alpha toward that target.
	/// </summary>
	public SpriteRenderer friend_7_bullet_effect_1_SpriteRenderer;
	public sprite_script friend_7_bullet_effect_1_sprite_script;
	//bullet_effect2
	int friend_7_bullet_effect_2_ani_count;
	public SpriteRenderer friend_7_bullet_effect_2_SpriteRenderer;
	public sprite_script friend_7_bullet_effect_2_sprite_script;
	//bullet_effect3
	int friend_7_bullet_effect_3_ani_count;
	public SpriteRenderer friend_7_bullet_effect_3_SpriteRenderer;
	public sprite_script friend_7_bullet_effect_3_sprite_script;
	//bullet_effect4
	int friend_7_bullet_effect_4_ani_count;
	public SpriteRenderer friend_7_bullet_effect_4_SpriteRenderer;
	public sprite_script friend_7_bullet_effect_4_sprite_script;

	//hit_script에서 가져옴
	public GameObject zombie_1_1, zombie_1_2, zombie_2_1, zombie_2_2, zombie_3_1, zombie_3_2, zombie_4_1, zombie_4_2, zombie_5_1, zombie_5_2;

	//hit_damage_script에서 가져옴
	public hit_damage_script_f_3 hit_damage_num_hit_damage_script_f_3;//공중돌진용
	public hit_damage_script_f_4 hit_damage_num_hit_damage_script_f_4;//터짐

	//waitforseconds 초기화
	WaitForSeconds waitsec_003, waitsec_005, waitsec_01, waitsec_02, waitsec_03, waitsec_04, waitsec_05, waitsec_1, waitsec_15;

	/// <summary>
	/// Opaque and fully transparent white, used to show and hide the effect renderers.
	/// </summary>
	Color color_1, color_0;

	// 시작 시 초기화
	void Start()
	{
		//캐릭터 시작 시 숨기고 나중에 활성화
		friend_1_obj.SetActive(false);
		// All seven stay hidden until friend_set starts their coroutines. A friend whose
		// game_manager flag is not 1 is never activated.
		friend_2_obj.SetActive(false);
		friend_3_obj.SetActive(false);
		friend_4_obj.SetActive(false);
		friend_5_obj.SetActive(false);
		friend_6_obj.SetActive(false);
		friend_7_obj.SetActive(false);

		//friend_3 smoke false
		roket_smoke_bool = false;

		//이펙트 알파값 초기화
		friend_3_bullet_effect_SpriteRenderer.color = new Color(1, 1, 1, 0);

		//이펙트 스프라이트 첫번째로 변경
		friend_1_bullet_effect_SpriteRenderer.sprite = friend_1_bullet_effect_sprite_script.sprite_img[0];
		// Only the effects of friends 1, 2, 5 and 6 are reset to frame 0 here. friend_3's effect
		// is hidden by alpha above, and friend_7's four effects are driven entirely by
		// FixedUpdate.
		friend_2_bullet_effect_SpriteRenderer.sprite = friend_2_bullet_effect_sprite_script.sprite_img[0];
		friend_5_bullet_effect_SpriteRenderer.sprite = friend_5_bullet_effect_sprite_script.sprite_img[0];
		friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[0];

		//폭탄 x, y위치 멀리 이동
		target_bomb_x_pos = -1000;
		// With target x at -1000, the easing in FixedUpdate keeps pulling the bomb off screen
		// until friend_4 throws it.
		target_bomb_y_pos = 0;

		//폭탄 이펙트 멀리 이동
		bomb_obj.transform.position = new Vector3(-1000, 0, -100);
		// Keeps the electric strike object off screen until friend_7's strike moves it in.
		friend_7_elect_obj.transform.position = new Vector3(-1000, 0, 0);

		// bomb smoke alpha 0
		bomb_smoke_SpriteRenderer.color = new Color(1, 1, 1, 0);

		// bomb 중력 0
		bomb_obj_Rigidbody2D.gravityScale = 0;

		//친구 활성화 부분은 따로 함수로 만듬
		StartCoroutine(friend_set());

		//로켓 시작 시 위치 초기화
		roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);

		//waitforseconds 초기화
		waitsec_003 = new WaitForSeconds(0.03f);
		// These cached waits are assigned after StartCoroutine(friend_set()) has run. That order
		// still works because friend_set first yields 0.01 s, so no friend coroutine can reach a
		// cached wait before Start has finished.
		waitsec_005 = new WaitForSeconds(0.05f);
		waitsec_01 = new WaitForSeconds(0.1f);
		waitsec_02 = new WaitForSeconds(0.2f);
		waitsec_03 = new WaitForSeconds(0.3f);
		waitsec_04 = new WaitForSeconds(0.4f);
		waitsec_05 = new WaitForSeconds(0.5f);
		waitsec_1 = new WaitForSeconds(1);
		waitsec_15 = new WaitForSeconds(1.5f);

		color_1 = new Color(1, 1, 1, 1);
		color_0 = new Color(1, 1, 1, 0);
	}
    /// <summary>
    /// Runs every physics step, where Time.deltaTime equals the fixed step. Every frame index below
    /// therefore advances per step rather than per rendered frame, and every Lerp factor is a
    /// constant; with Unity's default 0.02 s step, deltaTime * 5 is 0.1.
    /// </summary>
    void FixedUpdate()
    {
		// 친구1 캐릭터 발동
		if (friend_1_fire)
		{
			// Each step draws frame n and then jumps to n + 2, so only every other frame is drawn.
			// A 15-frame sheet shows 0, 2 … 14 over eight steps, and on the ninth step the count
			// reaches 16, which resets it and clears the fire flag.
			if (friend_1_ani_count >= friend_1_sprite_script.sprite_img.Length)
			{
				// This branch does not restore frame 0, so the last drawn frame stays on screen;
				// friend_1_active only zeroes the count.
				friend_1_ani_count = 0;
				friend_1_fire = false;
			}
			else
			{
				//이펙트 효과 변경
				friend_1_SpriteRenderer.sprite = friend_1_sprite_script.sprite_img[friend_1_ani_count];

				//이펙트 나가게
				friend_1_bullet_effect_SpriteRenderer.sprite = friend_1_bullet_effect_sprite_script.sprite_img[friend_1_ani_count];
				friend_1_ani_count++;
				friend_1_ani_count++;
			}
		}

		// 친구2 캐릭터 발동
		if (friend_2_fire)
		{
			// Same two-frame stepping as friend_1. friend_2_active restores both renderers to
			// frame 0 at the end of its volley.
			if (friend_2_ani_count >= friend_2_sprite_script.sprite_img.Length)
			{
				friend_2_ani_count = 0;
				friend_2_fire = false;
			}
			else
			{
				//이펙트 효과 변경
				friend_2_SpriteRenderer.sprite = friend_2_sprite_script.sprite_img[friend_2_ani_count];

				//이펙트 나가게
				friend_2_bullet_effect_SpriteRenderer.sprite = friend_2_bullet_effect_sprite_script.sprite_img[friend_2_ani_count];
				friend_2_ani_count++;
				friend_2_ani_count++;
			}
		}

		// 친구3 캐릭터 발동
		if (friend_3_fire)
		{
			// Steps only the character sheet. The rocket's muzzle flash is played separately by
			// friend_3_bullet on its own 0.03 s timer.
			if (friend_3_ani_count >= friend_3_sprite_script.sprite_img.Length)
			{
				friend_3_ani_count = 0;
				friend_3_SpriteRenderer.sprite = friend_3_sprite_script.sprite_img[0];
				friend_3_fire = false;
			}
			else
			{
				//이펙트 효과 변경
				friend_3_SpriteRenderer.sprite = friend_3_sprite_script.sprite_img[friend_3_ani_count];
				friend_3_ani_count++;
				friend_3_ani_count++;
			}
		}

		// 로켓 캐릭터 발동
		if (roket_fire)
		{
			// The rocket's height depends on friend_3_obj's own y. At the low slots friend_pos_set
			// gives friend_3 (y -150, -166, or the adjusted -122), the rocket climbs toward y 70;
			// from any other slot it heads toward y -10.
			if (friend_3_obj.transform.position.y <= -122)
			{
				// The y closes 1.2% of its remaining gap per 0.02 s step (deltaTime * 0.6), so the
				// climb is gradual. The x is rebuilt from friend_3's position each step instead of
				// being accumulated.
				roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x + 110 + roket_x_pos, Mathf.Lerp(roket_obj.transform.position.y, +70, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
			}
			else
			{
				roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x + 110 + roket_x_pos, Mathf.Lerp(roket_obj.transform.position.y, -10, Time.deltaTime * 0.6f), friend_3_obj.transform.position.z);
			}
			// Adds (offset + 1) × 5 × deltaTime, so offset + 1 grows by a factor of 1.1 per 0.02 s
			// step. The offset runs 0, 0.1, 0.21, 0.331 … and reaches about 489 after the 65 steps
			// of the 1.3 s flight, so the rocket accelerates away.
			roket_x_pos += (roket_x_pos * 1f + 1) * Time.deltaTime * 5f;
		}

		// roket_smoke_SpriteRenderer
		if (roket_smoke_bool)
        {
			// alpha 1
			roket_smoke_SpriteRenderer.color = color_1;
			// The smoke advances one frame per step with no skipping. Its alpha is forced to 1 on
			// each step of the play and to 0 on every step outside it.
			if (roket_smoke_ani_count >= roket_smoke_sprite_script.sprite_img.Length)
			{
				roket_smoke_bool = false;
				roket_smoke_ani_count = 0;
			}
			else
			{
				//이펙트 효과 변경
				roket_smoke_SpriteRenderer.sprite = roket_smoke_sprite_script.sprite_img[roket_smoke_ani_count];
				roket_smoke_ani_count++;
			}
		}
		else
        {
			// alpha 0
			roket_smoke_SpriteRenderer.color = color_0;
		}

		// 친구4 캐릭터 발동
		if (friend_4_fire)
		{
			if (friend_4_ani_count >= friend_4_sprite_script.sprite_img.Length)
			{
				friend_4_ani_count = 0;
				// Unlike friends 1 and 2, friends 3 to 7 snap the character back to frame 0 here
				// when their sheet ends.
				friend_4_SpriteRenderer.sprite = friend_4_sprite_script.sprite_img[0];
				friend_4_fire = false;
			}
			else
			{
				//이펙트 효과 변경
				friend_4_SpriteRenderer.sprite = friend_4_sprite_script.sprite_img[friend_4_ani_count];
				friend_4_ani_count++;
				friend_4_ani_count++;
			}
		}

		// 친구5 캐릭터 발동
		if (friend_5_fire)
		{
			if (friend_5_ani_count >= friend_5_sprite_script.sprite_img.Length)
			{
				friend_5_ani_count = 0;
				friend_5_SpriteRenderer.sprite = friend_5_sprite_script.sprite_img[0];
				friend_5_fire = false;
			}
			else
			{
				// The bullet effect reads the same count as the character, so both advance two
				// frames per step together.
				friend_5_bullet_effect_SpriteRenderer.sprite = friend_5_bullet_effect_sprite_script.sprite_img[friend_5_ani_count];
				//이펙트 효과 변경
				friend_5_SpriteRenderer.sprite = friend_5_sprite_script.sprite_img[friend_5_ani_count];
				friend_5_ani_count++;
				friend_5_ani_count++;
			}
		}

		// 폭탄
		//이펙트 가운데로 움직이게
		bomb_obj.transform.position = new Vector3(Mathf.Lerp(bomb_obj.transform.position.x, target_bomb_x_pos, Time.deltaTime * 2f), Mathf.Lerp(bomb_obj.transform.position.y, target_bomb_y_pos, Time.deltaTime * 1.5f), bomb_obj.transform.position.z);
		// The easing closes 4% of the x gap and 3% of the y gap per 0.02 s step; from x -400
		// toward 0, the first step reaches -384. During a throw the Rigidbody2D's gravity and
		// velocity move the same transform, so the visible arc mixes both. The bomb also turns 6
		// degrees clockwise every step, thrown or parked.
		bomb_obj.transform.Rotate(0, 0, -6);

		// 친구6 캐릭터 발동
		if (friend_6_fire)
		{
			if (friend_6_ani_count >= friend_6_sprite_script.sprite_img.Length)
			{
				friend_6_ani_count = 0;
				friend_6_SpriteRenderer.sprite = friend_6_sprite_script.sprite_img[0];
				friend_6_fire = false;
			}
			else
			{
				//이펙트 효과 변경
				friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[friend_6_ani_count];
				friend_6_SpriteRenderer.sprite = friend_6_sprite_script.sprite_img[friend_6_ani_count];
				friend_6_ani_count++;
				friend_6_ani_count++;
			}
		}

		// 친구7 캐릭터 발동
		if (friend_7_fire)
		{
			// friend_7 advances one frame per step instead of two. friend_7_active never clears
			// friend_7_fire, so this reset is what ends its animation.
			if (friend_7_ani_count >= friend_7_sprite_script.sprite_img.Length)
			{
				friend_7_ani_count = 0;
				friend_7_SpriteRenderer.sprite = friend_7_sprite_script.sprite_img[0];
				friend_7_fire = false;
			}
			else
			{
				//이펙트 효과 변경
				friend_7_SpriteRenderer.sprite = friend_7_sprite_script.sprite_img[friend_7_ani_count];

				friend_7_ani_count++;
			}
		}

		//친구7 elect 효과
		//elect1 효과
		friend_7_bullet_effect_1_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_1_SpriteRenderer.color.a, friend_7_elect_1_alpha, Time.deltaTime * 5f));
		// Each electric renderer's alpha moves 10% of the way to its target per 0.02 s step. From
		// 0 toward 1 it reads 0.1, 0.19, 0.271 …, so switching a target on or off gives a fade
		// rather than a cut.
		friend_7_bullet_effect_2_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_2_SpriteRenderer.color.a, friend_7_elect_2_alpha, Time.deltaTime * 5f));
		friend_7_bullet_effect_3_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_3_SpriteRenderer.color.a, friend_7_elect_3_alpha, Time.deltaTime * 5f));
		friend_7_bullet_effect_4_SpriteRenderer.color = new Color(1, 1, 1, Mathf.Lerp(friend_7_bullet_effect_4_SpriteRenderer.color.a, friend_7_elect_4_alpha, Time.deltaTime * 5f));

		//elect sprite change
		//1 스프라이트 15개
		if (friend_7_bullet_effect_1_ani_count >= friend_7_bullet_effect_1_sprite_script.sprite_img.Length)
		{
			// These four sheets loop on every step, whether or not friend_7 is attacking. On the
			// wrap step no sprite is set, so the last frame is held for one extra step.
			friend_7_bullet_effect_1_ani_count = 0;

		}
		else
		{
			friend_7_bullet_effect_1_SpriteRenderer.sprite = friend_7_bullet_effect_1_sprite_script.sprite_img[friend_7_bullet_effect_1_ani_count];
			friend_7_bullet_effect_1_ani_count++;
		}

		//2 스프라이트 15개
		if (friend_7_bullet_effect_2_ani_count >= friend_7_bullet_effect_2_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_2_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_2_SpriteRenderer.sprite = friend_7_bullet_effect_2_sprite_script.sprite_img[friend_7_bullet_effect_2_ani_count];
			friend_7_bullet_effect_2_ani_count++;
		}

		//3 스프라이트 15개
		if (friend_7_bullet_effect_3_ani_count >= friend_7_bullet_effect_3_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_3_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_3_SpriteRenderer.sprite = friend_7_bullet_effect_3_sprite_script.sprite_img[friend_7_bullet_effect_3_ani_count];
			friend_7_bullet_effect_3_ani_count++;
		}

		//4 스프라이트 15개
		if (friend_7_bullet_effect_4_ani_count >= friend_7_bullet_effect_4_sprite_script.sprite_img.Length)
		{
			friend_7_bullet_effect_4_ani_count = 0;
		}
		else
		{
			friend_7_bullet_effect_4_SpriteRenderer.sprite = friend_7_bullet_effect_4_sprite_script.sprite_img[friend_7_bullet_effect_4_ani_count];
			friend_7_bullet_effect_4_ani_count++;
		}
	}

	/// <summary>
	/// Endless attack loop for friend_1, started once by friend_set. The same shape is repeated for
	/// friends 2 to 6, each with its own timings.
	/// </summary>
	public IEnumerator friend_1_active()
	{
		// Each cycle waits reload × (1 − all_speed_level − item_friend_1_speed). For example,
		// reload 4 with levels 0.25 and 0.1 gives 4 − 1 − 0.4 = 2.6 s. The WaitForSeconds is built
		// anew each cycle, so changed game_manager values apply from the next cooldown.
		friend_1_obj.SetActive(true);

		//friend_1 무한반복
		while (true)
		{
			//character ani go
			friend_1_ani_count = 0;

			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_1_reload - (game_manager.friend_1_reload * game_manager.all_speed_level) - (game_manager.friend_1_reload * game_manager.item_friend_1_speed));

			// While the boss is dying the attack is skipped, not delayed: the loop goes straight
			// back to another full cooldown. Firing resumes on the first cooldown that ends after
			// boss_dead_ing is no longer true.
			if (boss_script.boss_dead_ing != true)
			{
				//shot sound
				sound_script.sound_singleton.friend_1_shot_play();

				//hit active true
				friend_1_fire = true;

				// 자동발사
				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_1());

				//0.2초 대기
				yield return waitsec_02;

				//reload sound
				sound_script.sound_singleton.friend_1_reload_play();

				//1초 대기
				yield return waitsec_1;

				// Cleared 1.2 s after the shot. Whichever comes first, this or FixedUpdate running
				// out of frames, ends the animation.
				friend_1_fire = false;
			}
		}
	}

	public IEnumerator friend_2_active()
	{
		// The cooldown uses friend_2_reload and item_friend_2_speed the same way friend_1 uses its
		// own values. An attack fires three auto_fire_friend_2 volleys at 0, 0.4 and 0.8 s and
		// takes 1.8 s in all, including the closing 0.5 s pause.
		friend_2_obj.SetActive(true);

		//friend_2 무한반복
		while (true)
		{
			//character ani go
			friend_2_ani_count = 0;

			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_2_reload - (game_manager.friend_2_reload * game_manager.all_speed_level) - (game_manager.friend_2_reload * game_manager.item_friend_2_speed));

			if (boss_script.boss_dead_ing != true)
			{
				//shot sound
				sound_script.sound_singleton.friend_2_shot_play();

				// hit active true
				friend_2_fire = true;

				// 자동발사
				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_2());

				//0.4초 대기
				yield return waitsec_04;

				//reload sound
				sound_script.sound_singleton.friend_2_reload_2_play();

				//전체 4명 공격
				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_2());

				//0.4초 대기
				yield return waitsec_04;

				//전체 4명 공격
				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_2());

				//0.5
				yield return waitsec_05;

				//reload sound
				sound_script.sound_singleton.friend_2_reload_play();

				//첫번째 이펙트로 초기화
				friend_2_SpriteRenderer.sprite = friend_2_sprite_script.sprite_img[0];
				// Restores the idle pose on both renderers, because FixedUpdate leaves friend_2 on
				// its last drawn frame.
				friend_2_bullet_effect_SpriteRenderer.sprite = friend_2_bullet_effect_sprite_script.sprite_img[0];

				friend_2_fire = false;

				// This pause is added on top of the next cooldown.
				yield return waitsec_05;
			}
		}
	}

	public IEnumerator friend_3_active()
	{
		// One attack: launch the rocket and its flash, fly for 1.3 s, land with smoke and a 0.05 s
		// appearance of friend_3_fire_obj, then pause 0.5 s. That is about 1.85 s per attack plus
		// the cooldown.
		friend_3_obj.SetActive(true);

		//friend_3 무한반복
		while (true)
		{
			//character ani go
			friend_3_ani_count = 0;

			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_3_reload - (game_manager.friend_3_reload * game_manager.all_speed_level) - (game_manager.friend_3_reload * game_manager.item_friend_3_speed));

			if (boss_script.boss_dead_ing != true)
			{
				//reload sound
				sound_script.sound_singleton.friend_3_reload_play();

				// The offset must be back at 0 before roket_fire is set. Otherwise FixedUpdate
				// would carry on with the previous flight's large offset and the rocket would jump
				// far ahead.
				roket_x_pos = 0;

				// 로켓 처음 위치 지정해줌
				roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x + 150, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);

				// hit active true
				friend_3_fire = true;

				// 로켓도 높이 솟아오름
				roket_fire = true;

				// fire 효과 발동
				StartCoroutine(friend_3_bullet());

				//1초 대기
				yield return waitsec_1;

				//0.3초 대기
				yield return waitsec_03;

				//shot sound
				sound_script.sound_singleton.friend_3_shot_play();

				// A fixed world point, not one relative to friend_3; the object stays there for a
				// single 0.05 s wait.
				friend_3_fire_obj.transform.position = new Vector3(50, -50, 0);

				// 로켓 떨어짐
				roket_fire = false;

				//smoke
				roket_smoke_bool = true;

				// 로켓 처음 위치 지정해줌
				roket_obj.transform.position = new Vector3(friend_3_obj.transform.position.x - 1000, friend_3_obj.transform.position.y + 50, friend_3_obj.transform.position.z);

				//0.05초 대기
				yield return waitsec_005;

				//원래대로
				friend_3_fire_obj.transform.position = new Vector3(-800, -50, 0);
				friend_3_fire = false;

				//0.5초 대기
				yield return waitsec_05;
			}
		}
	}

	//bullet_effect_fire 발동
	IEnumerator friend_3_bullet()
	{
		// Plays frames 0 to 12 at 0.03 s each (about 0.39 s, well inside the 1.3 s flight), so the
		// sheet needs at least 13 sprites. The renderer is opaque only during this play.
		friend_3_bullet_effect_SpriteRenderer.color = color_1;
		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[0];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[1];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[2];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[3];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[4];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[5];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[6];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[7];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[8];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[9];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[10];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[11];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.sprite = friend_3_bullet_effect_sprite_script.sprite_img[12];
		yield return waitsec_003;

		friend_3_bullet_effect_SpriteRenderer.color = color_0;
	}

	public IEnumerator friend_4_active()
	{
		// One throw: pick a lane, wait 0.2 s, launch the bomb from friend_4 with physics, wait 1.2
		// s, then stop and park it, play the dust and show friend_4_fire_obj in the lane for 0.05
		// s. There is no closing pause, so the next cooldown starts straight after.
		friend_4_obj.SetActive(true);

		//friend_4 무한반복
		while (true)
		{
			//character ani go
			friend_4_ani_count = 0;

			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_4_reload - (game_manager.friend_4_reload * game_manager.all_speed_level) - (game_manager.friend_4_reload * game_manager.item_friend_4_speed));

			if (boss_script.boss_dead_ing != true)
			{
				//reload sound
				sound_script.sound_singleton.friend_4_throw_play();

				// hit active true
				friend_4_fire = true;

				//포지션 랜덤으로
				friend_4_fire_y_pos = UnityEngine.Random.Range(0, 3);

				//0.2초 대기
				yield return waitsec_02;

				// 폭탄 중력 처음에 0이었다가 60으로 변경
				bomb_obj_Rigidbody2D.gravityScale = 60;

				//폭탄 포지션 첫 던지는 위치로
				bomb_obj.transform.position = new Vector3(friend_4_obj.transform.position.x, friend_4_obj.transform.position.y, -100);

				// Random.Range(0, 3) returns 0, 1 or 2. Lane 1 aims highest (y 50), lane 2 lowest
				// (y -150), and lane 0, the else branch, between them (y -50). Each lane also
				// moves the dust object to a matching spot.
				if(friend_4_fire_y_pos == 1)
                {
					//폭탄이 포물선을 그리면서 도착할 y 포지션
					target_bomb_y_pos = 50;

					//먼지용 포물선 길이
					bomb_smoke_obj.transform.position = new Vector3(0, 25, +114);
				}
				else if (friend_4_fire_y_pos == 2)
				{
					//폭탄이 포물선을 그리면서 도착할 y 포지션
					target_bomb_y_pos = -150;

					//먼지용 포물선 길이
					bomb_smoke_obj.transform.position = new Vector3(15, -170, -75);
				}
				else
				{
					//폭탄이 포물선을 그리면서 도착할 y 포지션
					target_bomb_y_pos = -50;

					//먼지용 포물선 길이
					bomb_smoke_obj.transform.position = new Vector3(10, -60, +55);
				}

				//폭탄 이펙트 x 크기로 포물선 공격함
				bomb_obj_Rigidbody2D.velocity = new Vector2(100, 400);

				// 폭탄이 왼쪽에서 처음에 오른쪽으로
				target_bomb_x_pos = 0;

				//1초 대기
				yield return waitsec_1;

				//0.2초 대기
				yield return waitsec_02;

				//shot sound
				sound_script.sound_singleton.friend_4_shot_play();

				//보스쪽 포지션에 polsion 던짐
				target_bomb_x_pos = -1000;
				// From here on, the FixedUpdate easing carries the bomb toward x -1000 at
				// friend_4's height.
				target_bomb_y_pos = friend_4_obj.transform.position.y;

				bomb_obj_Rigidbody2D.mass = 0;
				// Zeroing gravity and velocity stops the physics share of the motion, so only the
				// easing moves the bomb until the next throw sets gravity to 60 again.
				bomb_obj_Rigidbody2D.gravityScale = 0;
				bomb_obj_Rigidbody2D.velocity = new Vector2(0, 0);

				// Snaps straight to the parked point instead of waiting for the easing, so the
				// bomb vanishes at once.
				bomb_obj.transform.position = new Vector3(-1000, friend_4_obj.transform.position.y, -100);

				// bomb_smoke_act runs for about 0.6 s on its own while this loop carries on.
				StartCoroutine(bomb_smoke_act());

				// friend_4_fire_obj appears in the same lane as the bomb: y 60, -180 or -80 for
				// lanes 1, 2 and 0.
				if (friend_4_fire_y_pos == 1)
				{
					friend_4_fire_obj.transform.position = new Vector3(50, 60, 0);
				}
				else if (friend_4_fire_y_pos == 2)
				{
					friend_4_fire_obj.transform.position = new Vector3(50, -180, 0);
				}
				else
				{
					friend_4_fire_obj.transform.position = new Vector3(50, -80, 0);
				}

				//0.05
				yield return waitsec_005;

				//원래대로
				friend_4_fire_obj.transform.position = new Vector3(-800, -50, 0);
				// Cleared here, unless FixedUpdate already cleared it when friend_4's sheet ended.
				friend_4_fire = false;
			}
		}
	}

	//먼지 애니 발동
	IEnumerator bomb_smoke_act()
	{
		// Plays frames 0 to 11 at 0.05 s each, about 0.6 s, so the dust sheet needs at least 12
		// sprites. It is visible only during this play.
		bomb_smoke_SpriteRenderer.color = color_1;
		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[0];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[1];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[2];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[3];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[4];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[5];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[6];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[7];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[8];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[9];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[10];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.sprite = bomb_smoke_sprite_script.sprite_img[11];
		yield return waitsec_005;

		bomb_smoke_SpriteRenderer.color = color_0;
	}

	public IEnumerator friend_5_active()
	{
		// The simplest loop: shot sound, one auto_fire_friend_5 volley, a 1 s hold, then the
		// reload sound. The cooldown uses friend_5_reload and item_friend_5_speed.
		friend_5_obj.SetActive(true);

		//friend_5 무한반복
		while (true)
		{
			//character ani go
			friend_5_ani_count = 0;

			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_5_reload - (game_manager.friend_5_reload * game_manager.all_speed_level) - (game_manager.friend_5_reload * game_manager.item_friend_5_speed));

			if (boss_script.boss_dead_ing != true)
			{
				//shot sound
				sound_script.sound_singleton.friend_5_shot_play();

				// hit active true
				friend_5_fire = true;

				// 자동발사
				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_5());

				//1초 대기
				yield return waitsec_1;

				//reload sound
				sound_script.sound_singleton.friend_5_reload_play();

				friend_5_fire = false;
			}
		}
	}

	public IEnumerator friend_6_active()
	{
		// Fires two auto_fire_friend_6 volleys 0.4 s apart and restores the idle frames 1.2 s
		// after the shot. The reload sound comes last, just before the next cooldown.
		friend_6_obj.SetActive(true);

		//friend_6 무한반복
		while (true)
		{
			//character ani go
			friend_6_ani_count = 0;

			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_6_reload - (game_manager.friend_6_reload * game_manager.all_speed_level) - (game_manager.friend_6_reload * game_manager.item_friend_6_speed));

			if (boss_script.boss_dead_ing != true)
			{
				//shot sound
				sound_script.sound_singleton.friend_6_shot_play();

				friend_6_fire = true;

				//자동발사
				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_6());

				//0.4
				yield return waitsec_04;

				//friend_6 늦게 이펙트 발동

				StartCoroutine(autofire_set_auto_fire_script.auto_fire_friend_6());


				//0.4
				yield return waitsec_04;

				//0.4
				yield return waitsec_04;

				//원래대로
				friend_6_SpriteRenderer.sprite = friend_6_sprite_script.sprite_img[0];
				friend_6_bullet_effect_SpriteRenderer.sprite = friend_6_bullet_effect_sprite_script.sprite_img[0];
				friend_6_fire = false;

				//reload sound
				sound_script.sound_singleton.friend_6_reload_play();
			}
		}
	}

	public IEnumerator friend_7_active()
	{
		// Unlike the other friends, the cooldown here is friend_7_reload alone, with no speed
		// levels applied.
		friend_7_obj.SetActive(true);

		//friend_7 무한반복
		while (true)
		{
			// 쿨타임 대기
			yield return new WaitForSeconds(game_manager.friend_7_reload);

			// A strike needs the boss not to be dying and at least one of the ten zombie objects
			// to be left of x -100. If no zombie has crossed that line, the cycle does nothing and
			// another full cooldown starts.
			if (boss_script.boss_dead_ing != true)
			{
				//이펙트 sprite 애니 처음으로 초기화
				//0~14 중에 중간에 시작
				friend_7_bullet_effect_1_ani_count = UnityEngine.Random.Range(0, 15);
				// Starting the four looping sheets at random frames 0 to 14 keeps them out of
				// step. If a picked index is past a shorter sheet's end, that sheet wraps to 0 on
				// the next step.
				friend_7_bullet_effect_2_ani_count = UnityEngine.Random.Range(0, 15);
				friend_7_bullet_effect_3_ani_count = UnityEngine.Random.Range(0, 15);
				friend_7_bullet_effect_4_ani_count = UnityEngine.Random.Range(0, 15);

				//zombie 중 하나라도 트루면 실행
				if (zombie_1_1.transform.position.x < -100 || zombie_1_2.transform.position.x < -100 || zombie_2_1.transform.position.x < -100 || zombie_2_2.transform.position.x < -100 || zombie_3_1.transform.position.x < -100 || zombie_3_2.transform.position.x < -100 || zombie_4_1.transform.position.x < -100 || zombie_4_2.transform.position.x < -100 || zombie_5_1.transform.position.x < -100 || zombie_5_2.transform.position.x < -100)
				{
					// hit active true
					friend_7_fire = true;

					//elect alpha 1
					friend_7_elect_1_alpha = 1f;

					//0.1초 대기
					yield return waitsec_01;

					// Timeline from the first effect: effect 2 on at 0.1 s; effect 3 on and strike
					// object in at 0.2 s; strike object out and effect 4 on at 0.25 s; effects 1
					// to 4 off at 0.35, 0.45, 0.55 and 0.65 s. Sounds play at 0.1, 0.2, 0.25 and
					// 0.35 s.
					friend_7_elect_2_alpha = 1f;

					sound_script.sound_singleton.elect_sound_play();

					//0.1초 대기
					yield return waitsec_01;

					//elect alpha 1
					friend_7_elect_3_alpha = 1f;

					sound_script.sound_singleton.elect_sound_play();

					//이펙트 가운데로 이동
					friend_7_elect_obj.transform.position = new Vector3(-110, 0, 0);

					//0.05초 대기
					yield return waitsec_005;

					// The strike object stays at (-110,0,0) for exactly one 0.05 s wait.
					sound_script.sound_singleton.elect_sound_play();

					//멀리 치우기
					friend_7_elect_obj.transform.position = new Vector3(-1000, 0, 0);

					//elect alpha 1
					friend_7_elect_4_alpha = 1f;

					//0.1초 대기
					yield return waitsec_01;

					sound_script.sound_singleton.elect_sound_play();

					//elect alpha 0
					friend_7_elect_1_alpha = 0;

					//0.1초 대기
					yield return waitsec_01;

					friend_7_elect_2_alpha = 0;

					//0.1초 대기
					yield return waitsec_01;

					friend_7_elect_3_alpha = 0;

					//0.1초 대기
					yield return waitsec_01;

					// These fields are only targets, so the last effect keeps fading in
					// FixedUpdate after this loop has moved on to its cooldown.
					friend_7_elect_4_alpha = 0;
				}
			}
		}
	}

	/// <summary>
	/// Runs once from Start. It starts the coroutine of each friend whose game_manager flag is
	/// exactly 1, then calls friend_pos_set to lay them out.
	/// </summary>
	public IEnumerator friend_set()
	{
		//이펙트가 다른 이펙트에 가려지지 않게 딜레이
		yield return new WaitForSeconds(0.01f);

		//char 활성화
		if (game_manager.friend_1 == 1)
		{
			StartCoroutine(friend_1_active());
		}
		if (game_manager.friend_2 == 1)
		{
			StartCoroutine(friend_2_active());
		}
		if (game_manager.friend_3 == 1)
		{
			StartCoroutine(friend_3_active());
		}
		if (game_manager.friend_4 == 1)
		{
			StartCoroutine(friend_4_active());
		}
		if (game_manager.friend_5 == 1)
		{
			StartCoroutine(friend_5_active());
		}
		if (game_manager.friend_6 == 1)
		{
			StartCoroutine(friend_6_active());
		}
		if (game_manager.friend_7 == 1)
		{
			StartCoroutine(friend_7_active());
		}
		//개수에 따른 proposition 재조정
		friend_pos_set();
	}

	//개수에 따른 proposition 재조정
	public void friend_pos_set()
	{
		//뽑힌 친구 수
		int friend_count = game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 + game_manager.friend_6;

		//배치된 친구 표시
		bool half1 = false, half3 = false, half4 = false, half5 = false, half6 = false;

		//활성화 친구가 1개
		if (friend_count == 1)
		{
			//가운데에 배치
			friend_1_obj.transform.position = new Vector3(-400, 90, 0);
		}
		//활성화 친구가 2개
		if (friend_count == 2)
		{
			//1자 가운데로 하나씩
			friend_1_obj.transform.position = new Vector3(-400, 90, 0);
			// In friend_pos_set, friend_count sums only the flags of friend_1 to friend_6, so friend_7 is
			// never moved. friend_1 always takes the lead spot. Each further slot is an if/else-if
			// chain over friend_2 to friend_6 in that order that gives the slot to the first
			// flagged friend not yet placed; setting its half flag keeps it out of later chains.
			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-430, -150, -51);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-430, -150, -51);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-430, -150, -51);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-430, -150, -51);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-430, -150, -51);
				half6 = true;
			}
		}
		//활성화 친구가 3개
		if (friend_count == 3)
		{
			// Example with friend_1, friend_4 and friend_6 flagged: friend_1 goes here, the first
			// chain gives (-410,-150) to friend_4, and the second gives (-450,-10) to friend_6.
			// The adjustments at the end then move friend_4 to (-455,-150).
			friend_1_obj.transform.position = new Vector3(-380, 92, 0);
			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-410, -150, -51);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-410, -150, -51);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-410, -150, -51);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-410, -150, -51);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-410, -150, -51);
				half6 = true;
			}

			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-450, -10, -10);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-450, -10, -10);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-450, -10, -10);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-450, -10, -10);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-450, -10, -10);
				half6 = true;
			}
		}
		//활성화 친구가 4개
		if (friend_count == 4)
		{
			// Four-friend layout: the lead spot plus three slots filled in priority order.
			friend_1_obj.transform.position = new Vector3(-350, 110, 0);
			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-400, -150, -51);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-400, -150, -51);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-400, -150, -51);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-400, -150, -51);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-400, -150, -51);
				half6 = true;
			}

			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-400, 35, -10);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-400, 35, -10);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-400, 35, -10);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-400, 35, -10);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-400, 35, -10);
				half6 = true;
			}

			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-470, -50, -15);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-470, -50, -15);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-470, -50, -15);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-470, -50, -15);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-470, -50, -15);
				half6 = true;
			}
		}

		//활성화 친구가 5개
		if (friend_count == 5)
		{
			// Five-friend layout: the lead spot plus four slots.
			friend_1_obj.transform.position = new Vector3(-350, 86, 0);
			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-413, -166, -51);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-413, -166, -51);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-413, -166, -51);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-413, -166, -51);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-413, -166, -51);
				half6 = true;
			}

			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-400, 4, -10);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-400, 4, -10);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-400, 4, -10);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-400, 4, -10);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-400, 4, -10);
				half6 = true;
			}

			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-478, -73, -15);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-478, -73, -15);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-478, -73, -15);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-478, -73, -15);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-478, -73, -15);
				half6 = true;
			}

			// The fourth slot, at the top (y 117), goes to the last flagged friend still unplaced.
			if (game_manager.friend_2 == 1 && half1 == false)
			{
				friend_2_obj.transform.position = new Vector3(-420, 117, 10);
				half1 = true;
			}
			else if (game_manager.friend_3 == 1 && half3 == false)
			{
				friend_3_obj.transform.position = new Vector3(-420, 117, 10);
				half3 = true;
			}
			else if (game_manager.friend_4 == 1 && half4 == false)
			{
				friend_4_obj.transform.position = new Vector3(-420, 117, 10);
				half4 = true;
			}
			else if (game_manager.friend_5 == 1 && half5 == false)
			{
				friend_5_obj.transform.position = new Vector3(-420, 117, 10);
				half5 = true;
			}
			else if (game_manager.friend_6 == 1 && half6 == false)
			{
				friend_6_obj.transform.position = new Vector3(-420, 117, 10);
				half6 = true;
			}
		}

		//friend_count == 6일 때는 다 배치하기
		if (friend_count == 6 || friend_count == 7)
		{
			//6개 포지션 배치
			friend_1_obj.transform.position = new Vector3(-345, 83, 0);
			// With six flagged, every friend has a fixed spot and no chains are needed. None of
			// these coordinates match the checks below, so this layout stays as set.
			friend_2_obj.transform.position = new Vector3(-404, -133, -51.2f);
			friend_3_obj.transform.position = new Vector3(-396, 10, -49);
			friend_4_obj.transform.position = new Vector3(-486, -46, -49.57f);
			friend_5_obj.transform.position = new Vector3(-427, 114, -48);
			friend_6_obj.transform.position = new Vector3(-451, -209, -51.3f);
		}

		//위치 보정
		if (friend_5_obj.transform.position.x == -478 && friend_5_obj.transform.position.y == -73)
		{
			// These checks compare floats exactly, which works because each matched value was just
			// assigned from the same integer literal. They move friends 3 to 6 off some shared
			// slot positions; for example, friend_5 in the five-friend slot (-478,-73) goes to
			// (-436,-94).
			friend_5_obj.transform.position = new Vector3(-436, -94, -50.5f);
		}
		if (friend_5_obj.transform.position.x == -470 && friend_5_obj.transform.position.y == -50)
		{
			friend_5_obj.transform.position = new Vector3(-433, -21, -15);
		}
		if (friend_5_obj.transform.position.x == -450 && friend_5_obj.transform.position.y == -10)
		{
			friend_5_obj.transform.position = new Vector3(-418, -10, -9);
		}
		// friend_6's checks test x or y alone. An x of -420 is its five-friend top slot, and any y
		// of -150 is a front slot from the two-, three- or four-friend layouts.
		if (friend_6_obj.transform.position.x == -420)
		{
			friend_6_obj.transform.position = new Vector3(-464, 140, 10);
		}
		if (friend_6_obj.transform.position.y == -150)
		{
			friend_6_obj.transform.position = new Vector3(-430, -190, -51);
		}
		if (friend_6_obj.transform.position.x == -470)
		{
			friend_6_obj.transform.position = new Vector3(-461, -29, -15);
		}
		// friend_4 has separate fixes for the front slot in the four-friend (-400,-150) and
		// three-friend (-410,-150) layouts. At the two-friend front slot (-430,-150) it is left
		// where it is.
		if (friend_4_obj.transform.position.x == -400 && friend_4_obj.transform.position.y == -150)
		{
			friend_4_obj.transform.position = new Vector3(-445, -150, -51);
		}
		if (friend_4_obj.transform.position.x == -400 && friend_4_obj.transform.position.y == 4)
		{
			friend_4_obj.transform.position = new Vector3(-441, 32, -10);
		}
		if (friend_4_obj.transform.position.x == -410 && friend_4_obj.transform.position.y == -150)
		{
			friend_4_obj.transform.position = new Vector3(-455, -150, -51);
		}
		if (friend_4_obj.transform.position.x == -450 && friend_4_obj.transform.position.y == -10)
		{
			friend_4_obj.transform.position = new Vector3(-482, 13, -10);
		}
		if (friend_3_obj.transform.position.x == -410 && friend_3_obj.transform.position.y == -150)
		{
			// friend_3 in the three-friend front slot is raised to y -122, which still counts as a
			// low slot for the rocket height check in FixedUpdate.
			friend_3_obj.transform.position = new Vector3(-411, -122, -51);
		}
	}
}
