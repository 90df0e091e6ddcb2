/*
 * Refreshes the upgrade panel for the fourth companion from values held in game_manager: whether
 * it is owned, its level, the boss count and an item damage multiplier. friend_4_up_set reads
 * those values, works out an attack number and an upgrade cost, and shows each number as one digit
 * sprite per character of its decimal string. Digit slots the number does not need get the hiding
 * color, and the digit group is shifted so it lines up. The computed cost is written to the class
 * field friend_4_up_cost, so it remains after the call. When the companion is not owned, the panel
 * switches to its purchase state instead.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
	/// <summary>
	/// Rebuilds every part of the panel on each call, so it can be called again after any change to
	/// ownership, level, boss count or item bonus. Each branch sets every image it depends on, so
	/// nothing left over from an earlier call shows through.
	/// </summary>
	public void friend_4_up_set()
	{
		// The face sprite is picked by the ownership value itself, so the face shows for both the
		// owned and the unowned state.
		friend_4_face_Image.sprite = friend_4_face_sprite_script.sprite_img[game_manager.friend_4];
		
		// Only the exact value 1 counts as owned; any other value, including 0, takes the purchase
		// branch at the end.
		if(game_manager.friend_4 == 1)
		{
			// When owned, the name image follows the current language index, so sprite_img must
			// hold an entry for every value sysLanguage can take.
			friend_4_name_Image.sprite = friend_4_name_sprite_script.sprite_img[title_script.sysLanguage];
			
			// Both level digit images are first given the color used for visible slots; the
			// one-digit branch below then hides the tens image again.
			friend_4_lv_1_Image.color = color_1_0863_0_1;
			friend_4_lv_10_Image.color = color_1_0863_0_1;
			
			friend_4_attack_num_set.SetActive(true);
			friend_4_cost_set.SetActive(true);
			// Leaving the owned state hides the not-found image and both purchase objects, which
			// reverses what the unowned branch turns on.
			friend_4_not_find_Image.color = color_0;
			friend_4_cost_iap.SetActive(false);
			friend_4_btn_iap.SetActive(false);
			
			
			// Levels 0 to 9 use only the ones image, moved to x 20 so the single digit sits where
			// a two-digit pair would be centred.
			if(game_manager.friend_4_level < 10)
			{
				friend_4_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
				friend_4_lv_10_Image.color = color_1_0863_0_0;
				friend_4_lv_1_Image.sprite = friend_4_lv_1_sprite_script.sprite_img[game_manager.friend_4_level];
				
			}else{
				// Two-digit levels are split by character position: for level 12 the string is
				// "12", so the tens image shows sprite 1 and the ones image shows sprite 2, with
				// the ones image moved to x 35. At level 50 and above, the max branch later
				// replaces both sprites.
				string total_number = game_manager.friend_4_level.ToString();
				friend_4_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
				friend_4_lv_10_Image.color = color_1_0863_0_1;
				friend_4_lv_10_Image.sprite = friend_4_lv_10_sprite_script.sprite_img[int.Parse(total_number.Substring(0,1))];
				friend_4_lv_1_Image.sprite = friend_4_lv_1_sprite_script.sprite_img[int.Parse(total_number.Substring(1,1))];
			}
			
			
			string friend_4_text;
			int friend_4_num;
			
			// The base attack grows with the square of the level. For level 3 it is 0.8 × 9 + 5 ×
			// 3 = 22.2, which rounds to 22.
			int friend_4_num_base = (int)Mathf.Round(game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5);
			
			// Each boss kill adds 10 percent of the base plus 0.3, and the sum is then scaled by
			// the item multiplier. With base 22, boss_count 2 and multiplier 1, this gives 22 +
			// 4.4 + 0.6 = 27, so a multiplier of 0 would show 0.
			friend_4_num = (int)Mathf.Round((friend_4_num_base + (friend_4_num_base * game_manager.boss_count * 0.1f) + game_manager.boss_count*0.3f) * game_manager.item_friend_4_damage);
			
			// The digits come from this string through int.Parse on single characters, so the
			// value must not be negative. A leading '-' would reach int.Parse and throw
			// FormatException.
			friend_4_text = friend_4_num.ToString();

			
			// Attack digits fill the slots from the one named 100000 downward, so the first
			// character always lands there whatever the number's size. Each extra digit moves the
			// whole group 10 units left, from x 50 for one digit down to x 0 for six. For 27 the
			// branch below shows 2 in the 100000 slot and 7 in the 10000 slot, with the rest
			// hidden.
			if(friend_4_num < 10)
			{
				friend_4_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);
				friend_4_att_comma_1.SetActive(false);
				// A one-digit number indexes the sprite array directly, without going through its
				// string.
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[friend_4_num];
				friend_4_att_10000_Image.color = color_1_0863_0_0;
				friend_4_att_1000_Image.color = color_1_0863_0_0;
				friend_4_att_100_Image.color = color_1_0863_0_0;
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_4_num>=10 && friend_4_num<100)
			{
				friend_4_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);
				friend_4_att_comma_1.SetActive(false);
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(0, 1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(1, 1))];
				friend_4_att_1000_Image.color = color_1_0863_0_0;
				friend_4_att_100_Image.color = color_1_0863_0_0;
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_4_num>=100 && friend_4_num<1000)
			{
				friend_4_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);
				friend_4_att_comma_1.SetActive(false);
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(0, 1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(1, 1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(2, 1))];
				friend_4_att_100_Image.color = color_1_0863_0_0;
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_4_num>=1000 && friend_4_num<10000)
			{
				// From four digits on, the thousands separator appears. Its x is placed after the
				// first leading digit here, at -1.
				friend_4_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);
				friend_4_att_comma_1.SetActive(true);
				friend_4_att_comma_1.transform.localPosition = new Vector3(-1f, friend_4_att_comma_1.transform.localPosition.y, 0f);
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(0, 1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(1, 1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(2, 1))];
				friend_4_att_100_Image.color = color_1_0863_0_1;
				friend_4_att_100_Image.sprite = friend_4_att_100_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(3, 1))];
				friend_4_att_10_Image.color = color_1_0863_0_0;
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_4_num>=10000 && friend_4_num<100000)
			{
				friend_4_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);
				friend_4_att_comma_1.SetActive(true);
				// With one more leading digit, the comma moves 22 units right to x 21, following
				// the extra slot.
				friend_4_att_comma_1.transform.localPosition = new Vector3(21f, friend_4_att_comma_1.transform.localPosition.y, 0f);
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(0, 1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(1, 1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(2, 1))];
				friend_4_att_100_Image.color = color_1_0863_0_1;
				friend_4_att_100_Image.sprite = friend_4_att_100_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(3, 1))];
				friend_4_att_10_Image.color = color_1_0863_0_1;
				friend_4_att_10_Image.sprite = friend_4_att_10_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(4, 1))];
				friend_4_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_4_num>=100000)
			{
				// Six or more digits take this branch. Only the first six characters are shown,
				// with the comma at x 43.
				friend_4_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);
				friend_4_att_comma_1.SetActive(true);
				friend_4_att_comma_1.transform.localPosition = new Vector3(43f, friend_4_att_comma_1.transform.localPosition.y, 0f);
				friend_4_att_100000_Image.sprite = friend_4_att_100000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(0, 1))];
				friend_4_att_10000_Image.color = color_1_0863_0_1;
				friend_4_att_10000_Image.sprite = friend_4_att_10000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(1, 1))];
				friend_4_att_1000_Image.color = color_1_0863_0_1;
				friend_4_att_1000_Image.sprite = friend_4_att_1000_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(2, 1))];
				friend_4_att_100_Image.color = color_1_0863_0_1;
				friend_4_att_100_Image.sprite = friend_4_att_100_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(3, 1))];
				friend_4_att_10_Image.color = color_1_0863_0_1;
				friend_4_att_10_Image.sprite = friend_4_att_10_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(4, 1))];
				friend_4_att_1_Image.color = color_1_0863_0_1;
				friend_4_att_1_Image.sprite = friend_4_att_1_sprite_script.sprite_img[int.Parse(friend_4_text.Substring(5, 1))];
			}
			
			
			
			// Levels below 50 get a computed cost. Level 50 and above takes the max branch, which
			// hides the cost and the upgrade button.
			if(game_manager.friend_4_level < 50)
			{
				// The cost is 7·L⁴ + 150·L² + 443. Level 1 gives 7 + 150 + 443 = 600, level 5
				// gives 4375 + 3750 + 443 = 8568, and level 49 gives 40,353,607 + 360,150 + 443 =
				// 40,714,200. All of these stay well inside int range.
				friend_4_up_cost = game_manager.friend_4_level*game_manager.friend_4_level*game_manager.friend_4_level*game_manager.friend_4_level*7 + game_manager.friend_4_level*game_manager.friend_4_level*150 + 443;
	
				// Cost digits are read from this string by position. The branches below choose how
				// many slots to fill from its length, filling slots from the highest used place
				// down to the ones slot.
				string friend_4_up_cost_text = friend_4_up_cost.ToString();
				
				// For costs under 1000, such as 600 at level 1, only the hundreds, tens and ones
				// slots are used and both commas stay off. The icon sits furthest right, at x 56.
				if(friend_4_up_cost < 1000)
				{
					friend_4_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(false);
					friend_4_cost_comma_2.SetActive(false);
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000_Image.color = color_1_0863_0_0;
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
				}else if(friend_4_up_cost >= 1000 && friend_4_up_cost < 10000)
				{
					// A four-digit cost such as 8568 at level 5 turns on the first comma and the
					// thousands slot, and moves the icon 20 units left to x 36.
					friend_4_cost_icon.transform.localPosition = new Vector3(36f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(false);
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(3, 1))];
				}else if(friend_4_up_cost >= 10000 && friend_4_up_cost < 100000)
				{
					// A five-digit cost fills from the 10000 slot and moves the icon to x 16.
					friend_4_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(false);
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(3, 1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(4, 1))];
				}else if(friend_4_up_cost >= 100000 && friend_4_up_cost < 1000000)
				{
					// A six-digit cost fills from the 100000 slot and moves the icon to x -16, 32
					// units further left than the five-digit layout.
					friend_4_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(false);
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_0;
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(3, 1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(4, 1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(5, 1))];
				}else if(friend_4_up_cost >= 1000000 && friend_4_up_cost < 10000000)
				{
					// From seven digits on, the second comma is shown as well.
					friend_4_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(true);
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_0;
					friend_4_cost_1000000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(3, 1))];
					friend_4_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(4, 1))];
					friend_4_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(5, 1))];
					friend_4_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(6, 1))];
				
				}else if(friend_4_up_cost >= 10000000 && friend_4_up_cost < 100000000)
				{
					// An eight-digit cost, such as 40,714,200 at level 49, fills from the 10000000
					// slot with the icon at x -56.
					friend_4_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(true);
					friend_4_cost_100000000_Image.color = color_1_0863_0_0;
					friend_4_cost_10000000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000000_Image.sprite = friend_4_cost_10000000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_1000000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000000_Image.sprite = friend_4_cost_1000000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = friend_4_cost_100000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = friend_4_cost_10000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(3, 1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(4, 1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(5, 1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(6, 1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(7, 1))];
				}else if(friend_4_up_cost >= 100000000 && friend_4_up_cost < 1000000000)
				{
					// A nine-digit cost fills every slot, with the icon at x -76.
					friend_4_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
					
					friend_4_cost_comma_1.SetActive(true);
					friend_4_cost_comma_2.SetActive(true);
					friend_4_cost_100000000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000000_Image.sprite = friend_4_cost_100000000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(0, 1))];
					friend_4_cost_10000000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000000_Image.sprite = friend_4_cost_10000000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(1, 1))];
					friend_4_cost_1000000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000000_Image.sprite = friend_4_cost_1000000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(2, 1))];
					friend_4_cost_100000_Image.color = color_1_0863_0_1;
					friend_4_cost_100000_Image.sprite = friend_4_cost_100000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(3, 1))];
					friend_4_cost_10000_Image.color = color_1_0863_0_1;
					friend_4_cost_10000_Image.sprite = friend_4_cost_10000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(4, 1))];
					friend_4_cost_1000_Image.color = color_1_0863_0_1;
					friend_4_cost_1000_Image.sprite = friend_4_cost_1000_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(5, 1))];
					friend_4_cost_100_Image.sprite = friend_4_cost_100_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(6, 1))];
					friend_4_cost_10_Image.sprite = friend_4_cost_10_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(7, 1))];
					friend_4_cost_1_Image.sprite = friend_4_cost_1_sprite_script.sprite_img[int.Parse(friend_4_up_cost_text.Substring(8, 1))];
				}
			}else
			{
				// At maximum level the stored cost is set to this fixed value instead of the
				// formula.
				friend_4_up_cost = 999999999;
				// The not-enough image is made fully transparent, and the upgrade button is
				// swapped for the max marker.
				friend_4_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
				friend_4_up_btn.SetActive(false);
				friend_4_up_max.SetActive(true);
				
				// The level readout is forced to show 5 in the tens slot and 0 in the ones slot,
				// overriding the digits set earlier. Any level of 50 or more therefore reads as
				// 50.
				friend_4_lv_10_Image.sprite = friend_4_lv_10_sprite_script.sprite_img[
				5
				];
				friend_4_lv_1_Image.sprite = friend_4_lv_1_sprite_script.sprite_img[
				0
				];
				// The cost row is hidden by turning off the icon and commas and giving every cost
				// digit image the color_0 color.
				friend_4_cost_icon.SetActive(false);
				friend_4_cost_comma_1.SetActive(false);
				friend_4_cost_comma_2.SetActive(false);
				friend_4_cost_100000000_Image.color = color_0;
				friend_4_cost_10000000_Image.color = color_0;
				friend_4_cost_1000000_Image.color = color_0;
				friend_4_cost_100000_Image.color = color_0;
				friend_4_cost_10000_Image.color = color_0;
				friend_4_cost_1000_Image.color = color_0;
				friend_4_cost_100_Image.color = color_0;
				friend_4_cost_10_Image.color = color_0;
				friend_4_cost_1_Image.color = color_0;
				
			}
		}else
		{
			// Unowned companions also get the fixed cost value, since no formula cost applies.
			friend_4_up_cost = 999999999;
			// The name uses entry 2 of the name sprites here, not the language index used in the
			// owned branch.
			friend_4_name_Image.sprite = friend_4_name_sprite_script.sprite_img[2];
			
			// The level digits are made fully transparent, and the attack and cost groups are
			// deactivated, so no numbers show.
			friend_4_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
			friend_4_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
			
			friend_4_attack_num_set.SetActive(false);
			friend_4_cost_set.SetActive(false);
			// The not-found image is shown fully opaque in white, and the purchase cost and
			// purchase button are turned on. Owning the companion reverses all of this on the next
			// call.
			friend_4_not_find_Image.color = color_1;
			friend_4_cost_iap.SetActive(true);
			friend_4_btn_iap.SetActive(true);
		}
	}
}
