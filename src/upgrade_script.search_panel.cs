/*
 * Refreshes the search upgrade panel from game_manager.search_full_time, which works as the level
 * key: each value from 1200 down to 300 in steps of 60 picks a level, a search time, an upgrade
 * cost and the digit sprites for them. The level and time digits are chosen by hand in each case.
 * The cost goes into search_up_cost, and a second chain turns it into a string, gives each
 * place-value slot the sprite for its digit, switches the commas and moves the currency icon. At
 * 300 a separate path hides the cost, icon, commas and upgrade button and shows the maximum
 * marker, so the cost drawing never runs. The panel only changes when search_up_set is called, so
 * it has to be called again after search_full_time changes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour { 
	
	/// <summary>
	/// Maps the current search_full_time to the level, time and cost display. A value outside the
	/// listed cases matches no branch, so the level and time sprites stay as they were and the cost
	/// chain draws whatever search_up_cost already holds.
	/// </summary>
	public void search_up_set()
	{
		// 300 is the last step of the 60-second ladder and is treated as the maximum, so this path
		// skips the digit rendering in the else branch entirely.
		if(game_manager.search_full_time == 300)
		{
			// This cost is stored but never drawn, because the code that splits search_up_cost
			// into digits lives only inside the else branch.
			search_up_cost = 999999999;
			// Two-digit level: the tens slot gets color_1_0863_0_1 and digit 1, and the ones slot
			// moves to x 35 with digit 6, which makes 16. This follows the ladder (1200 - 300) /
			// 60 + 1.
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[6];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			// The time shown is search_full_time / 60, here 5, so it has one digit: the tens slot
			// gets color_0 and a 0 sprite.
			search_time_10_Image.color = color_0;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[5];
			search_up_not_Image.color = color_0;
			// The button, the max marker and the cost icon are switched only on this path, and the
			// else branch does not switch them back. A later call with a lower time leaves them as
			// they are set here.
			search_up_btn.SetActive(false);
			search_up_max.SetActive(true);
			search_cost_icon.SetActive(false);
			search_cost_comma_1.SetActive(false);
			search_cost_comma_2.SetActive(false);
			// Every cost slot, including the three lowest, gets color_0 here. The else branch
			// later sets colors only from the thousands slot upward and gives the lowest three
			// slots only sprites.
			search_cost_100000000_Image.color = color_0;
			search_cost_10000000_Image.color = color_0;
			search_cost_1000000_Image.color = color_0;
			search_cost_100000_Image.color = color_0;
			search_cost_10000_Image.color = color_0;
			search_cost_1000_Image.color = color_0;
			search_cost_100_Image.color = color_0;
			search_cost_10_Image.color = color_0;
			search_cost_1_Image.color = color_0;
		}
		else
		{
		// Cases run from 1200 down to 360 in steps of 60, and each step is one level higher: level
		// = (1200 - t) / 60 + 1 and time shown = t / 60. For example, 1140 gives level 2 and time
		// 19.
		if(game_manager.search_full_time == 1200)
		{
			// Costs rise with each level. Each value is drawn by the chain below according to its
			// digit count, so a cost must lie between 100 and 999999999 to reach a branch that can
			// read all of its digits.
			search_up_cost = 1000;
			search_lv_10_Image.color = color_0;
			// Levels 1 to 9 have one digit: the tens slot gets color_0 and the ones slot sits at x
			// 20. From 660 on, the tens slot is shown and the ones slot moves to x 35.
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[1];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[2];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[0];
		}
		else if(game_manager.search_full_time == 1140)
		{
			search_up_cost = 2400;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[2];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[9];			
		}
		else if(game_manager.search_full_time == 1080)
		{
			search_up_cost = 5000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[3];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[8];
		}
		else if(game_manager.search_full_time == 1020)
		{
			search_up_cost = 12000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[4];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[7];
		}
		else if(game_manager.search_full_time == 960)
		{
			search_up_cost = 30000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[5];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[6];
		}
		else if(game_manager.search_full_time == 900)
		{
			search_up_cost = 70000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[6];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[5];
		}
		else if(game_manager.search_full_time == 840)
		{
			search_up_cost = 150000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[7];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[4];
		}
		else if(game_manager.search_full_time == 780)
		{
			search_up_cost = 300000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[8];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[3];
		}
		else if(game_manager.search_full_time == 720)
		{
			search_up_cost = 500000;
			search_lv_10_Image.color = color_0;
			search_lv_1_obj.transform.localPosition = new Vector3(20,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[9];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[2];
		}
		else if(game_manager.search_full_time == 660)
		{
			search_up_cost = 900000;
			// 660 gives the first two-digit level, 10. The tens slot becomes visible with digit 1,
			// and the ones slot shows 0 and moves right.
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[0];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[1];
		}
		else if(game_manager.search_full_time == 600)
		{
			search_up_cost = 1700000;
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[1];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			search_time_10_Image.color = color_1_0863_0_1;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[1];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[0];	
		}
		else if(game_manager.search_full_time == 540)
		{
			search_up_cost = 3000000;
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[2];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			// From 540 on, the time falls below ten (540 / 60 = 9), so the time tens slot gets
			// color_0 with a 0 sprite, as in the maximum case.
			search_time_10_Image.color = color_0;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[9];	
		}
		else if(game_manager.search_full_time == 480)
		{
			search_up_cost = 5000000;
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[3];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			search_time_10_Image.color = color_0;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[8];	
		}
		else if(game_manager.search_full_time == 420)
		{
			search_up_cost = 8000000;
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[4];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			search_time_10_Image.color = color_0;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[7];	
		}
		else if(game_manager.search_full_time == 360)
		{
			search_up_cost = 12000000;
			search_lv_10_Image.color = color_1_0863_0_1;
			search_lv_1_obj.transform.localPosition = new Vector3(35,-13.5f,0);
			search_lv_1_Image.sprite = search_lv_1_sprite_script.sprite_img[5];
			search_lv_10_Image.sprite = search_lv_10_sprite_script.sprite_img[1];
			search_time_10_Image.color = color_0;
			search_time_10_Image.sprite = search_time_10_sprite_script.sprite_img[0];
			search_time_1_Image.sprite = search_time_1_sprite_script.sprite_img[6];	
		}
		
		// The decimal string has one character per digit, most significant first. Substring(i, 1)
		// passed through int.Parse therefore yields the digit that indexes a slot's sprite_img
		// array. This relies on a non-negative cost, because a minus sign would not parse.
		string str_up_cost =  search_up_cost.ToString();
		
		// This branch reads characters 0 to 2, so it expects 100 to 999; a value below 100 would
		// make Substring run past the end and throw. None of the costs set above falls here. A
		// cost of 1000000000 or more matches no branch and leaves every slot untouched.
		if(search_up_cost < 1000)
		{
			// The icon x moves left as the number grows: 56, 36, 16, -16, -36, -56 and -76 for
			// three to nine digits. Each step is 20, except the step from five to six digits,
			// which is 32.
			search_cost_icon.transform.localPosition = new Vector3(56,-154,0);
			search_cost_comma_1.SetActive(false);
			search_cost_comma_2.SetActive(false);
			// Unused leading slots get color_1_0863_0_0 and used ones get color_1_0863_0_1. Each
			// branch sets every slot from thousands upward, so digits left over from a longer cost
			// do not stay visible.
			search_cost_100000000_Image.color = color_1_0863_0_0;
			search_cost_10000000_Image.color = color_1_0863_0_0;
			search_cost_1000000_Image.color = color_1_0863_0_0;
			search_cost_100000_Image.color = color_1_0863_0_0;
			search_cost_10000_Image.color = color_1_0863_0_0;
			search_cost_1000_Image.color = color_1_0863_0_0;
			
			// For example, a cost of 750 would put sprite_img[7], [5] and [0] into the hundreds,
			// tens and ones slots.
			search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
		}
		else if(search_up_cost >= 1000 && search_up_cost < 10000)
		{
			// Four digits, as in 2400 at 1140: the icon goes to x 36, the thousands slot shows
			// sprite_img[2], and the hundreds, tens and ones slots show 4, 0 and 0.
			search_cost_icon.transform.localPosition = new Vector3(36,-154,0);
			// comma_1 is switched on from four digits and comma_2 from seven, so the separators
			// follow the thousands and millions boundaries.
			search_cost_comma_1.SetActive(true);
			search_cost_comma_2.SetActive(false);
			search_cost_100000000_Image.color = color_1_0863_0_0;
			search_cost_10000000_Image.color = color_1_0863_0_0;
			search_cost_1000000_Image.color = color_1_0863_0_0;
			search_cost_100000_Image.color = color_1_0863_0_0;
			search_cost_10000_Image.color = color_1_0863_0_0;
			search_cost_1000_Image.color = color_1_0863_0_1;
			
			search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
			search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(3, 1))];
		}
		else if(search_up_cost >= 10000 && search_up_cost < 100000)
		{
			// Five digits, as in 12000 at 1020: the ten-thousands slot shows 1, the thousands slot
			// shows 2, the last three show 0, and the icon sits at x 16.
			search_cost_icon.transform.localPosition = new Vector3(16,-154,0);
			search_cost_comma_1.SetActive(true);
			search_cost_comma_2.SetActive(false);
			search_cost_100000000_Image.color = color_1_0863_0_0;
			search_cost_10000000_Image.color = color_1_0863_0_0;
			search_cost_1000000_Image.color = color_1_0863_0_0;
			search_cost_100000_Image.color = color_1_0863_0_0;
			search_cost_10000_Image.color = color_1_0863_0_1;
			search_cost_10000_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_1000_Image.color = color_1_0863_0_1;
			search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
			search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(3, 1))];
			search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(4, 1))];
		}
		else if(search_up_cost >= 100000 && search_up_cost < 1000000)
		{
			// Six digits, as in 300000 at 780: the hundred-thousands slot shows 3, the rest show
			// 0, and the icon sits at x -16.
			search_cost_icon.transform.localPosition = new Vector3(-16,-154,0);
			search_cost_comma_1.SetActive(true);
			search_cost_comma_2.SetActive(false);
			search_cost_100000000_Image.color = color_1_0863_0_0;
			search_cost_10000000_Image.color = color_1_0863_0_0;
			search_cost_1000000_Image.color = color_1_0863_0_0;
			search_cost_100000_Image.color = color_1_0863_0_1;
			search_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_10000_Image.color = color_1_0863_0_1;
			search_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_1000_Image.color = color_1_0863_0_1;
			search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
			search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(3, 1))];
			search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(4, 1))];
			search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(5, 1))];
		}
		else if(search_up_cost >= 1000000 && search_up_cost < 10000000)
		{
			// Seven digits switch on the second comma. For example, 1700000 at 600 shows 1,700,000
			// with the icon at x -36.
			search_cost_icon.transform.localPosition = new Vector3(-36,-154,0);
			search_cost_comma_1.SetActive(true);
			search_cost_comma_2.SetActive(true);
			search_cost_100000000_Image.color = color_1_0863_0_0;
			search_cost_10000000_Image.color = color_1_0863_0_0;
			search_cost_1000000_Image.color = color_1_0863_0_1;
			search_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_100000_Image.color = color_1_0863_0_1;
			search_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_10000_Image.color = color_1_0863_0_1;
			search_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
			search_cost_1000_Image.color = color_1_0863_0_1;
			search_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(3, 1))];
			search_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(4, 1))];
			search_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(5, 1))];
			search_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(6, 1))];	
		}
		else if(search_up_cost >= 10000000 && search_up_cost < 100000000)
		{
			// Eight digits, as in 12000000 at 360: the ten-millions slot shows 1, the millions
			// slot shows 2, the rest show 0, and the icon sits at x -56.
			search_cost_icon.transform.localPosition = new Vector3(-56,-154,0);
			search_cost_comma_1.SetActive(true);
			search_cost_comma_2.SetActive(true);
			search_cost_100000000_Image.color = color_1_0863_0_0;
			search_cost_10000000_Image.color = color_1_0863_0_1;
			search_cost_10000000_Image.sprite = search_cost_10000000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_1000000_Image.color = color_1_0863_0_1;
			search_cost_1000000_Image.sprite = search_cost_1000000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_100000_Image.color = color_1_0863_0_1;
			search_cost_100000_Image.sprite = search_cost_100000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
			search_cost_10000_Image.color = color_1_0863_0_1;
			search_cost_10000_Image.sprite = search_cost_10000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(3, 1))];
			search_cost_1000_Image.color = color_1_0863_0_1;
			search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(4, 1))];
			search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(5, 1))];
			search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(6, 1))];
			search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(7, 1))];		
		}
		else if(search_up_cost >= 100000000 && search_up_cost < 1000000000)
		{
			// Nine digits, up to 999999999. No cost from the level cases falls here, and the
			// maximum case that sets 999999999 never reaches this chain.
			search_cost_icon.transform.localPosition = new Vector3(-76,-154,0);
			search_cost_comma_1.SetActive(true);
			search_cost_comma_2.SetActive(true);
			// All nine slots are used here, so each one gets color_1_0863_0_1, and the
			// hundred-millions slot reads character 0.
			search_cost_100000000_Image.color = color_1_0863_0_1;
			search_cost_100000000_Image.sprite = search_cost_100000000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(0, 1))];
			search_cost_10000000_Image.color = color_1_0863_0_1;
			search_cost_10000000_Image.sprite = search_cost_10000000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(1, 1))];
			search_cost_1000000_Image.color = color_1_0863_0_1;
			search_cost_1000000_Image.sprite = search_cost_1000000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(2, 1))];
			search_cost_100000_Image.color = color_1_0863_0_1;
			search_cost_100000_Image.sprite = search_cost_100000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(3, 1))];
			search_cost_10000_Image.color = color_1_0863_0_1;
			search_cost_10000_Image.sprite = search_cost_10000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(4, 1))];
			search_cost_1000_Image.color = color_1_0863_0_1;
			search_cost_1000_Image.sprite = search_cost_1000_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(5, 1))];
			search_cost_100_Image.sprite = search_cost_100_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(6, 1))];
			search_cost_10_Image.sprite = search_cost_10_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(7, 1))];
			search_cost_1_Image.sprite = search_cost_1_sprite_script.sprite_img[int.Parse(str_up_cost.Substring(8, 1))];
		}
		}
		
	}
}
