/*
 * Refreshes the speed-upgrade panel from game_manager.all_speed_level in one pass. speed_up_set
 * first picks a 0.05-wide tier, stores the next upgrade's price in speed_up_cost and swaps the
 * digit sprites for the level number and the current-speed number. It then draws speed_up_cost one
 * digit at a time into fixed per-place Image slots. Every sprite_img array is indexed by the digit
 * value 0–9 that it shows. At 0.75 or above, the cost readout, the commas and the upgrade button
 * are hidden, the max marker is shown, and cost drawing is skipped. Nothing here reacts to later
 * changes of all_speed_level, so the panel reflects the level as of the last call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{

	/// <summary>
	/// Levels step by 0.05. The displayed level is level / 0.05 + 1 and the current speed reads 100
	/// + level × 100. For example, 0.2 gives level 5 and speed 120, which matches the sprites
	/// chosen in that band below.
	/// </summary>
	public void speed_up_set()
		{
			//現在のスピードレベルに応じたセレクトレベルとコストを表示する

			if (game_manager.all_speed_level >= 0.75f) {

				// This is a nine-digit value, but it is never drawn, because the digit rendering
				// lives only in the else branch and every cost slot is blanked below.
				speed_up_cost = 999999999;


			//画像設定


					speed_lv_10_Image.color = color_1_0863_0_1;
					// The capped level reads 16, which has two digits, so the tens Image is made
					// visible and the ones digit shifts to x = 35 beside it. The sprites below
					// spell level 16 and speed 175.
					speed_lv_1_obj.transform.localPosition = new Vector3 (35, -13.5f, 0);
					speed_lv_10_Image.sprite = speed_lv_10_sprite_script.sprite_img [1];
					speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [6];
					speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
					speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [7];
					speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];

				// color_0 is the same value used below to blank the cost digits and, in the lower
				// tiers, the level's tens digit.
				speed_up_not_Image.color = color_0;
				// The button is deactivated and the max marker activated together, so after this
				// branch only the marker is showing.
				speed_up_btn.SetActive (false);
				speed_up_max.SetActive (true);

					// Every cost element is switched off: GameObjects through SetActive, and digit
					// Images through color_0.
					speed_cost_icon.SetActive (false);
					speed_cost_comma_1.SetActive (false);
					speed_cost_comma_2.SetActive (false);
					speed_cost_100000000_Image.color = color_0;
					speed_cost_10000000_Image.color = color_0;
					speed_cost_1000000_Image.color = color_0;
					speed_cost_100000_Image.color = color_0;
					speed_cost_10000_Image.color = color_0;
					speed_cost_1000_Image.color = color_0;
					speed_cost_100_Image.color = color_0;
					speed_cost_10_Image.color = color_0;
					speed_cost_1_Image.color = color_0;
			}


			else {
				// Exact float equality matches the starting value 0. A level strictly between 0
				// and 0.05 matches no band in this ladder, so speed_up_cost keeps its previous
				// value and no level sprites change.
				if (game_manager.all_speed_level == 0) {

					// Each tier sets the price of the next upgrade, rising from 7000 here to
					// 35000000 at 0.7. The digit layout chosen further down depends on how many
					// digits this value has.
					speed_up_cost = 7000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						// Levels 1 to 9 have one digit. The tens Image is blanked with color_0,
						// and the ones digit sits at x = 20 instead of the x = 35 used when a tens
						// digit is shown.
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						// Level 0 reads as level 1 with speed 100.
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [0];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];


				}

				else if (game_manager.all_speed_level >= 0.05f && game_manager.all_speed_level < 0.1f) {

					speed_up_cost = 20000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						// The 0.05–0.1 band shows level 2 and speed 105. Each later single-digit
						// band adds one to the level digit and 5 to the speed; for example, 0.4
						// shows level 9 and speed 140.
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [2];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [0];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];


				}

				else if (game_manager.all_speed_level >= 0.1f && game_manager.all_speed_level < 0.15f) {

					speed_up_cost = 50000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [3];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [1];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];


				}

				else if (game_manager.all_speed_level >= 0.15f && game_manager.all_speed_level < 0.2f) {

					speed_up_cost = 120000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [4];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [1];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];


				}

				else if (game_manager.all_speed_level >= 0.2f && game_manager.all_speed_level < 0.25f) {

					speed_up_cost = 280000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [5];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [2];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];


				}

				else if (game_manager.all_speed_level >= 0.25f && game_manager.all_speed_level < 0.3f) {

					speed_up_cost = 600000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [6];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [2];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];


				}

				else if (game_manager.all_speed_level >= 0.3f && game_manager.all_speed_level < 0.35f) {

					speed_up_cost = 1000000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [7];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [3];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];


				}

				else if (game_manager.all_speed_level >= 0.35f && game_manager.all_speed_level < 0.4f) {

					speed_up_cost = 1700000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [8];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [3];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];


				}

				else if (game_manager.all_speed_level >= 0.4f && game_manager.all_speed_level < 0.45f) {

					speed_up_cost = 2700000;

					//画像設定

						speed_lv_10_Image.color = color_0;
						speed_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0);
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [9];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [4];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];


				}

				else if (game_manager.all_speed_level >= 0.45f && game_manager.all_speed_level < 0.5f) {

					// From 0.45 the level reaches 10, so these bands switch to the same two-digit
					// layout as the max branch.
					speed_up_cost = 4000000;

					//画像設定

						speed_lv_10_Image.color = color_1_0863_0_1;
						// The ones digit moves to x = 35 to make room for the visible tens digit,
						// which stays 1 for levels 10 through 15.
						speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0);
						speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						// At 0.45 the level reads 10, with a tens digit 1 and a ones digit 0, and
						// the speed reads 145.
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [0];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [4];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];

				}

				else if (game_manager.all_speed_level >= 0.5f && game_manager.all_speed_level < 0.55f) {

					speed_up_cost = 6500000;

					//画像設定

						speed_lv_10_Image.color = color_1_0863_0_1;
						speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0);
						speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [5];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];

				}

				else if (game_manager.all_speed_level >= 0.55f && game_manager.all_speed_level < 0.6f) {

					speed_up_cost = 10000000;

					//画像設定

						speed_lv_10_Image.color = color_1_0863_0_1;
						speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0);
						speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [2];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [5];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];

				}

				else if (game_manager.all_speed_level >= 0.6f && game_manager.all_speed_level < 0.65f) {

					speed_up_cost = 17000000;

					//画像設定

						speed_lv_10_Image.color = color_1_0863_0_1;
						speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0);
						speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [3];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [6];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];

				}

				else if (game_manager.all_speed_level >= 0.65f && game_manager.all_speed_level < 0.7f) {

					speed_up_cost = 24000000;

					//画像設定

						speed_lv_10_Image.color = color_1_0863_0_1;
						speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0);
						speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [4];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [6];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [5];

				}

				else if (game_manager.all_speed_level >= 0.7f && game_manager.all_speed_level < 0.75f) {

					// This is the last band below the cap: level 15, speed 170, and the highest
					// price, 35000000, which falls in the eight-digit cost layout.
					speed_up_cost = 35000000;

					//画像設定

						speed_lv_10_Image.color = color_1_0863_0_1;
						speed_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0);
						speed_lv_10_Image.sprite = speed_lv_1_sprite_script.sprite_img [1];
						speed_lv_1_Image.sprite = speed_lv_1_sprite_script.sprite_img [5];
						speed_now_100_Image.sprite = speed_now_100_sprite_script.sprite_img [1];
						speed_now_10_Image.sprite = speed_now_10_sprite_script.sprite_img [7];
						speed_now_1_Image.sprite = speed_now_1_sprite_script.sprite_img [0];

				}

				// Each digit slot below reads one character of this text with Substring(i, 1),
				// counted from the left. int.Parse turns that character into the 0–9 index into
				// its sprite_img array, so the chosen branch must match the string length exactly.
				string new_speed_up_cost = speed_up_cost.ToString ();//int型からstring型に

			
				//コスト設定

				if (speed_up_cost < 1000) {

						// The cost layout is picked by digit count. The cost icon moves 20 units
						// left per extra digit, and 32 units between five and six digits: 56 for
						// three digits, 16 for five, -16 for six and -76 for nine.
						speed_cost_icon.transform.localPosition = new Vector3 (56, -154f, 0);
						// Below 1000 no comma is shown, and every slot above hundreds gets
						// color_1_0863_0_0, the value each branch uses for places the number does
						// not reach.
						speed_cost_comma_1.SetActive (false);
						speed_cost_comma_2.SetActive (false);
						speed_cost_100000000_Image.color = color_1_0863_0_0;
						speed_cost_10000000_Image.color = color_1_0863_0_0;
						speed_cost_1000000_Image.color = color_1_0863_0_0;
						speed_cost_100000_Image.color = color_1_0863_0_0;
						speed_cost_10000_Image.color = color_1_0863_0_0;
						speed_cost_1000_Image.color = color_1_0863_0_0;
						// This layout reads characters 0, 1 and 2, so it expects a value of
						// exactly three digits.
						speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (0, 1)))];
						speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))];
						speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))];

				} else if (speed_up_cost >= 1000 && speed_up_cost < 10000) {

						// Four digits use one comma, and the thousands slot becomes the leftmost
						// one shown. The level-0 price of 7000 lands here, putting 7 in the
						// thousands slot and 0 in the three slots below it.
						speed_cost_icon.transform.localPosition = new Vector3 (36, -154f, 0);
						speed_cost_comma_1.SetActive (true);
						speed_cost_comma_2.SetActive (false);
						speed_cost_100000000_Image.color = color_1_0863_0_0;
						speed_cost_10000000_Image.color = color_1_0863_0_0;
						speed_cost_1000000_Image.color = color_1_0863_0_0;
						speed_cost_100000_Image.color = color_1_0863_0_0;
						speed_cost_10000_Image.color = color_1_0863_0_0;
						speed_cost_1000_Image.color = color_1_0863_0_1;
						speed_cost_1000_Image.sprite = (speed_cost_1000_sprite_script.sprite_img [int.Parse (new_speed_up_cost.Substring (0, 1))]);
						speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))];
						speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))];
						speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (3, 1)))];

				} else if (speed_up_cost >= 10000 && speed_up_cost < 100000) {

						// Five digits, for example 20000: character 0, which is 2, goes to the
						// ten-thousands slot, and the remaining zeros fill thousands down to ones.
						speed_cost_icon.transform.localPosition = new Vector3 (16, -154f, 0);
						speed_cost_comma_1.SetActive (true);
						speed_cost_comma_2.SetActive (false);
						speed_cost_100000000_Image.color = color_1_0863_0_0;
						speed_cost_10000000_Image.color = color_1_0863_0_0;
						speed_cost_1000000_Image.color = color_1_0863_0_0;
						speed_cost_100000_Image.color = color_1_0863_0_0;
						speed_cost_10000_Image.color = color_1_0863_0_1;
						speed_cost_10000_Image.sprite = (speed_cost_100_sprite_script.sprite_img [int.Parse (new_speed_up_cost.Substring (0, 1))]);
						speed_cost_1000_Image.color = color_1_0863_0_1;
						speed_cost_1000_Image.sprite = (speed_cost_1000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))]);
						speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))];
						speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (3, 1)))];
						speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (4, 1)))];

				} else if (speed_up_cost >= 100000 && speed_up_cost < 1000000) {

						// Six digits still use one comma. For example, 120000 fills the slots from
						// hundred-thousands down to ones with 1, 2, 0, 0, 0, 0.
						speed_cost_icon.transform.localPosition = new Vector3 (-16, -154f, 0);
						speed_cost_comma_1.SetActive (true);
						speed_cost_comma_2.SetActive (false);
						speed_cost_100000000_Image.color = color_1_0863_0_0;
						speed_cost_10000000_Image.color = color_1_0863_0_0;
						speed_cost_1000000_Image.color = color_1_0863_0_0;
						speed_cost_100000_Image.color = color_1_0863_0_1;
						speed_cost_100000_Image.sprite = (air_strike_cost_100000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (0, 1)))]);
						speed_cost_10000_Image.color = color_1_0863_0_1;
						speed_cost_10000_Image.sprite = (air_strike_cost_10000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))]);
						speed_cost_1000_Image.color = color_1_0863_0_1;
						speed_cost_1000_Image.sprite = (speed_cost_1000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))]);
						speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (3, 1)))];
						speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (4, 1)))];
						speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (5, 1)))];

				} else if (speed_up_cost >= 1000000 && speed_up_cost < 10000000) {

						// Seven digits turn on the second comma. For example, 1700000 puts 1 in
						// the millions slot, 7 in hundred-thousands and zeros in the rest.
						speed_cost_icon.transform.localPosition = new Vector3 (-36, -154f, 0);
						speed_cost_comma_1.SetActive (true);
						speed_cost_comma_2.SetActive (true);
						speed_cost_100000000_Image.color = color_1_0863_0_0;
						speed_cost_10000000_Image.color = color_1_0863_0_0;
						speed_cost_1000000_Image.color = color_1_0863_0_1;
						speed_cost_1000000_Image.sprite = (air_strike_cost_1000000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (0, 1)))]);
						speed_cost_100000_Image.color = color_1_0863_0_1;
						speed_cost_100000_Image.sprite = (air_strike_cost_100000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))]);
						speed_cost_10000_Image.color = color_1_0863_0_1;
						speed_cost_10000_Image.sprite = (air_strike_cost_10000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))]);
						speed_cost_1000_Image.color = color_1_0863_0_1;
						speed_cost_1000_Image.sprite = (air_strike_cost_1000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (3, 1)))]);
						speed_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (4, 1)))];
						speed_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (5, 1)))];
						speed_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (6, 1)))];

				} else if (speed_up_cost >= 10000000 && speed_up_cost < 100000000) {

						// Eight digits are reached by the 10000000 to 35000000 tiers. For example,
						// 35000000 puts 3 in ten-millions, 5 in millions and zeros in the six
						// slots below.
						speed_cost_icon.transform.localPosition = new Vector3 (-56, -154f, 0);
						speed_cost_comma_1.SetActive (true);
						speed_cost_comma_2.SetActive (true);
						speed_cost_100000000_Image.color = color_1_0863_0_0;
						speed_cost_10000000_Image.color = color_1_0863_0_1;
						speed_cost_10000000_Image.sprite = (speed_cost_10000000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (0, 1)))]);
						speed_cost_1000000_Image.color = color_1_0863_0_1;
						speed_cost_1000000_Image.sprite = (speed_cost_1000000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))]);
						speed_cost_100000_Image.color = color_1_0863_0_1;
						speed_cost_100000_Image.sprite = (speed_cost_100000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))]);
						speed_cost_10000_Image.color = color_1_0863_0_1;
						speed_cost_10000_Image.sprite = (speed_cost_10000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (3, 1)))]);
						speed_cost_1000_Image.color = color_1_0863_0_1;
						speed_cost_1000_Image.sprite = (speed_cost_1000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (4, 1)))]);
						speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (5, 1)))];
						speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (6, 1)))];
						speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (7, 1)))];

				} else if (speed_up_cost >= 100000000 && speed_up_cost < 1000000000) {

						// Nine digits use every slot and both commas. Only this branch makes the
						// hundred-millions slot visible; every smaller layout sets it to
						// color_1_0863_0_0.
						speed_cost_icon.transform.localPosition = new Vector3 (-76, -154f, 0);
						speed_cost_comma_1.SetActive (true);
						speed_cost_comma_2.SetActive (true);
						speed_cost_100000000_Image.color = color_1_0863_0_1;
						speed_cost_100000000_Image.sprite = (speed_cost_100000000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (0, 1)))]);
						speed_cost_10000000_Image.color = color_1_0863_0_1;
						speed_cost_10000000_Image.sprite = (speed_cost_10000000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (1, 1)))]);
						speed_cost_1000000_Image.color = color_1_0863_0_1;
						speed_cost_1000000_Image.sprite = (speed_cost_1000000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (2, 1)))]);
						speed_cost_100000_Image.color = color_1_0863_0_1;
						speed_cost_100000_Image.sprite = (speed_cost_100000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (3, 1)))]);
						speed_cost_10000_Image.color = color_1_0863_0_1;
						speed_cost_10000_Image.sprite = (speed_cost_10000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (4, 1)))]);
						speed_cost_1000_Image.color = color_1_0863_0_1;
						speed_cost_1000_Image.sprite = (speed_cost_1000_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (5, 1)))]);
						speed_cost_100_Image.sprite = speed_cost_100_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (6, 1)))];
						speed_cost_10_Image.sprite = speed_cost_10_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (7, 1)))];
						// Character 8 is the last of a nine-character string. A cost of 1000000000
						// or more matches no branch and leaves the previous digits on screen.
						speed_cost_1_Image.sprite = speed_cost_1_sprite_script.sprite_img [(int.Parse (new_speed_up_cost.Substring (8, 1)))];

				}

			}


		}

}
