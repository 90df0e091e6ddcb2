/*
 * Fills the companion upgrade panel from the static game_manager fields whenever friend_2_up_set
 * runs, choosing between an owned view and a locked purchase view by the value of
 * game_manager.friend_2. In the owned view it computes the attack value and the next upgrade cost
 * and writes them into per-digit Image slots. Each number is turned into its decimal string, and
 * each character is parsed back to an int that indexes a sprite_img array. The digit count picks a
 * branch that decides which slots get a sprite, how the rest are coloured, and where the group and
 * its commas sit. The method also stores the cost in the friend_2_up_cost field.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour {

	/// <summary>
	/// Redraws everything from current state on each call, so it can be called again after the
	/// level, boss_count, damage item or ownership changes.
	/// </summary>
	public void friend_2_up_set(){
		// The portrait is picked by the raw friend_2 value in both branches, so sprite_img needs
		// an entry for every value friend_2 can hold.
		friend_2_face_Image.sprite = friend_2_face_sprite_script.sprite_img [game_manager.friend_2];
		// Only the value 1 counts as owned; any other value falls through to the locked view at
		// the end.
		if (game_manager.friend_2 == 1) {
			// The name sprite is indexed by title_script.sysLanguage, so the name array holds one
			// entry per language index.
			friend_2_name_Image.sprite = friend_2_name_sprite_script.sprite_img [title_script.sysLanguage];
			friend_2_lv_1_Image.color = color_1_0863_0_1;
			friend_2_lv_10_Image.color = color_1_0863_0_1;
			// These toggles undo the locked view's settings, since the same objects are switched
			// the other way when friend_2 is not 1.
			friend_2_attack_num_set.SetActive (true);
			friend_2_cost_set.SetActive (true);
			friend_2_not_find_Image.color = color_0;
			friend_2_cost_iap.SetActive (false);
			friend_2_btn_iap.SetActive (false);

			// Single-digit levels use only the ones slot. Example: level 7 moves that slot to
			// x=20, gives the tens slot color_1_0863_0_0 and draws sprite_img[7].
			if (game_manager.friend_2_level < 10) {
				friend_2_lv_1_obj.transform.localPosition = new Vector3 (20, -13.5f, 0);
				friend_2_lv_10_Image.color = color_1_0863_0_0;
				friend_2_lv_1_Image.sprite = friend_2_lv_1_sprite_script.sprite_img [game_manager.friend_2_level];
			} else {
				// The level is split into characters so each digit can index a sprite array.
				// Example: level 23 gives "23", so the tens slot gets sprite_img[2] and the ones
				// slot gets sprite_img[3].
				string lv = game_manager.friend_2_level.ToString();
				// Moving the ones slot from x=20 to x=35 puts it beside the now-visible tens slot.
				friend_2_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
				friend_2_lv_10_Image.color = color_1_0863_0_1;
				friend_2_lv_10_Image.sprite = friend_2_lv_10_sprite_script.sprite_img [int.Parse(lv.Substring(0, 1))];
				friend_2_lv_1_Image.sprite = friend_2_lv_1_sprite_script.sprite_img [int.Parse(lv.Substring(1, 1))];
			}
			// Base attack is level squared times 0.3 plus level, rounded. Mathf.Round sends .5 to
			// the even integer, so level 5 gives 7.5 + 5 = 12.5, which rounds to 12.
			int friend_2_attack_num = (int)Mathf.Round(game_manager.friend_2_level*game_manager.friend_2_level*0.3f+game_manager.friend_2_level);
			// Scales the base by boss_count (a 10% bonus per boss plus a flat 0.3 per boss), then
			// multiplies by item_friend_2_damage. Example: base 12, boss_count 2 and item factor 1
			// give (12 + 2.4 + 0.6) * 1 = 15.
			int friend_2_attack_num_a = (int)Mathf.Round((friend_2_attack_num+friend_2_attack_num*game_manager.boss_count*0.1f+game_manager.boss_count*0.3f)*game_manager.item_friend_2_damage);
			// The string's characters are read left to right below, so index 0 is always the
			// leading digit.
			string fr_2_att_a = friend_2_attack_num_a.ToString ();

			// Attack digits fill from the left: the leading digit always goes to the att_100000
			// slot, and later digits go to the next slots in turn. The group shifts 10 units left
			// per extra digit, from x=50 for one digit to x=0 for six.
			if (friend_2_attack_num_a < 10) {
				// With one digit the value itself is the sprite index, so no string parsing is
				// needed. This is the one attack case that hides the other slots with color_0
				// rather than color_1_0863_0_0.
				friend_2_attack_num_set.transform.localPosition = new Vector3 (50, 92, 0);
				friend_2_att_comma_1.SetActive (false);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [friend_2_attack_num_a];
				friend_2_att_10000_Image.color = color_0;
				friend_2_att_1000_Image.color = color_0;
				friend_2_att_100_Image.color = color_0;
				friend_2_att_10_Image.color = color_0;
				friend_2_att_1_Image.color = color_0;
			}else if(friend_2_attack_num_a>=10 && friend_2_attack_num_a < 100){
				friend_2_attack_num_set.transform.localPosition = new Vector3 (40, 92, 0);
				friend_2_att_comma_1.SetActive (false);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_0;
				friend_2_att_100_Image.color = color_1_0863_0_0;
				friend_2_att_10_Image.color = color_1_0863_0_0;
				friend_2_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_2_attack_num_a>=100 && friend_2_attack_num_a < 1000){
				friend_2_attack_num_set.transform.localPosition = new Vector3 (30, 92, 0);
				friend_2_att_comma_1.SetActive (false);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_0;
				friend_2_att_10_Image.color = color_1_0863_0_0;
				friend_2_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_2_attack_num_a>=1000 && friend_2_attack_num_a < 10000){
				friend_2_attack_num_set.transform.localPosition = new Vector3 (20, 92, 0);
				friend_2_att_comma_1.SetActive (true);
				friend_2_att_comma_1.transform.localPosition = new Vector3(-1, friend_2_att_comma_1.transform.localPosition.y,0);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_1;
				friend_2_att_100_Image.sprite = friend_2_att_100_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (3, 1))];
				friend_2_att_10_Image.color = color_1_0863_0_0;
				friend_2_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_2_attack_num_a>=10000 && friend_2_attack_num_a < 100000){
				friend_2_attack_num_set.transform.localPosition = new Vector3 (10, 92, 0);
				friend_2_att_comma_1.SetActive (true);
				friend_2_att_comma_1.transform.localPosition = new Vector3(21, friend_2_att_comma_1.transform.localPosition.y,0);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_1;
				friend_2_att_100_Image.sprite = friend_2_att_100_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (3, 1))];
				friend_2_att_10_Image.color = color_1_0863_0_1;
				friend_2_att_10_Image.sprite = friend_2_att_10_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (4, 1))];
				friend_2_att_1_Image.color = color_1_0863_0_0;
			}else if(friend_2_attack_num_a >=100000){
				friend_2_attack_num_set.transform.localPosition = new Vector3 (0, 92, 0);
				friend_2_att_comma_1.SetActive (true);
				friend_2_att_comma_1.transform.localPosition = new Vector3(43, friend_2_att_comma_1.transform.localPosition.y,0);
				friend_2_att_100000_Image.sprite = friend_2_att_100000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (0, 1))];
				friend_2_att_10000_Image.color = color_1_0863_0_1;
				friend_2_att_10000_Image.sprite = friend_2_att_10000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (1, 1))];
				friend_2_att_1000_Image.color = color_1_0863_0_1;
				friend_2_att_1000_Image.sprite = friend_2_att_1000_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (2, 1))];
				friend_2_att_100_Image.color = color_1_0863_0_1;
				friend_2_att_100_Image.sprite = friend_2_att_100_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (3, 1))];
				friend_2_att_10_Image.color = color_1_0863_0_1;
				friend_2_att_10_Image.sprite = friend_2_att_10_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (4, 1))];
				friend_2_att_1_Image.color = color_1_0863_0_1;
				friend_2_att_1_Image.sprite = friend_2_att_1_sprite_script.sprite_img [int.Parse (fr_2_att_a.Substring (5, 1))];
			}

			// Below level 50 the next cost is computed and drawn. At level 50 or higher the panel
			// switches to the max view instead.
			if(game_manager.friend_2_level <50){
				// Cost is 8·level⁴ + 150·level² + 432. Level 0 gives 432, level 3 gives 648 + 1350
				// + 432 = 2430, and level 10 gives 95432. Level 49 gives 46478990, so no level
				// handled here reaches the nine-digit branch.
				friend_2_up_cost = game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * game_manager.friend_2_level * 8 + game_manager.friend_2_level * game_manager.friend_2_level * 150 + 432;

				// Cost digits are right-aligned: the last character always goes to the cost_1
				// slot, and the leading digit goes to the slot named for its place value.
				string fr_2_up_cost = friend_2_up_cost.ToString ();
				// For costs under 1000 (for example level 1: 8 + 150 + 432 = 590), only the
				// hundreds, tens and ones sprites are set. Every higher slot gets color_1_0863_0_0
				// and both commas are off.
				if(friend_2_up_cost<1000){
					// The cost icon moves left as digits are added: x=56, 36, 16, -16, -36, -56
					// and -76 for three to nine digits.
					friend_2_cost_icon.transform.localPosition = new Vector3 (56, -154, 0);
					friend_2_cost_comma_1.SetActive (false);
					friend_2_cost_comma_2.SetActive (false);
					friend_2_cost_100000000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000000_Image.color = color_1_0863_0_0;
					friend_2_cost_100000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000_Image.color = color_1_0863_0_0;
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
				}else if(friend_2_up_cost>=1000 && friend_2_up_cost<10000){
					friend_2_cost_icon.transform.localPosition = new Vector3 (36, -154, 0);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (false);
					friend_2_cost_100000000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000000_Image.color = color_1_0863_0_0;
					friend_2_cost_100000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (3, 1))];
				}else if(friend_2_up_cost>=10000 && friend_2_up_cost<100000){
					friend_2_cost_icon.transform.localPosition = new Vector3 (16, -154, 0);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (false);
					friend_2_cost_100000000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000000_Image.color = color_1_0863_0_0;
					friend_2_cost_100000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (3, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (4, 1))];
				}else if(friend_2_up_cost>=100000 && friend_2_up_cost<1000000){
					friend_2_cost_icon.transform.localPosition = new Vector3 (-16, -154, 0);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (false);
					friend_2_cost_100000000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000000_Image.color = color_1_0863_0_0;
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (3, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (4, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (5, 1))];
				}else if(friend_2_up_cost>=1000000 && friend_2_up_cost<10000000){
					friend_2_cost_icon.transform.localPosition = new Vector3 (-36, -154, 0);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (true);
					friend_2_cost_100000000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000000_Image.color = color_1_0863_0_0;
					friend_2_cost_1000000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (3, 1))];
					friend_2_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (4, 1))];
					friend_2_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (5, 1))];
					friend_2_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (6, 1))];
				}else if(friend_2_up_cost>=10000000 && friend_2_up_cost<100000000){
					friend_2_cost_icon.transform.localPosition = new Vector3 (-56, -154, 0);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (true);
					friend_2_cost_100000000_Image.color = color_1_0863_0_0;
					friend_2_cost_10000000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000000_Image.sprite = friend_2_cost_10000000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_1000000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000000_Image.sprite = friend_2_cost_1000000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = friend_2_cost_100000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = friend_2_cost_10000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (3, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (4, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (5, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (6, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (7, 1))];
				}else if(friend_2_up_cost>=100000000 && friend_2_up_cost<1000000000){
					friend_2_cost_icon.transform.localPosition = new Vector3 (-76, -154, 0);
					friend_2_cost_comma_1.SetActive (true);
					friend_2_cost_comma_2.SetActive (true);
					friend_2_cost_100000000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000000_Image.sprite = friend_2_cost_100000000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (0, 1))];
					friend_2_cost_10000000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000000_Image.sprite = friend_2_cost_10000000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (1, 1))];
					friend_2_cost_1000000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000000_Image.sprite = friend_2_cost_1000000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (2, 1))];
					friend_2_cost_100000_Image.color = color_1_0863_0_1;
					friend_2_cost_100000_Image.sprite = friend_2_cost_100000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (3, 1))];
					friend_2_cost_10000_Image.color = color_1_0863_0_1;
					friend_2_cost_10000_Image.sprite = friend_2_cost_10000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (4, 1))];
					friend_2_cost_1000_Image.color = color_1_0863_0_1;
					friend_2_cost_1000_Image.sprite = friend_2_cost_1000_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (5, 1))];
					friend_2_cost_100_Image.sprite = friend_2_cost_100_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (6, 1))];
					friend_2_cost_10_Image.sprite = friend_2_cost_10_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (7, 1))];
					friend_2_cost_1_Image.sprite = friend_2_cost_1_sprite_script.sprite_img [int.Parse (fr_2_up_cost.Substring (8, 1))];
				}

			}else{
				// At level 50 or more, the stored cost is set to 999999999, which is larger than
				// any cost the formula gives for lower levels.
				friend_2_up_cost = 999999999;
				// new Color(0,0,0,0) is fully transparent, so the not-available image vanishes.
				// The upgrade button is swapped for the max marker.
				friend_2_up_not_Image.color = new Color (0, 0, 0, 0);
				friend_2_up_btn.SetActive (false);
				friend_2_up_max.SetActive (true);
				// The level slots are given fixed digit sprites 5 and 0 in the tens and ones
				// places, whatever the stored level is.
				friend_2_lv_10_Image.sprite = friend_2_lv_10_sprite_script.sprite_img [5];
				friend_2_lv_1_Image.sprite = friend_2_lv_1_sprite_script.sprite_img [0];

				// The icon, both commas and all nine cost slots are hidden, so no digits from an
				// earlier call stay visible.
				friend_2_cost_icon.SetActive (false);
				friend_2_cost_comma_1.SetActive (false);
				friend_2_cost_comma_2.SetActive (false);
				friend_2_cost_100000000_Image.color = color_0;
				friend_2_cost_10000000_Image.color = color_0;
				friend_2_cost_1000000_Image.color = color_0;
				friend_2_cost_100000_Image.color = color_0;
				friend_2_cost_10000_Image.color = color_0;
				friend_2_cost_1000_Image.color = color_0;
				friend_2_cost_100_Image.color = color_0;
				friend_2_cost_10_Image.color = color_0;
				friend_2_cost_1_Image.color = color_0;
			}

		} else {
			// Locked view: the same 999999999 cost is stored, the level slots are made
			// transparent, and the attack and cost groups are deactivated.
			friend_2_up_cost = 999999999;
			// The locked name uses a fixed array index rather than the language index.
			friend_2_name_Image.sprite = friend_2_name_sprite_script.sprite_img [2];
			friend_2_lv_1_Image.color = new Color (0, 0, 0, 0);
			friend_2_lv_10_Image.color = new Color (0, 0, 0, 0);
			friend_2_attack_num_set.SetActive (false);
			friend_2_cost_set.SetActive (false);
			// color_1 is opaque white, which shows the not-found image in its own
			// colours. The purchase cost and button are then switched on.
			friend_2_not_find_Image.color = color_1;
			friend_2_cost_iap.SetActive (true);
			friend_2_btn_iap.SetActive (true);
		}


	}



}
