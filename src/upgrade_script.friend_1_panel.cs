/*
 * Recomputes and redraws one companion's upgrade panel from the static game_manager values in a
 * single call to friend_1_up_set. The level becomes one or two digit sprites, and the attack value
 * is computed from level, boss_count and item_friend_1_damage, then written into six left-filled
 * digit slots whose group shifts left by 10 units for each extra digit. Below level 50 the next
 * upgrade price is computed, stored in friend_1_up_cost and written into nine right-filled slots,
 * with the cost icon moved to sit left of the leading digit. Each digit is chosen by indexing a
 * sprite_script's sprite_img array with the digit's value, so every such array needs entries 0
 * through 9.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
	/// <summary>
	/// Reads game_manager.friend_1_level, boss_count and item_friend_1_damage, and the panel shows
	/// those values only as of the last call. It works in three passes: level digits, then attack
	/// digits, then either the price or the max-level state; the last pass can overwrite the level
	/// sprites the first pass set.
	/// </summary>
	public void friend_1_up_set()
	{
		// A single-digit level is used directly as the sprite index, so it must be between 0 and
		// 9.
		if (game_manager.friend_1_level < 10)
		{
			friend_1_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
			friend_1_lv_10_Image.color = color_1_0863_0_0;
			friend_1_lv_1_Image.sprite = friend_1_lv_1_sprite_script.sprite_img[game_manager.friend_1_level];
		}
		else
		{
			// The level's decimal string is split by character: level 27 sends "2" to the tens
			// image and "7" to the ones image.
			string level_text = game_manager.friend_1_level.ToString();
			friend_1_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
			friend_1_lv_10_Image.color = color_1_0863_0_1;
			friend_1_lv_10_Image.sprite = friend_1_lv_10_sprite_script.sprite_img[int.Parse(level_text.Substring(0, 1))];
			friend_1_lv_1_Image.sprite = friend_1_lv_1_sprite_script.sprite_img[int.Parse(level_text.Substring(1, 1))];
		}
		string att_text;
		// Base attack is round(level² × 0.5 + level). For level 4 that is 8 + 4 = 12. For level 3
		// it is 7.5, which Mathf.Round takes to the even neighbour 8.
		int friend_1_damage = (int)Mathf.Round(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level);
		// Each beaten boss adds 10% of the base plus 0.3 before the item multiplier. For example,
		// base 12 with boss_count 2 and item_friend_1_damage 1 gives (12 + 2.4 + 0.6) × 1 = 15.
		int friend_1_att = (int)Mathf.Round((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_1_damage);
		// The branches below read single characters of this string by position, so the first
		// character is always the leading digit.
		att_text = friend_1_att.ToString();
		// A one-digit value is its own sprite index and needs no string lookup; it must not be
		// negative.
		if (friend_1_att < 10)
		{
			// The group's x steps down by 10 for each added digit: 50, 40, 30, 20, 10 and 0 for
			// one to six digits.
			friend_1_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);
			friend_1_att_comma_1.SetActive(false);
			friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[friend_1_att];
			friend_1_att_10000_Image.color = color_1_0863_0_0;
			friend_1_att_1000_Image.color = color_1_0863_0_0;
			friend_1_att_100_Image.color = color_1_0863_0_0;
			friend_1_att_10_Image.color = color_1_0863_0_0;
			friend_1_att_1_Image.color = color_1_0863_0_0;
		}
		else if (friend_1_att >= 10 && friend_1_att < 100)
		{
			friend_1_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);
			friend_1_att_comma_1.SetActive(false);
			friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(att_text.Substring(0, 1))];
			friend_1_att_10000_Image.color = color_1_0863_0_1;
			friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(att_text.Substring(1, 1))];
			friend_1_att_1000_Image.color = color_1_0863_0_0;
			friend_1_att_100_Image.color = color_1_0863_0_0;
			friend_1_att_10_Image.color = color_1_0863_0_0;
			friend_1_att_1_Image.color = color_1_0863_0_0;
		}
		else if (friend_1_att >= 100 && friend_1_att < 1000)
		{
			friend_1_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);
			friend_1_att_comma_1.SetActive(false);
			friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(att_text.Substring(0, 1))];
			friend_1_att_10000_Image.color = color_1_0863_0_1;
			friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(att_text.Substring(1, 1))];
			friend_1_att_1000_Image.color = color_1_0863_0_1;
			friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(att_text.Substring(2, 1))];
			friend_1_att_100_Image.color = color_1_0863_0_0;
			friend_1_att_10_Image.color = color_1_0863_0_0;
			friend_1_att_1_Image.color = color_1_0863_0_0;
		}
		else if (friend_1_att >= 1000 && friend_1_att < 10000)
		{
			// From four digits up the comma is shown, at x -1 for four digits, 21 for five and 43
			// for six.
			friend_1_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);
			friend_1_att_comma_1.SetActive(true);
			friend_1_att_comma_1.transform.localPosition = new Vector3(-1f, friend_1_att_comma_1.transform.localPosition.y, 0f);
			friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(att_text.Substring(0, 1))];
			friend_1_att_10000_Image.color = color_1_0863_0_1;
			friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(att_text.Substring(1, 1))];
			friend_1_att_1000_Image.color = color_1_0863_0_1;
			friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(att_text.Substring(2, 1))];
			friend_1_att_100_Image.color = color_1_0863_0_1;
			friend_1_att_100_Image.sprite = friend_1_att_100_sprite_script.sprite_img[int.Parse(att_text.Substring(3, 1))];
			friend_1_att_10_Image.color = color_1_0863_0_0;
			friend_1_att_1_Image.color = color_1_0863_0_0;
		}
		else if (friend_1_att >= 10000 && friend_1_att < 100000)
		{
			friend_1_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);
			friend_1_att_comma_1.SetActive(true);
			friend_1_att_comma_1.transform.localPosition = new Vector3(21f, friend_1_att_comma_1.transform.localPosition.y, 0f);
			friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(att_text.Substring(0, 1))];
			friend_1_att_10000_Image.color = color_1_0863_0_1;
			friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(att_text.Substring(1, 1))];
			friend_1_att_1000_Image.color = color_1_0863_0_1;
			friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(att_text.Substring(2, 1))];
			friend_1_att_100_Image.color = color_1_0863_0_1;
			friend_1_att_100_Image.sprite = friend_1_att_100_sprite_script.sprite_img[int.Parse(att_text.Substring(3, 1))];
			friend_1_att_10_Image.color = color_1_0863_0_1;
			friend_1_att_10_Image.sprite = friend_1_att_10_sprite_script.sprite_img[int.Parse(att_text.Substring(4, 1))];
			friend_1_att_1_Image.color = color_1_0863_0_0;
		}
		else if (friend_1_att >= 100000)
		{
			friend_1_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);
			friend_1_att_comma_1.SetActive(true);
			friend_1_att_comma_1.transform.localPosition = new Vector3(43f, friend_1_att_comma_1.transform.localPosition.y, 0f);
			friend_1_att_100000_Image.sprite = friend_1_att_100000_sprite_script.sprite_img[int.Parse(att_text.Substring(0, 1))];
			friend_1_att_10000_Image.color = color_1_0863_0_1;
			friend_1_att_10000_Image.sprite = friend_1_att_10000_sprite_script.sprite_img[int.Parse(att_text.Substring(1, 1))];
			friend_1_att_1000_Image.color = color_1_0863_0_1;
			friend_1_att_1000_Image.sprite = friend_1_att_1000_sprite_script.sprite_img[int.Parse(att_text.Substring(2, 1))];
			friend_1_att_100_Image.color = color_1_0863_0_1;
			friend_1_att_100_Image.sprite = friend_1_att_100_sprite_script.sprite_img[int.Parse(att_text.Substring(3, 1))];
			friend_1_att_10_Image.color = color_1_0863_0_1;
			friend_1_att_10_Image.sprite = friend_1_att_10_sprite_script.sprite_img[int.Parse(att_text.Substring(4, 1))];
			friend_1_att_1_Image.color = color_1_0863_0_1;
			friend_1_att_1_Image.sprite = friend_1_att_1_sprite_script.sprite_img[int.Parse(att_text.Substring(5, 1))];
		}
		// Levels 0 to 49 get a price; any level from 50 up goes to the max-level branch.
		if (game_manager.friend_1_level < 50)
		{
			// Integer price formula 4·level⁴ + 150·level² + 336. Level 0 gives 336, level 3 gives
			// 324 + 1350 + 336 = 2010, and level 49 gives 23419690, which is eight digits.
			friend_1_up_cost = game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * game_manager.friend_1_level * 4 + game_manager.friend_1_level * game_manager.friend_1_level * 150 + 336;
			string cost_text = friend_1_up_cost.ToString();
			// The formula never goes below 336, so three digits is the shortest case and there is
			// no one- or two-digit branch.
			if (friend_1_up_cost < 1000)
			{
				// The icon's x steps down as digits are added: 56, 36, 16, -16, -36, -56 and -76
				// for three to nine digits.
				friend_1_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(false);
				friend_1_cost_comma_2.SetActive(false);
				friend_1_cost_100000000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000000_Image.color = color_1_0863_0_0;
				friend_1_cost_100000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000_Image.color = color_1_0863_0_0;
				friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
			}
			else if (friend_1_up_cost >= 1000 && friend_1_up_cost < 10000)
			{
				// For 2010 the digits are 2, 0, 1 and 0, placed in the _1000, _100, _10 and _1
				// slots with the first comma on.
				friend_1_cost_icon.transform.localPosition = new Vector3(36f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(true);
				friend_1_cost_comma_2.SetActive(false);
				friend_1_cost_100000000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000000_Image.color = color_1_0863_0_0;
				friend_1_cost_100000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
				friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(3, 1))];
			}
			else if (friend_1_up_cost >= 10000 && friend_1_up_cost < 100000)
			{
				friend_1_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(true);
				friend_1_cost_comma_2.SetActive(false);
				friend_1_cost_100000000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000000_Image.color = color_1_0863_0_0;
				friend_1_cost_100000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_1000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
				friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(3, 1))];
				friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(4, 1))];
			}
			else if (friend_1_up_cost >= 100000 && friend_1_up_cost < 1000000)
			{
				friend_1_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(true);
				friend_1_cost_comma_2.SetActive(false);
				friend_1_cost_100000000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000000_Image.color = color_1_0863_0_0;
				friend_1_cost_100000_Image.color = color_1_0863_0_1;
				friend_1_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_10000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_1000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
				friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(3, 1))];
				friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(4, 1))];
				friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(5, 1))];
			}
			else if (friend_1_up_cost >= 1000000 && friend_1_up_cost < 10000000)
			{
				// From seven digits up both commas are shown.
				friend_1_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(true);
				friend_1_cost_comma_2.SetActive(true);
				friend_1_cost_100000000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000000_Image.color = color_1_0863_0_0;
				friend_1_cost_1000000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_100000_Image.color = color_1_0863_0_1;
				friend_1_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_10000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
				friend_1_cost_1000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(cost_text.Substring(3, 1))];
				friend_1_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(4, 1))];
				friend_1_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(5, 1))];
				friend_1_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(6, 1))];
			}
			else if (friend_1_up_cost >= 10000000 && friend_1_up_cost < 100000000)
			{
				friend_1_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(true);
				friend_1_cost_comma_2.SetActive(true);
				friend_1_cost_100000000_Image.color = color_1_0863_0_0;
				friend_1_cost_10000000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000000_Image.sprite = friend_1_cost_10000000_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_1000000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000000_Image.sprite = friend_1_cost_1000000_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_100000_Image.color = color_1_0863_0_1;
				friend_1_cost_100000_Image.sprite = friend_1_cost_100000_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
				friend_1_cost_10000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000_Image.sprite = friend_1_cost_10000_sprite_script.sprite_img[int.Parse(cost_text.Substring(3, 1))];
				friend_1_cost_1000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(cost_text.Substring(4, 1))];
				friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(5, 1))];
				friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(6, 1))];
				friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(7, 1))];
			}
			else if (friend_1_up_cost >= 100000000 && friend_1_up_cost < 1000000000)
			{
				friend_1_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
				friend_1_cost_comma_1.SetActive(true);
				friend_1_cost_comma_2.SetActive(true);
				friend_1_cost_100000000_Image.color = color_1_0863_0_1;
				friend_1_cost_100000000_Image.sprite = friend_1_cost_100000000_sprite_script.sprite_img[int.Parse(cost_text.Substring(0, 1))];
				friend_1_cost_10000000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000000_Image.sprite = friend_1_cost_10000000_sprite_script.sprite_img[int.Parse(cost_text.Substring(1, 1))];
				friend_1_cost_1000000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000000_Image.sprite = friend_1_cost_1000000_sprite_script.sprite_img[int.Parse(cost_text.Substring(2, 1))];
				friend_1_cost_100000_Image.color = color_1_0863_0_1;
				friend_1_cost_100000_Image.sprite = friend_1_cost_100000_sprite_script.sprite_img[int.Parse(cost_text.Substring(3, 1))];
				friend_1_cost_10000_Image.color = color_1_0863_0_1;
				friend_1_cost_10000_Image.sprite = friend_1_cost_10000_sprite_script.sprite_img[int.Parse(cost_text.Substring(4, 1))];
				friend_1_cost_1000_Image.color = color_1_0863_0_1;
				friend_1_cost_1000_Image.sprite = friend_1_cost_1000_sprite_script.sprite_img[int.Parse(cost_text.Substring(5, 1))];
				friend_1_cost_100_Image.sprite = friend_1_cost_100_sprite_script.sprite_img[int.Parse(cost_text.Substring(6, 1))];
				friend_1_cost_10_Image.sprite = friend_1_cost_10_sprite_script.sprite_img[int.Parse(cost_text.Substring(7, 1))];
				friend_1_cost_1_Image.sprite = friend_1_cost_1_sprite_script.sprite_img[int.Parse(cost_text.Substring(8, 1))];
			}
		}
		else
		{
			// Max level: a fixed placeholder price is stored, because no formula value applies.
			friend_1_up_cost = 999999999;
			// Alpha 0 makes this image invisible without deactivating it.
			friend_1_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
			// The upgrade button is deactivated and the max marker activated in its place.
			friend_1_up_btn.SetActive(false);
			friend_1_up_max.SetActive(true);
			// The level digits are set to sprite indices 5 and 0 whatever the actual level is.
			friend_1_lv_10_Image.sprite = friend_1_lv_10_sprite_script.sprite_img[5];
			friend_1_lv_1_Image.sprite = friend_1_lv_1_sprite_script.sprite_img[0];
			// The icon, both commas and all nine price slots are hidden or recoloured, so no stale
			// price stays on screen.
			friend_1_cost_icon.SetActive(false);
			friend_1_cost_comma_1.SetActive(false);
			friend_1_cost_comma_2.SetActive(false);
			friend_1_cost_100000000_Image.color = color_1_0863_0_0;
			friend_1_cost_10000000_Image.color = color_1_0863_0_0;
			friend_1_cost_1000000_Image.color = color_1_0863_0_0;
			friend_1_cost_100000_Image.color = color_1_0863_0_0;
			friend_1_cost_10000_Image.color = color_1_0863_0_0;
			friend_1_cost_1000_Image.color = color_1_0863_0_0;
			friend_1_cost_100_Image.color = color_0;
			friend_1_cost_10_Image.color = color_0;
			friend_1_cost_1_Image.color = color_0;
		}
	}
}
