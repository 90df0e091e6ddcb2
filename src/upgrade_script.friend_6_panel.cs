/*
 * Fills one companion's upgrade panel from shared game state. friend_6_up_set reads ownership,
 * level, boss count and a damage multiplier from game_manager, and the language index from
 * title_script. It then writes sprites, colors, positions and active flags onto UI objects held as
 * fields of this partial class. Numbers are drawn as digit images: each value becomes a decimal
 * string, and each character picks a sprite by index from a per-slot sprite array, while unused
 * slots are recolored and the group is moved. The computed upgrade cost is also stored in
 * friend_6_up_cost, so the method has to run again after the level, boss count or ownership
 * changes for the panel and that field to match.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using UnityEngine.Advertisements;

public partial class upgrade_script : MonoBehaviour {
	//景品アップグレードシステム

	public void friend_6_up_set(){
		// The ownership value itself indexes the face array, so owned and unowned states show
		// different portraits, and the array needs an entry for every value friend_6 can hold.
		friend_6_face_Image.sprite = friend_6_face_sprite_script.sprite_img[game_manager.friend_6];
		// Only the value 1 counts as owned. Any other value falls through to the purchase-offer
		// branch at the end of the method.
		if (game_manager.friend_6 == 1) {
			// The name sprite is chosen by the current language index, so the array needs one
			// entry per language value.
			friend_6_name_Image.sprite = friend_6_name_sprite_script.sprite_img [title_script.sysLanguage];
			// Both level digit images are made visible here first. The single-digit branch below
			// then hides the tens image again.
			friend_6_lv_1_Image.color = color_1_0863_0_1;
			friend_6_lv_10_Image.color = color_1_0863_0_1;
			friend_6_attack_num_set.SetActive (true);
			friend_6_cost_set.SetActive (true);
			// The not-found overlay and the purchase controls are shown by the unowned branch, so
			// they are reset here. Without this, a panel drawn before ownership would keep showing
			// the offer afterwards.
			friend_6_not_find_Image.color = color_0;
			friend_6_cost_iap.SetActive (false);
			friend_6_btn_iap.SetActive (false);
			//LV数値
			if (game_manager.friend_6_level < 10) {
				// For a one-digit level, the ones image moves to x=20, where it stands alone, and
				// the tens image is recolored with the hidden color.
				friend_6_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0f);
				friend_6_lv_10_Image.color = color_1_0863_0_0;
				// A level from 0 to 9 is used directly as the sprite index.
				friend_6_lv_1_Image.sprite = friend_6_lv_1_sprite_script.sprite_img [game_manager.friend_6_level];
			} else {
				// For a two-digit level, the first character picks the tens sprite and the second
				// picks the ones sprite. For example, level 23 gives "2" and "3". The ones image
				// moves right to x=35 to make room for the tens digit.
				string str_level = game_manager.friend_6_level.ToString ();
				friend_6_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
				friend_6_lv_10_Image.color = color_1_0863_0_1;
				friend_6_lv_10_Image.sprite = friend_6_lv_10_sprite_script.sprite_img [int.Parse (str_level.Substring (0, 1))];
				friend_6_lv_1_Image.sprite = friend_6_lv_1_sprite_script.sprite_img [int.Parse (str_level.Substring (1, 1))];
			}
			//Attack ダメージ値付き
			int friend_6_att_value = (int)Mathf.Round ((((int)Mathf.Round ((game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level)) + (int)Mathf.Round ((game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level)) * game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f)) * game_manager.item_friend_6_damage);
			// The string is used only to pull out single digit characters by position.
			string str_att_value = friend_6_att_value.ToString ();
			//10未満
			if (friend_6_att_value < 10) {
				// Attack digits fill the slots left to right, starting at the slot named 100000,
				// whatever their place value. The group sits at x=50 for one digit and moves 10
				// units left for each extra digit, through 40, 30, 20 and 10 to 0.
				friend_6_attack_num_set.transform.localPosition = new Vector3 (50f, 92f, 0f);
				friend_6_att_comma_1.SetActive (false);
				// A single-digit value is used directly as the sprite index. Every slot after the
				// first is recolored with the hidden color.
				friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img [friend_6_att_value];
				friend_6_att_10000_Image.color = color_1_0863_0_0;
				friend_6_att_1000_Image.color = color_1_0863_0_0;
				friend_6_att_100_Image.color = color_1_0863_0_0;
				friend_6_att_10_Image.color = color_1_0863_0_0;
				friend_6_att_1_Image.color = color_1_0863_0_0;
			}
			//10以上
			else if ((friend_6_att_value >= 10) && (friend_6_att_value < 100)) {
				// Two digits, for example 47: "4" goes to the first slot and "7" to the second,
				// and the remaining four slots are hidden.
				friend_6_attack_num_set.transform.localPosition = new Vector3 (40f, 92f, 0f);
				friend_6_att_comma_1.SetActive (false);
				friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (0, 1))];
				friend_6_att_10000_Image.color = color_1_0863_0_1;
				friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (1, 1))];
				friend_6_att_1000_Image.color = color_1_0863_0_0;
				friend_6_att_100_Image.color = color_1_0863_0_0;
				friend_6_att_10_Image.color = color_1_0863_0_0;
				friend_6_att_1_Image.color = color_1_0863_0_0;
			}
			//100以上
			else if ((friend_6_att_value >= 100) && (friend_6_att_value < 1000)) {
				friend_6_attack_num_set.transform.localPosition = new Vector3 (30f, 92f, 0f);
				friend_6_att_comma_1.SetActive (false);
				friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (0, 1))];
				friend_6_att_10000_Image.color = color_1_0863_0_1;
				friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (1, 1))];
				friend_6_att_1000_Image.color = color_1_0863_0_1;
				friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (2, 1))];
				friend_6_att_100_Image.color = color_1_0863_0_0;
				friend_6_att_10_Image.color = color_1_0863_0_0;
				friend_6_att_1_Image.color = color_1_0863_0_0;
			}
			//1000以上
			else if ((friend_6_att_value >= 1000) && (friend_6_att_value < 10000)) {
				friend_6_attack_num_set.transform.localPosition = new Vector3 (20f, 92f, 0f);
				// The comma shows only from four digits on. Its x is set for each digit count, to
				// -1, 21 or 43, so it moves one slot further along as digits are added.
				friend_6_att_comma_1.SetActive (true);
				friend_6_att_comma_1.transform.localPosition = new Vector3 (-1f, friend_6_att_comma_1.transform.localPosition.y, 0);
				// Four digits, for example 1234: "1", "2", "3" and "4" fill the first four slots,
				// and the last two slots are hidden.
				friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (0, 1))];
				friend_6_att_10000_Image.color = color_1_0863_0_1;
				friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (1, 1))];
				friend_6_att_1000_Image.color = color_1_0863_0_1;
				friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (2, 1))];
				friend_6_att_100_Image.color = color_1_0863_0_1;
				friend_6_att_100_Image.sprite = friend_6_att_100_sprite_script.sprite_img [int.Parse (str_att_value.Substring (3, 1))];
				friend_6_att_10_Image.color = color_1_0863_0_0;
				friend_6_att_1_Image.color = color_1_0863_0_0;
			}
			//10000以上
			else if ((friend_6_att_value >= 10000) && (friend_6_att_value < 100000)) {
				friend_6_attack_num_set.transform.localPosition = new Vector3 (10f, 92f, 0f);
				friend_6_att_comma_1.SetActive (true);
				friend_6_att_comma_1.transform.localPosition = new Vector3 (21f, friend_6_att_comma_1.transform.localPosition.y, 0);
				friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (0, 1))];
				friend_6_att_10000_Image.color = color_1_0863_0_1;
				friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (1, 1))];
				friend_6_att_1000_Image.color = color_1_0863_0_1;
				friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (2, 1))];
				friend_6_att_100_Image.color = color_1_0863_0_1;
				friend_6_att_100_Image.sprite = friend_6_att_100_sprite_script.sprite_img [int.Parse (str_att_value.Substring (3, 1))];
				friend_6_att_10_Image.color = color_1_0863_0_1;
				friend_6_att_10_Image.sprite = friend_6_att_10_sprite_script.sprite_img [int.Parse (str_att_value.Substring (4, 1))];
				friend_6_att_1_Image.color = color_1_0863_0_0;
			}
			//100000以上
			else if ((friend_6_att_value >= 100000)) {
				friend_6_attack_num_set.transform.localPosition = new Vector3 (0f, 92f, 0f);
				friend_6_att_comma_1.SetActive (true);
				friend_6_att_comma_1.transform.localPosition = new Vector3 (43f, friend_6_att_comma_1.transform.localPosition.y, 0);
				friend_6_att_100000_Image.sprite = friend_6_att_100000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (0, 1))];
				friend_6_att_10000_Image.color = color_1_0863_0_1;
				friend_6_att_10000_Image.sprite = friend_6_att_10000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (1, 1))];
				friend_6_att_1000_Image.color = color_1_0863_0_1;
				friend_6_att_1000_Image.sprite = friend_6_att_1000_sprite_script.sprite_img [int.Parse (str_att_value.Substring (2, 1))];
				friend_6_att_100_Image.color = color_1_0863_0_1;
				friend_6_att_100_Image.sprite = friend_6_att_100_sprite_script.sprite_img [int.Parse (str_att_value.Substring (3, 1))];
				friend_6_att_10_Image.color = color_1_0863_0_1;
				friend_6_att_10_Image.sprite = friend_6_att_10_sprite_script.sprite_img [int.Parse (str_att_value.Substring (4, 1))];
				friend_6_att_1_Image.color = color_1_0863_0_1;
				friend_6_att_1_Image.sprite = friend_6_att_1_sprite_script.sprite_img [int.Parse (str_att_value.Substring (5, 1))];
			}
			//アップグレードコスト
			if (game_manager.friend_6_level < 50) {
				// The cost is 5L^4 + 150L^2 + 345 in int arithmetic. Level 0 gives 345, level 1
				// gives 500, level 10 gives 65,345, and level 49 gives 29,184,500.
				friend_6_up_cost = game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * game_manager.friend_6_level * 5 + game_manager.friend_6_level * game_manager.friend_6_level * 150 + 345;
				string str_up_cost = friend_6_up_cost.ToString ();
				//1000未満
				if (friend_6_up_cost < 1000) {
					// Cost digits are right-aligned: the last three characters always go to the
					// slots named 100, 10 and 1. Only the higher slots are shown or hidden per
					// branch, and these branches leave the colors of the three low slots
					// unchanged. As digits are added, the cost icon moves left through 56, 36, 16,
					// -16, -36, -56 and -76.
					friend_6_cost_icon.transform.localPosition = new Vector3 (56f, -154f, 0f);
					// comma_1 is active from four digits on, and comma_2 from seven digits on.
					friend_6_cost_comma_1.SetActive (false);
					friend_6_cost_comma_2.SetActive (false);
					friend_6_cost_100000000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000000_Image.color = color_1_0863_0_0;
					friend_6_cost_100000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000_Image.color = color_1_0863_0_0;
					// Three digits, for example level 1: "500" fills the 100, 10 and 1 slots in
					// that order.
					friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
				}
				//1000以上
				else if ((friend_6_up_cost >= 1000) && (friend_6_up_cost < 10000)) {
					friend_6_cost_icon.transform.localPosition = new Vector3 (36f, -154f, 0f);
					friend_6_cost_comma_1.SetActive (true);
					friend_6_cost_comma_2.SetActive (false);
					friend_6_cost_100000000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000000_Image.color = color_1_0863_0_0;
					friend_6_cost_100000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000_Image.color = color_1_0863_0_1;
					// Four digits: the first character goes to the 1000 slot, which is made
					// visible. The rest fill the three low slots.
					friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
					friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (3, 1))];
				}
				//10000以上
				else if ((friend_6_up_cost >= 10000) && (friend_6_up_cost < 100000)) {
					friend_6_cost_icon.transform.localPosition = new Vector3 (16f, -154f, 0f);
					friend_6_cost_comma_1.SetActive (true);
					friend_6_cost_comma_2.SetActive (false);
					friend_6_cost_100000000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000000_Image.color = color_1_0863_0_0;
					friend_6_cost_100000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000_Image.color = color_1_0863_0_1;
					// Five digits, for example level 10 with 65,345: "6" goes to the 10000 slot,
					// "5" to the 1000 slot, and "345" to the low slots.
					friend_6_cost_10000_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_1000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
					friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (3, 1))];
					friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (4, 1))];
				}
				//100000以上
				else if ((friend_6_up_cost >= 100000) && (friend_6_up_cost < 1000000)) {
					// Six digits: the 100000 and 10000 slots are turned on, and the icon moves to
					// x=-16.
					friend_6_cost_icon.transform.localPosition = new Vector3 (-16, -154f, 0f);
					friend_6_cost_comma_1.SetActive (true);
					friend_6_cost_comma_2.SetActive (false);
					friend_6_cost_100000000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000000_Image.color = color_1_0863_0_0;
					friend_6_cost_100000_Image.color = color_1_0863_0_1;
					friend_6_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_10000_Image.color = color_1_0863_0_1;
					friend_6_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_1000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
					friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (3, 1))];
					friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (4, 1))];
					friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (5, 1))];
				}
				//1000000以上
				else if ((friend_6_up_cost >= 1000000) && (friend_6_up_cost < 10000000)) {
					// Seven digits: the second comma appears, and the 1000000 slot takes the
					// leading character.
					friend_6_cost_icon.transform.localPosition = new Vector3 (-36, -154f, 0f);
					friend_6_cost_comma_1.SetActive (true);
					friend_6_cost_comma_2.SetActive (true);
					friend_6_cost_100000000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000000_Image.color = color_1_0863_0_0;
					friend_6_cost_1000000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_100000_Image.color = color_1_0863_0_1;
					friend_6_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_10000_Image.color = color_1_0863_0_1;
					friend_6_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
					friend_6_cost_1000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (3, 1))];
					friend_6_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (4, 1))];
					friend_6_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (5, 1))];
					friend_6_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (6, 1))];
				}
				//10000000以上
				else if ((friend_6_up_cost >= 10000000) && (friend_6_up_cost < 100000000)) {
					// Eight digits, for example level 49 with 29,184,500: "2" goes to the 10000000
					// slot and "9184500" runs down to the 1 slot.
					friend_6_cost_icon.transform.localPosition = new Vector3 (-56f, -154f, 0f);
					friend_6_cost_comma_1.SetActive (true);
					friend_6_cost_comma_2.SetActive (true);
					friend_6_cost_100000000_Image.color = color_1_0863_0_0;
					friend_6_cost_10000000_Image.color = color_1_0863_0_1;
					friend_6_cost_10000000_Image.sprite = friend_6_cost_10000000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_1000000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000000_Image.sprite = friend_6_cost_1000000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_100000_Image.color = color_1_0863_0_1;
					friend_6_cost_100000_Image.sprite = friend_6_cost_100000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
					friend_6_cost_10000_Image.color = color_1_0863_0_1;
					friend_6_cost_10000_Image.sprite = friend_6_cost_10000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (3, 1))];
					friend_6_cost_1000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (4, 1))];
					friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (5, 1))];
					friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (6, 1))];
					friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (7, 1))];
				}
				//100000000以上
				else if ((friend_6_up_cost >= 100000000) && (friend_6_up_cost < 1000000000)) {
					// Nine digits: all nine slots are visible, filled from character 0 through
					// character 8.
					friend_6_cost_icon.transform.localPosition = new Vector3 (-76f, -154f, 0f);
					friend_6_cost_comma_1.SetActive (true);
					friend_6_cost_comma_2.SetActive (true);
					friend_6_cost_100000000_Image.color = color_1_0863_0_1;
					friend_6_cost_100000000_Image.sprite = friend_6_cost_100000000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (0, 1))];
					friend_6_cost_10000000_Image.color = color_1_0863_0_1;
					friend_6_cost_10000000_Image.sprite = friend_6_cost_10000000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (1, 1))];
					friend_6_cost_1000000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000000_Image.sprite = friend_6_cost_1000000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (2, 1))];
					friend_6_cost_100000_Image.color = color_1_0863_0_1;
					friend_6_cost_100000_Image.sprite = friend_6_cost_100000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (3, 1))];
					friend_6_cost_10000_Image.color = color_1_0863_0_1;
					friend_6_cost_10000_Image.sprite = friend_6_cost_10000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (4, 1))];
					friend_6_cost_1000_Image.color = color_1_0863_0_1;
					friend_6_cost_1000_Image.sprite = friend_6_cost_1000_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (5, 1))];
					friend_6_cost_100_Image.sprite = friend_6_cost_100_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (6, 1))];
					friend_6_cost_10_Image.sprite = friend_6_cost_10_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (7, 1))];
					friend_6_cost_1_Image.sprite = friend_6_cost_1_sprite_script.sprite_img [int.Parse (str_up_cost.Substring (8, 1))];
				}
			} else {
				// At level 50 or above, the cost is set to 999999999. This is above anything the
				// formula produces below level 50, where the top is 29,184,500 at level 49.
				friend_6_up_cost = 999999999;
				// The up_not image becomes fully transparent, and the upgrade button is replaced
				// by the max marker.
				friend_6_up_not_Image.color = new Color (0f, 0f, 0f, 0f);
				friend_6_up_btn.SetActive (false);
				friend_6_up_max.SetActive (true);
				// The level display is forced to sprites 5 and 0, replacing the digits chosen
				// above. Any level of 50 or more therefore reads as 50.
				friend_6_lv_10_Image.sprite = friend_6_lv_10_sprite_script.sprite_img [5];
				friend_6_lv_1_Image.sprite = friend_6_lv_1_sprite_script.sprite_img [0];
				// The cost icon, both commas and all nine cost slots are hidden, the slots by
				// recoloring with color_0. This includes the three low slots that the cost
				// branches never recolor.
				friend_6_cost_icon.SetActive (false);
				friend_6_cost_comma_1.SetActive (false);
				friend_6_cost_comma_2.SetActive (false);
				friend_6_cost_100000000_Image.color = color_0;
				friend_6_cost_10000000_Image.color = color_0;
				friend_6_cost_1000000_Image.color = color_0;
				friend_6_cost_100000_Image.color = color_0;
				friend_6_cost_10000_Image.color = color_0;
				friend_6_cost_1000_Image.color = color_0;
				friend_6_cost_100_Image.color = color_0;
				friend_6_cost_10_Image.color = color_0;
				friend_6_cost_1_Image.color = color_0;
			}
		} else {
			// An unowned companion gets the same 999999999 cost as the capped state.
			friend_6_up_cost = 999999999;
			// The name sprite uses the fixed entry 2 of the name array rather than the language
			// index.
			friend_6_name_Image.sprite = friend_6_name_sprite_script.sprite_img [2];
			// The level digits are made fully transparent instead of being deactivated, so their
			// objects stay active.
			friend_6_lv_1_Image.color = new Color (0f, 0f, 0f, 0f);
			friend_6_lv_10_Image.color = new Color (0f, 0f, 0f, 0f);
			// The attack and cost groups are deactivated as whole objects, so their individual
			// digit states do not matter here.
			friend_6_attack_num_set.SetActive (false);
			friend_6_cost_set.SetActive (false);
			// The not-found image is made opaque white. The owned branch turns it back to color_0.
			friend_6_not_find_Image.color = color_1;
			// The purchase cost and button become active. The owned branch deactivates them again.
			friend_6_cost_iap.SetActive (true);
			friend_6_btn_iap.SetActive (true);
		}
	}
}
