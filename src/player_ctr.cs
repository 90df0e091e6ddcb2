/*
 * Handles shooting input and the back key during play. Each mouse press restarts the shared player
 * and muzzle-effect animation, which Update steps through. The press also claims the first free
 * slot in a fixed pool of seven bullet objects. That slot's coroutine places the bullet near the
 * cursor, steps it through five sprites, then parks it off-screen and frees the slot. Escape is
 * routed by game_manager.game_state: it closes open menus or toggles the exit popup. A short
 * coroutine delay limits repeats while the key is held.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class player_ctr : MonoBehaviour {

	/// <summary>
	/// There are seven pooled bullet objects, so at most seven shots can be on screen. A press
	/// while all seven are busy fires no bullet but still plays the sound and the player animation.
	/// </summary>
	public GameObject bullet_obj, bullet_obj_2, bullet_obj_3, bullet_obj_4, bullet_obj_5, bullet_obj_6, bullet_obj_7;

	/// <summary>
	/// These per-slot renderers and frame lists run in parallel with the bullet objects. Each
	/// bullet sprite_script needs at least five sprites.
	/// </summary>
	public SpriteRenderer bullet_SpriteRenderer, bullet_2_SpriteRenderer, bullet_3_SpriteRenderer, bullet_4_SpriteRenderer, bullet_5_SpriteRenderer, bullet_6_SpriteRenderer, bullet_7_SpriteRenderer;
	public sprite_script bullet_sprite_script, bullet_2_sprite_script, bullet_3_sprite_script, bullet_4_sprite_script, bullet_5_sprite_script, bullet_6_sprite_script, bullet_7_sprite_script;

	/// <summary>
	/// A random pixel offset of 0..49 on each axis is added to the cursor position. Whichever slot
	/// fires next reads it.
	/// </summary>
	float bullet_fire_ran_pos_x, bullet_fire_ran_pos_y;

	/// <summary>
	/// True while the player animation runs. Update clears it after the last frame.
	/// </summary>
	public  static bool player_motion_bool = false;

	public SpriteRenderer player_SpriteRenderer, player_bullet_effect_SpriteRenderer;
	public sprite_script player_sprite_script, player_bullet_effect_sprite_script;

	/// <summary>
	/// The next frame index for both the player and effect animations. It advances once per
	/// rendered frame, not by elapsed time.
	/// </summary>
	int player_ani_count = 0;

	/// <summary>
	/// Slot busy flags. Each is set when its coroutine starts and cleared only when that coroutine
	/// finishes.
	/// </summary>
	bool bullet_obj_1_active = false, bullet_obj_2_active = false, bullet_obj_3_active = false, bullet_obj_4_active = false, bullet_obj_5_active = false, bullet_obj_6_active = false, bullet_obj_7_active = false;

	public GameObject end_pop_obj, upgrade_pop_obj, inven_pop_obj, option_pop_obj, search_box_obj;
	public upgrade_script upgrade_ui_script;
	public searching_script search_ui_script;
	public option_script option_ui_script;
	public inven_script inven_ui_script;
	public end_pop end_ui_script;

	/// <summary>
	/// Cached so all seven coroutines reuse one wait object instead of creating one per frame step.
	/// </summary>
	WaitForSeconds waitsec_bullet;

	/// <summary>
	/// A parking spot far below the view. Bullets are moved here instead of being deactivated.
	/// </summary>
	Vector3 bullet_reset_vector3;



	void Start () {
		// Static fields outlive scene reloads, so this one is reset here.
		player_motion_bool = false;

		bullet_obj_1_active = false;
		bullet_obj_2_active = false;
		bullet_obj_3_active = false;
		bullet_obj_4_active = false;
		bullet_obj_5_active = false;
		bullet_obj_6_active = false;
		bullet_obj_7_active = false;

		// Shows the first effect frame until a shot starts the animation.
		player_bullet_effect_SpriteRenderer.sprite = player_bullet_effect_sprite_script.sprite_img[0];

		waitsec_bullet = new WaitForSeconds (0.01f);
		bullet_reset_vector3 = new Vector3 (0, -500, -149);
	}



	void Update () {
		if (player_motion_bool == true) {
			// The frame count is checked against player_sprite_script's length but indexes both
			// arrays, so the effect list must be at least as long. On overrun the count drops to 0
			// and frame 0 is drawn once more. With 5 frames the animation shows 0,1,2,3,4 and then
			// rests on 0.
			if (player_ani_count >= player_sprite_script.sprite_img.Length) {
				player_motion_bool = false;
				player_ani_count = 0;
			}
			player_bullet_effect_SpriteRenderer.sprite = player_bullet_effect_sprite_script.sprite_img[player_ani_count];
			player_SpriteRenderer.sprite = player_sprite_script.sprite_img[player_ani_count];
			player_ani_count++;
		}

		// Any of the five mouse buttons fires a shot.
		if (Input.GetMouseButtonDown (0) || Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (2) || Input.GetMouseButtonDown (3) || Input.GetMouseButtonDown (4)) {
			bullet_fire_ran_pos_x = Random.Range (0, 50);
			bullet_fire_ran_pos_y = Random.Range (0, 50);

			player_motion_bool = true;
			// Restarts the animation from frame 0, even if a previous shot's animation is still
			// playing.
			player_ani_count = 0;

			sound_script.sound_singleton.player_shot_play ();

			// Picks the lowest-numbered free slot. For example, with slots 1 and 2 busy, slot 3
			// fires.
			if (bullet_obj_1_active == false) {
				StartCoroutine ("bullet_fire");
			} else if (bullet_obj_2_active == false) {
				StartCoroutine ("bullet_fire_2");
			} else if (bullet_obj_3_active == false) {
				StartCoroutine ("bullet_fire_3");
			} else if (bullet_obj_4_active == false) {
				StartCoroutine ("bullet_fire_4");
			} else if (bullet_obj_5_active == false) {
				StartCoroutine ("bullet_fire_5");
			} else if (bullet_obj_6_active == false) {
				StartCoroutine ("bullet_fire_6");
			} else if (bullet_obj_7_active == false) {
				StartCoroutine ("bullet_fire_7");
			}
		}

		//esc 누르면 게임 종료
		if (Input.GetKey (KeyCode.Escape)) {
			// Menu states close every panel and the exit popup regardless of exit_delay_bool.
			if (game_manager.game_state == "UPGRADE" || game_manager.game_state == "SEARCH" || game_manager.game_state == "OPTION" || game_manager.game_state == "INVEN") {
				upgrade_ui_script.upgrade_ui_close ();
				upgrade_ui_script.air_strike_ui_close ();
				search_ui_script.search_close ();
				inven_ui_script.inven_close ();
				option_ui_script.option_close ();
				end_ui_script.end_pop_close ();
				exit_delay_bool = true;
				StartCoroutine ("exit_delay");
			} else if (game_manager.game_state == "PLAY" && exit_delay_bool == false) {
				end_ui_script.end_pop_open ();
				exit_delay_bool = true;
				StartCoroutine ("exit_delay");
			} else if (game_manager.game_state == "END_POP" && exit_delay_bool == false) {
				end_ui_script.end_pop_close ();
				exit_delay_bool = true;
				StartCoroutine ("exit_delay");
			}
		}
	}

	/// <summary>
	/// True for 0.2 s after each handled Escape press.
	/// </summary>
	bool exit_delay_bool = false;
	//타일 두번 이상 홈바로 나가지는 방지, 딜레이
	IEnumerator exit_delay() {
		yield return new WaitForSeconds (0.2f);
		exit_delay_bool = false;
	}

	/// <summary>
	/// The slot 1 shot moves to the cursor plus the offset and shows five frames at least 0.01 s
	/// apart, which is about one frame each. It then parks the bullet and frees the slot.
	/// </summary>
	IEnumerator bullet_fire() {
		bullet_obj_1_active = true;

		// ScreenToWorldPoint uses the bullet's current z as the depth from the camera. The result
		// is written to localPosition, which matches world space only when the bullet has no
		// transformed parent.
		bullet_obj.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj.transform.localPosition.z));

		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_SpriteRenderer.sprite = bullet_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		// Sets the world position, unlike the localPosition placement above.
		bullet_obj.transform.position = bullet_reset_vector3;

		// The slot is freed only after parking, so a press during the animation picks the next
		// slot instead.
		bullet_obj_1_active = false;
	}

	/// <summary>
	/// Same sequence as bullet_fire, for slot 2.
	/// </summary>
	IEnumerator bullet_fire_2() {
		bullet_obj_2_active = true;

		bullet_obj_2.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_2.transform.localPosition.z));

		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_2_SpriteRenderer.sprite = bullet_2_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		bullet_obj_2.transform.position = bullet_reset_vector3;

		bullet_obj_2_active = false;
	}

	/// <summary>
	/// Same sequence, for slot 3.
	/// </summary>
	IEnumerator bullet_fire_3() {
		bullet_obj_3_active = true;

		bullet_obj_3.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_3.transform.localPosition.z));

		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_3_SpriteRenderer.sprite = bullet_3_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		bullet_obj_3.transform.position = bullet_reset_vector3;

		bullet_obj_3_active = false;
	} 	
		
	/// <summary>
	/// Same sequence, for slot 4.
	/// </summary>
	IEnumerator bullet_fire_4() {
		bullet_obj_4_active = true;

		bullet_obj_4.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_4.transform.localPosition.z));

		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_4_SpriteRenderer.sprite = bullet_4_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		bullet_obj_4.transform.position = bullet_reset_vector3;

		bullet_obj_4_active = false;
	}

	/// <summary>
	/// Same sequence, for slot 5.
	/// </summary>
	IEnumerator bullet_fire_5() {
		bullet_obj_5_active = true;

		bullet_obj_5.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_5.transform.localPosition.z));

		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_5_SpriteRenderer.sprite = bullet_5_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		bullet_obj_5.transform.position = bullet_reset_vector3;

		bullet_obj_5_active = false;
	}

	/// <summary>
	/// Same sequence, for slot 6.
	/// </summary>
	IEnumerator bullet_fire_6() {
		bullet_obj_6_active = true;

		bullet_obj_6.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_6.transform.localPosition.z));

		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_6_SpriteRenderer.sprite = bullet_6_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		bullet_obj_6.transform.position = bullet_reset_vector3;

		bullet_obj_6_active = false;
	}

	/// <summary>
	/// Slot 7 is the last one. While it and the other six are busy, presses fire no bullet.
	/// </summary>
	IEnumerator bullet_fire_7() {
		bullet_obj_7_active = true;

		bullet_obj_7.transform.localPosition = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x + bullet_fire_ran_pos_x, Input.mousePosition.y + bullet_fire_ran_pos_y, bullet_obj_7.transform.localPosition.z));

		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img[0];
		yield return waitsec_bullet;

		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img[1];
		yield return waitsec_bullet;

		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img[2];
		yield return waitsec_bullet;

		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img[3];
		yield return waitsec_bullet;

		bullet_7_SpriteRenderer.sprite = bullet_7_sprite_script.sprite_img[4];
		yield return waitsec_bullet;

		bullet_obj_7.transform.position = bullet_reset_vector3;

		bullet_obj_7_active = false;
	}

}
