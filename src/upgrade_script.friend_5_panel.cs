/*
 * Refreshes the upgrade panel for companion slot 5 from shared state: the ownership flag, level,
 * boss count and damage multiplier come from game_manager, and the interface language comes from
 * title_script. When the companion is owned, the level, a computed attack value and the
 * next-upgrade cost are drawn as rows of per-digit Image slots. Each digit sprite is picked by
 * parsing one character of the number's decimal string, and each unused slot is hidden through its
 * colour. At level 50 or above, the cost row gives way to a max marker. When the companion is not
 * owned, the stats are hidden and the purchase controls are shown. Either way friend_5_up_cost is
 * written, holding either the computed cost or 999999999.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
	/// <summary>
	/// The owned and not-owned branches toggle the same group of objects in opposite directions:
	/// the level digits, the attack and cost groups, the not-found image and the purchase cost and
	/// button. That lets the panel switch between the two layouts by calling this again after
	/// ownership changes.
	/// </summary>
	public void friend_5_up_set()
	{
		// The portrait is indexed by the ownership value itself, so the sprite table needs one
		// entry for each value friend_5 can take.
		friend_5_face_Image.sprite = friend_5_face_sprite_script.sprite_img [game_manager.friend_5];
		// Only the value 1 counts as owned; any other value falls through to the purchase layout.
		if (game_manager.friend_5 == 1) {
			// The name image follows the interface language index here, while the not-owned branch
			// uses the fixed index 2 instead.
			friend_5_name_Image.sprite = friend_5_name_sprite_script.sprite_img [title_script.sysLanguage];
			friend_5_lv_1_Image.color = color_1_0863_0_1;
			friend_5_lv_10_Image.color = color_1_0863_0_1;
			friend_5_attack_num_set.SetActive (true);
			friend_5_cost_set.SetActive (true);
			friend_5_not_find_Image.color = color_0;
			friend_5_cost_iap.SetActive (false);
			friend_5_btn_iap.SetActive (false);
			// One-digit levels use only the ones slot. Two-digit levels also show the tens slot
			// and shift the ones slot right to make room.
			if (game_manager.friend_5_level < 10) {
				// With the tens slot hidden, the ones digit sits at x 20.
				friend_5_lv_1_obj.transform.localPosition = new Vector3 (20, -13.5f, 0);
				friend_5_lv_10_Image.color = color_1_0863_0_0;
				// The level is used directly as the sprite index, so index n of the table must
				// show the digit n.
				friend_5_lv_1_Image.sprite = friend_5_lv_1_sprite_script.sprite_img [game_manager.friend_5_level];
			} else {
				// For a level such as 37 the string is "37": character 0 picks the tens sprite (3)
				// and character 1 picks the ones sprite (7).
				string lv_data = game_manager.friend_5_level.ToString ();
				// The ones digit moves from x 20 to x 35 so it sits beside the tens digit instead
				// of under it.
				friend_5_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				friend_5_lv_10_Image.color = color_1_0863_0_1;
				friend_5_lv_10_Image.sprite = friend_5_lv_10_sprite_script.sprite_img [int.Parse (lv_data.Substring (0, 1))];
				friend_5_lv_1_Image.sprite = friend_5_lv_1_sprite_script.sprite_img [int.Parse (lv_data.Substring (1, 1))];
			}
			int att;
			// Base damage grows with the square of the level. For level 10: 10*10*0.7 = 70, plus
			// 10*5 = 50, which rounds to 120.
			int damage = (int)Mathf.Round ((game_manager.friend_5_level * game_manager.friend_5_level) * 0.7f + game_manager.friend_5_level * 5);
			// Each defeated boss adds 10% of the base damage plus 0.3, and the whole sum is then
			// scaled by the item multiplier. For example, base 120 with boss_count 2 and
			// multiplier 1 gives 120 + 24 + 0.6 = 144.6, which rounds to 145.
			att = (int)Mathf.Round ((damage + damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_5_damage);
			// Despite its name, this string holds the final attack value att, and it is the source
			// of every digit drawn below.
			string damage_data = att.ToString ();
			// Attack digits are filled left to right, starting at the slot named 100000 and moving
			// toward the ones slot. The group moves left 10 units per extra digit, from x 50 for
			// one digit to x 0 for six. The value 145 lands in this chain's third branch, at x 30,
			// with 1, 4 and 5 in the first three slots.
			if (att < 10) {
				friend_5_attack_num_set.transform.localPosition = new Vector3 (50, 92, 0);
				friend_5_att_comma_1.SetActive (false);
				// A single digit indexes the sprite table directly without parsing, because att is
				// already between 0 and 9.
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img [att];
				friend_5_att_10000_Image.color = color_1_0863_0_0;
				friend_5_att_1000_Image.color = color_1_0863_0_0;
				friend_5_att_100_Image.color = color_1_0863_0_0;
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			} else if (att >= 10 && att < 100) {
				friend_5_attack_num_set.transform.localPosition = new Vector3 (40, 92, 0);
				friend_5_att_comma_1.SetActive (false);
				// Two digits fill the first two slots, and the remaining four are hidden through
				// the transparent-variant colour.
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img [int.Parse (damage_data.Substring (0, 1))];
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img [int.Parse (damage_data.Substring (1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_0;
				friend_5_att_100_Image.color = color_1_0863_0_0;
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			} else if (att >= 100 && att < 1000) {
				friend_5_attack_num_set.transform.localPosition = new Vector3 (30, 92, 0);
				friend_5_att_comma_1.SetActive (false);
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img [int.Parse (damage_data.Substring (0, 1))];
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img [int.Parse (damage_data.Substring (1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img [int.Parse (damage_data.Substring (2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_0;
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			} else if (att >= 1000 && att < 10000) {
				friend_5_attack_num_set.transform.localPosition = new Vector3 (20, 92, 0);
				// From four digits up, the comma is shown. Its x is set to -1, 21 or 43 for four,
				// five or six digits, following the thousands boundary as digits are added.
				friend_5_att_comma_1.SetActive (true);
				friend_5_att_comma_1.transform.localPosition = new Vector3 (-1, friend_5_att_comma_1.transform.localPosition.y, 0);
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img [int.Parse (damage_data.Substring (0, 1))];
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img [int.Parse (damage_data.Substring (1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img [int.Parse (damage_data.Substring (2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_1;
				friend_5_att_100_Image.sprite = friend_5_att_100_sprite_script.sprite_img [int.Parse (damage_data.Substring (3, 1))];
				friend_5_att_10_Image.color = color_1_0863_0_0;
				friend_5_att_1_Image.color = color_1_0863_0_0;
			} else if (att >= 10000 && att < 100000) {
				friend_5_attack_num_set.transform.localPosition = new Vector3 (10, 92, 0);
				friend_5_att_comma_1.SetActive (true);
				friend_5_att_comma_1.transform.localPosition = new Vector3 (21, friend_5_att_comma_1.transform.localPosition.y, 0);
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img [int.Parse (damage_data.Substring (0, 1))];
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img [int.Parse (damage_data.Substring (1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img [int.Parse (damage_data.Substring (2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_1;
				friend_5_att_100_Image.sprite = friend_5_att_100_sprite_script.sprite_img [int.Parse (damage_data.Substring (3, 1))];
				friend_5_att_10_Image.color = color_1_0863_0_1;
				friend_5_att_10_Image.sprite = friend_5_att_10_sprite_script.sprite_img [int.Parse (damage_data.Substring (4, 1))];
				friend_5_att_1_Image.color = color_1_0863_0_0;
			} else if (att >= 100000) {
				// Six digits use every slot, including the ones slot, so the group starts at x 0.
				friend_5_attack_num_set.transform.localPosition = new Vector3 (0, 92, 0);
				friend_5_att_comma_1.SetActive (true);
				friend_5_att_comma_1.transform.localPosition = new Vector3 (43, friend_5_att_comma_1.transform.localPosition.y, 0);
				friend_5_att_100000_Image.sprite = friend_5_att_100000_sprite_script.sprite_img [int.Parse (damage_data.Substring (0, 1))];
				friend_5_att_10000_Image.color = color_1_0863_0_1;
				friend_5_att_10000_Image.sprite = friend_5_att_10000_sprite_script.sprite_img [int.Parse (damage_data.Substring (1, 1))];
				friend_5_att_1000_Image.color = color_1_0863_0_1;
				friend_5_att_1000_Image.sprite = friend_5_att_1000_sprite_script.sprite_img [int.Parse (damage_data.Substring (2, 1))];
				friend_5_att_100_Image.color = color_1_0863_0_1;
				friend_5_att_100_Image.sprite = friend_5_att_100_sprite_script.sprite_img [int.Parse (damage_data.Substring (3, 1))];
				friend_5_att_10_Image.color = color_1_0863_0_1;
				friend_5_att_10_Image.sprite = friend_5_att_10_sprite_script.sprite_img [int.Parse (damage_data.Substring (4, 1))];
				friend_5_att_1_Image.color = color_1_0863_0_1;
				friend_5_att_1_Image.sprite = friend_5_att_1_sprite_script.sprite_img [int.Parse (damage_data.Substring (5, 1))];
			}
			// Upgrade costs are computed and shown only below level 50; level 50 and above takes
			// the max layout further down.
			if (game_manager.friend_5_level < 50) {
				// The cost is 6*L^4 + 150*L^2 + 394. Level 1 gives 6 + 150 + 394 = 550, level 2
				// gives 96 + 600 + 394 = 1090, and level 49 gives 34588806 + 360150 + 394 =
				// 34949350. That is eight digits and well within int range.
				friend_5_up_cost = game_manager.friend_5_level * game_manager.friend_5_level * game_manager.friend_5_level * game_manager.friend_5_level * 6
					+ game_manager.friend_5_level * game_manager.friend_5_level * 150 + 394;
				string cost_data = friend_5_up_cost.ToString ();
				// Cost digits are right-aligned, the reverse of the attack row. The ones, tens and
				// hundreds slots always receive a sprite, and higher slots are shown only when the
				// number is long enough. As digits are added, the currency icon steps left: 56,
				// 36, 16, -16, -36, -56, -76. For example, 550 uses three slots with the icon at x
				// 56.
				if (friend_5_up_cost < 1000) {
					friend_5_cost_icon.transform.localPosition = new Vector3 (56, -154, 0);
					friend_5_cost_comma_1.SetActive (false);
					friend_5_cost_comma_2.SetActive (false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000_Image.color = color_1_0863_0_0;
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
				} else if (friend_5_up_cost >= 1000 && friend_5_up_cost < 10000) {
					friend_5_cost_icon.transform.localPosition = new Vector3 (36, -154, 0);
					// comma_1 appears from four digits and comma_2 from seven. For example, 1090
					// shows 1 in the thousands slot, then 0, 9 and 0, with the icon at x 36 and
					// one comma.
					friend_5_cost_comma_1.SetActive (true);
					friend_5_cost_comma_2.SetActive (false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (3, 1))];
				} else if (friend_5_up_cost >= 10000 && friend_5_up_cost < 100000) {
					// Five digits put the icon at x 16 and show the ten-thousands and thousands
					// slots. Every slot above those stays hidden.
					friend_5_cost_icon.transform.localPosition = new Vector3 (16, -154, 0);
					friend_5_cost_comma_1.SetActive (true);
					friend_5_cost_comma_2.SetActive (false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (3, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (4, 1))];
				} else if (friend_5_up_cost >= 100000 && friend_5_up_cost < 1000000) {
					// From six digits, the icon jumps 32 units to x -16 instead of the usual 20.
					friend_5_cost_icon.transform.localPosition = new Vector3 (-16, -154, 0);
					friend_5_cost_comma_1.SetActive (true);
					friend_5_cost_comma_2.SetActive (false);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_0;
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (3, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (4, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (5, 1))];
				} else if (friend_5_up_cost >= 1000000 && friend_5_up_cost < 10000000) {
					// Seven digits show both commas, and the slots from millions down carry
					// digits.
					friend_5_cost_icon.transform.localPosition = new Vector3 (-36, -154, 0);
					friend_5_cost_comma_1.SetActive (true);
					friend_5_cost_comma_2.SetActive (true);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_0;
					friend_5_cost_1000000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (cost_data.Substring (3, 1))];
					friend_5_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (4, 1))];
					friend_5_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (5, 1))];
					friend_5_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (6, 1))];
				} else if (friend_5_up_cost >= 10000000 && friend_5_up_cost < 100000000) {
					// Eight digits are the longest cost that levels below 50 produce, as level 49
					// shows, and they put the icon at x -56.
					friend_5_cost_icon.transform.localPosition = new Vector3 (-56, -154, 0);
					friend_5_cost_comma_1.SetActive (true);
					friend_5_cost_comma_2.SetActive (true);
					friend_5_cost_100000000_Image.color = color_1_0863_0_0;
					friend_5_cost_10000000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000000_Image.sprite = friend_5_cost_10000000_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_1000000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000000_Image.sprite = friend_5_cost_1000000_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = friend_5_cost_100000_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = friend_5_cost_10000_sprite_script.sprite_img [int.Parse (cost_data.Substring (3, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img [int.Parse (cost_data.Substring (4, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (5, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (6, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (7, 1))];
				} else if (friend_5_up_cost >= 100000000 && friend_5_up_cost < 1000000000) {
					// Nine digits would fill every cost slot, with the icon at x -76.
					friend_5_cost_icon.transform.localPosition = new Vector3 (-76, -154, 0);
					friend_5_cost_comma_1.SetActive (true);
					friend_5_cost_comma_2.SetActive (true);
					friend_5_cost_100000000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000000_Image.sprite = friend_5_cost_100000000_sprite_script.sprite_img [int.Parse (cost_data.Substring (0, 1))];
					friend_5_cost_10000000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000000_Image.sprite = friend_5_cost_10000000_sprite_script.sprite_img [int.Parse (cost_data.Substring (1, 1))];
					friend_5_cost_1000000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000000_Image.sprite = friend_5_cost_1000000_sprite_script.sprite_img [int.Parse (cost_data.Substring (2, 1))];
					friend_5_cost_100000_Image.color = color_1_0863_0_1;
					friend_5_cost_100000_Image.sprite = friend_5_cost_100000_sprite_script.sprite_img [int.Parse (cost_data.Substring (3, 1))];
					friend_5_cost_10000_Image.color = color_1_0863_0_1;
					friend_5_cost_10000_Image.sprite = friend_5_cost_10000_sprite_script.sprite_img [int.Parse (cost_data.Substring (4, 1))];
					friend_5_cost_1000_Image.color = color_1_0863_0_1;
					friend_5_cost_1000_Image.sprite = friend_5_cost_1000_sprite_script.sprite_img [int.Parse (cost_data.Substring (5, 1))];
					friend_5_cost_100_Image.sprite = friend_5_cost_100_sprite_script.sprite_img [int.Parse (cost_data.Substring (6, 1))];
					friend_5_cost_10_Image.sprite = friend_5_cost_10_sprite_script.sprite_img [int.Parse (cost_data.Substring (7, 1))];
					friend_5_cost_1_Image.sprite = friend_5_cost_1_sprite_script.sprite_img [int.Parse (cost_data.Substring (8, 1))];
				}
			} else {
				// At the cap, the stored cost is a fixed nine-digit value instead of a computed
				// one.
				friend_5_up_cost = 999999999;
				// The not-upgradable image is made fully transparent, the upgrade button is hidden
				// and the max marker is shown in its place.
				friend_5_up_not_Image.color = new Color (0, 0, 0, 0);
				friend_5_up_btn.SetActive (false);
				friend_5_up_max.SetActive (true);
				// The level digits are forced to sprites 5 and 0, so any level of 50 or more is
				// displayed as 50. The tens slot is already visible here because such levels took
				// the two-digit path above.
				friend_5_lv_10_Image.sprite = friend_5_lv_10_sprite_script.sprite_img [5];
				friend_5_lv_1_Image.sprite = friend_5_lv_1_sprite_script.sprite_img [0];
				// The icon, both commas and all nine cost digit slots are hidden, the latter by
				// setting color_0 on each.
				friend_5_cost_icon.SetActive (false);
				friend_5_cost_comma_1.SetActive (false);
				friend_5_cost_comma_2.SetActive (false);
				friend_5_cost_100000000_Image.color = color_0;
				friend_5_cost_10000000_Image.color = color_0;
				friend_5_cost_1000000_Image.color = color_0;
				friend_5_cost_100000_Image.color = color_0;
				friend_5_cost_10000_Image.color = color_0;
				friend_5_cost_1000_Image.color = color_0;
				friend_5_cost_100_Image.color = color_0;
				friend_5_cost_10_Image.color = color_0;
				friend_5_cost_1_Image.color = color_0;
			}

		} else {
			// An unowned companion stores the same fixed value in friend_5_up_cost as the
			// max-level case.
			friend_5_up_cost = 999999999;
			// The name sprite uses the fixed index 2 whatever the interface language.
			friend_5_name_Image.sprite = friend_5_name_sprite_script.sprite_img [2];
			// Both level digit images become fully transparent, and the attack and cost groups are
			// deactivated as whole objects.
			friend_5_lv_1_Image.color = new Color (0, 0, 0, 0);
			friend_5_lv_10_Image.color = new Color (0, 0, 0, 0);
			friend_5_attack_num_set.SetActive (false);
			friend_5_cost_set.SetActive (false);
			// Opaque white makes the not-found image visible, undoing the color_0 that the owned
			// branch sets.
			friend_5_not_find_Image.color = color_1;
			// The purchase cost and purchase button are shown; the owned branch hides both again.
			friend_5_cost_iap.SetActive (true);
			friend_5_btn_iap.SetActive (true);
		}
	}

}
