/*
 * Rebuilds friend_7's row in the upgrade panel from three values read from game_manager: the
 * ownership flag friend_7, friend_7_level and boss_count. Every number is drawn with digit images.
 * The value is turned into a decimal string, each character is parsed back into an index into a
 * sprite array, and unused digit slots are hidden by colour or SetActive. An owned companion gets
 * its level, an attack derived from level and boss count, and a next-level cost derived from level
 * alone, or a maximum state from level 50; any other flag value gets the purchase state. Besides
 * the UI, the method writes only friend_7_up_cost, and it reads game_manager at call time, so it
 * must be called again whenever those values change for the panel to follow.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

using UnityEngine.Advertisements;			//광고 옵젝 참조
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

public partial class upgrade_script : MonoBehaviour
{
	//각 동료 업그레이드
	public void friend_7_up_set()
	{
		// The face sprite is picked by the ownership value itself, so its sprite_img array needs
		// an entry for every value friend_7 can take, including the not-owned one.
		friend_7_face_Image.sprite = friend_7_face_sprite_script.sprite_img[game_manager.friend_7];
		// Only the value 1 counts as owned; any other value, not just 0, falls through to the
		// not-found branch at the end of the method.
		if (game_manager.friend_7 == 1)
		{
			// The name image is indexed by title_script.sysLanguage here, while the not-found
			// branch uses the fixed index 2 into the same array.
			friend_7_name_Image.sprite = friend_7_name_sprite_script.sprite_img[title_script.sysLanguage];
			// Both level digit images are made visible first; the single-digit branch below hides
			// the tens image again, so this order matters.
			friend_7_lv_1_Image.color = color_1_0863_0_1;
			friend_7_lv_10_Image.color = color_1_0863_0_1;
			friend_7_attack_num_set.SetActive(true);
			friend_7_cost_set.SetActive(true);
			// The not-found image gets color_0 and the purchase cost and button are switched off,
			// undoing what the not-found branch turns on.
			friend_7_not_find_Image.color = color_0;
			friend_7_cost_iap.SetActive(false);
			friend_7_btn_iap.SetActive(false);

			// Levels 0 to 9 use only the ones image, placed at x 20; higher levels show both
			// images with the ones image moved to x 35 to make room for the tens digit.
			if (game_manager.friend_7_level < 10)
			{
				friend_7_lv_1_obj.transform.localPosition = new Vector3(20f, -13.5f, 0f);
				friend_7_lv_10_Image.color = color_1_0863_0_0;
				friend_7_lv_1_Image.sprite = friend_7_lv_1_sprite_script.sprite_img[game_manager.friend_7_level];
			}
			else
			{
				// The level string supplies the tens sprite from its first character and the ones
				// sprite from its second; level 27 gives "27", so index 2 and index 7.
				string _lv = game_manager.friend_7_level.ToString();
				friend_7_lv_1_obj.transform.localPosition = new Vector3(35f, -13.5f, 0f);
				friend_7_lv_10_Image.color = color_1_0863_0_1;
				friend_7_lv_10_Image.sprite = friend_7_lv_10_sprite_script.sprite_img[System.Int32.Parse(_lv.Substring(0, 1))];
				friend_7_lv_1_Image.sprite = friend_7_lv_1_sprite_script.sprite_img[System.Int32.Parse(_lv.Substring(1, 1))];
			}

			string _attack;
			int _att;
			int _att_tmp;

//-------------------------------------------------------------------------------------------
			_att_tmp = (int)Mathf.Round((game_manager.friend_7_level * game_manager.friend_7_level) * 0.4f + 0.2f);
			// Each boss adds 10 percent of the base plus a flat 0.3 before rounding again; with
			// base 10 and boss_count 2, 10 + 2 + 0.6 = 12.6 becomes 13.
			_att = (int)Mathf.Round(_att_tmp + _att_tmp * game_manager.boss_count * 0.1f + (game_manager.boss_count * 0.3f));
//-------------------------------------------------------------------------------------------
			_attack = _att.ToString();
			
			//공격력 자리수 표시와 위치 변경------------------------------------------------------------
			//자리수
			if (_att < 10)
			{
                // Attack digits fill the slots from the left. The image named 100000 always takes
                // the most significant digit and the next images take the following digits, while
                // the rest are hidden. Each extra digit moves the whole group 10 units left: 50,
                // 40, 30, 20, 10 and 0.
                friend_7_attack_num_set.transform.localPosition = new Vector3(50f, 92f, 0f);
				friend_7_att_comma_1.SetActive(false);
				// A one-digit attack is used directly as the sprite index, without going through
				// the string.
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[_att];			//숫자
				friend_7_att_10000_Image.color = color_1_0863_0_0;
				friend_7_att_1000_Image.color = color_1_0863_0_0;
				friend_7_att_100_Image.color = color_1_0863_0_0;
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;					
			}
			else if (_att >= 10 && _att < 100)
			{
                friend_7_attack_num_set.transform.localPosition = new Vector3(40f, 92f, 0f);
				friend_7_att_comma_1.SetActive(false);
				// Substring(0, 1) is the leading digit; an attack of 47 puts 4 in the 100000 image
				// and 7 in the 10000 image.
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(0, 1))];											//숫자
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(1, 1))];					//숫자	
				friend_7_att_1000_Image.color = color_1_0863_0_0;
				friend_7_att_100_Image.color = color_1_0863_0_0;
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			}
			else if (_att >= 100 && _att < 1000)
			{
                friend_7_attack_num_set.transform.localPosition = new Vector3(30f, 92f, 0f);
				friend_7_att_comma_1.SetActive(false);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(0, 1))];											//숫자
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(1, 1))];					//숫자	
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(2, 1))];						//숫자
				friend_7_att_100_Image.color = color_1_0863_0_0;
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			}
			else if (_att >= 1000 && _att < 10000)
			{
                friend_7_attack_num_set.transform.localPosition = new Vector3(20f, 92f, 0f);
				friend_7_att_comma_1.SetActive(true);
				// From four digits on, one separator is shown. Its x is set to -1, 21 or 43 for
				// four, five or six digits, which places it after one, two or three leading
				// digits, as in 1,234, 12,345 and 123,456.
				friend_7_att_comma_1.transform.localPosition = new Vector3(-1f, friend_7_att_comma_1.transform.localPosition.y, 0f);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(0, 1))];											//숫자
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(1, 1))];					//숫자	
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(2, 1))];						//숫자
				friend_7_att_100_Image.color = color_1_0863_0_1;
				friend_7_att_100_Image.sprite = friend_7_att_100_sprite_script.sprite_img[Int32.Parse(_attack.Substring(3, 1))];						//숫자
				friend_7_att_10_Image.color = color_1_0863_0_0;
				friend_7_att_1_Image.color = color_1_0863_0_0;
			}
			else if (_att >= 10000 && _att < 100000)
			{
                friend_7_attack_num_set.transform.localPosition = new Vector3(10f, 92f, 0f);
				friend_7_att_comma_1.SetActive(true);
				friend_7_att_comma_1.transform.localPosition = new Vector3(21f, friend_7_att_comma_1.transform.localPosition.y, 0f);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(0, 1))];											//숫자
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(1, 1))];					//숫자	
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(2, 1))];						//숫자
				friend_7_att_100_Image.color = color_1_0863_0_1;
				friend_7_att_100_Image.sprite = friend_7_att_100_sprite_script.sprite_img[Int32.Parse(_attack.Substring(3, 1))];						//숫자
				friend_7_att_10_Image.color = color_1_0863_0_1;
				friend_7_att_10_Image.sprite = friend_7_att_10_sprite_script.sprite_img[Int32.Parse(_attack.Substring(4, 1))];							//숫자
				friend_7_att_1_Image.color = color_1_0863_0_0;
			}
			else if (_att >= 100000)
			{
                // This last branch has no upper bound and fills all six images from characters 0
                // to 5 of the string.
                friend_7_attack_num_set.transform.localPosition = new Vector3(0f, 92f, 0f);
				friend_7_att_comma_1.SetActive(true);
				friend_7_att_comma_1.transform.localPosition = new Vector3(43f, friend_7_att_comma_1.transform.localPosition.y, 0f);
				friend_7_att_100000_Image.sprite = friend_7_att_100000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(0, 1))];											//숫자
				friend_7_att_10000_Image.color = color_1_0863_0_1;
				friend_7_att_10000_Image.sprite = friend_7_att_10000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(1, 1))];					//숫자	
				friend_7_att_1000_Image.color = color_1_0863_0_1;
				friend_7_att_1000_Image.sprite = friend_7_att_1000_sprite_script.sprite_img[Int32.Parse(_attack.Substring(2, 1))];						//숫자
				friend_7_att_100_Image.color = color_1_0863_0_1;
				friend_7_att_100_Image.sprite = friend_7_att_100_sprite_script.sprite_img[Int32.Parse(_attack.Substring(3, 1))];						//숫자
				friend_7_att_10_Image.color = color_1_0863_0_1;
				friend_7_att_10_Image.sprite = friend_7_att_10_sprite_script.sprite_img[Int32.Parse(_attack.Substring(4, 1))];							//숫자
				friend_7_att_1_Image.color = color_1_0863_0_1;
				friend_7_att_1_Image.sprite = friend_7_att_1_sprite_script.sprite_img[Int32.Parse(_attack.Substring(5, 1))];							//숫자
			}
			//-------------------------------------------------------------------------------

			//비용 자리수 표시와 위치 변경------------------------------------------------------------
			//자리수
			if (game_manager.friend_7_level < 50)
			{
				// Cost is 5L^4 + 150L^2 + 247 in integer arithmetic. Level 0 costs 247, level 1
				// costs 402, level 10 costs 50000 + 15000 + 247 = 65247, and level 49 costs
				// 29,184,402. The smallest cost therefore has three digits, which the first branch
				// relies on when it reads characters 0 to 2.
				friend_7_up_cost = (game_manager.friend_7_level * game_manager.friend_7_level * game_manager.friend_7_level * game_manager.friend_7_level * 5) + (game_manager.friend_7_level * game_manager.friend_7_level * 150) + 247;
				string _cost = friend_7_up_cost.ToString();
				// Unlike the attack, the cost is right-aligned. The 100, 10 and 1 images always
				// receive the last three digits and are not hidden here, and each higher slot is
				// shown only when the cost has that many digits.
				if (friend_7_up_cost < 1000)
				{
                    // The cost icon moves further left for each extra digit, through x 56, 36, 16,
                    // -16, -36, -56 and -76.
                    friend_7_cost_icon.transform.localPosition = new Vector3(56f, -154f, 0f);
					friend_7_cost_comma_1.SetActive(false);
					friend_7_cost_comma_2.SetActive(false);
					friend_7_cost_100000000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000000_Image.color = color_1_0863_0_0;
					friend_7_cost_100000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000_Image.color = color_1_0863_0_0;
					friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];											//숫자
					friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];							//숫자
					friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];								//숫자
				}
				else if (friend_7_up_cost >= 1000 && friend_7_up_cost < 10000)
				{
                    friend_7_cost_icon.transform.localPosition = new Vector3(36f,-154f, 0f);
					// The first separator appears from four digits and the second from seven,
					// matching groups of three.
					friend_7_cost_comma_1.SetActive(true);
					friend_7_cost_comma_2.SetActive(false);
					friend_7_cost_100000000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000000_Image.color = color_1_0863_0_0;
					friend_7_cost_100000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000_Image.color = color_1_0863_0_1;
					// For a four-digit cost such as 2147, characters 0 to 3 go to the 1000, 100,
					// 10 and 1 images in that order.
					friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];					//숫자
					friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];						//숫자
					friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];							//숫자
					friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(3, 1))];							//숫자
				}
				else if (friend_7_up_cost >= 10000 && friend_7_up_cost < 100000)
				{
                    // Level 10 lands here: 65247 puts 6 in the 10000 image, 5 in the 1000 image,
                    // and 2, 4 and 7 in the last three.
                    friend_7_cost_icon.transform.localPosition = new Vector3(16f, -154f, 0f);
					friend_7_cost_comma_1.SetActive(true);
					friend_7_cost_comma_2.SetActive(false);
					friend_7_cost_100000000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000000_Image.color = color_1_0863_0_0;
					friend_7_cost_100000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];						//숫자
					friend_7_cost_1000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];					//숫자	
					friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];						//숫자
					friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(3, 1))];							//숫자
					friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(4, 1))];							//숫자
				}
				else if (friend_7_up_cost >= 100000 && friend_7_up_cost < 1000000)
				{
                    friend_7_cost_icon.transform.localPosition = new Vector3(-16f, -154f, 0f);
					friend_7_cost_comma_1.SetActive(true);
					friend_7_cost_comma_2.SetActive(false);
					friend_7_cost_100000000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000000_Image.color = color_1_0863_0_0;
					friend_7_cost_100000_Image.color = color_1_0863_0_1;
					friend_7_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];											//숫자
					friend_7_cost_10000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];					//숫자	
					friend_7_cost_1000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];						//숫자
					friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(3, 1))];						//숫자
					friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(4, 1))];							//숫자
					friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(5, 1))];							//숫자
				}
				else if (friend_7_up_cost >= 1000000 && friend_7_up_cost < 10000000)
				{
                    friend_7_cost_icon.transform.localPosition = new Vector3(-36f, -154f, 0f);
					friend_7_cost_comma_1.SetActive(true);
					friend_7_cost_comma_2.SetActive(true);
					friend_7_cost_100000000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000000_Image.color = color_1_0863_0_0;
					friend_7_cost_1000000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];									//숫자
					friend_7_cost_100000_Image.color = color_1_0863_0_1;
					friend_7_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];										//숫자
					friend_7_cost_10000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];				//숫자	
					friend_7_cost_1000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(3, 1))];					//숫자
					friend_7_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(4, 1))];						//숫자
					friend_7_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(5, 1))];							//숫자
					friend_7_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(6, 1))];								//숫자
				}
				else if (friend_7_up_cost >= 10000000 && friend_7_up_cost < 100000000)
				{
                    // Level 49 lands here: 29184402 fills the images from 10000000 down to 1 with
                    // 2, 9, 1, 8, 4, 4, 0 and 2.
                    friend_7_cost_icon.transform.localPosition = new Vector3(-56f, -154f, 0f);
					friend_7_cost_comma_1.SetActive(true);
					friend_7_cost_comma_2.SetActive(true);
					friend_7_cost_100000000_Image.color = color_1_0863_0_0;
					friend_7_cost_10000000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000000_Image.sprite = friend_7_cost_10000000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];									//숫자
					friend_7_cost_1000000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000000_Image.sprite = friend_7_cost_1000000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];					//숫자		
					friend_7_cost_100000_Image.color = color_1_0863_0_1;
					friend_7_cost_100000_Image.sprite = friend_7_cost_100000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];						//숫자
					friend_7_cost_10000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000_Image.sprite = friend_7_cost_10000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(3, 1))];					//숫자	
					friend_7_cost_1000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(4, 1))];						//숫자
					friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(5, 1))];							//숫자
					friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(6, 1))];								//숫자
					friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(7, 1))];								//숫자
				}
				else if (friend_7_up_cost >= 100000000 && friend_7_up_cost < 1000000000)
				{
                    friend_7_cost_icon.transform.localPosition = new Vector3(-76f, -154f, 0f);
					friend_7_cost_comma_1.SetActive(true);
					friend_7_cost_comma_2.SetActive(true);
					friend_7_cost_100000000_Image.color = color_1_0863_0_1;
					friend_7_cost_100000000_Image.sprite = friend_7_cost_100000000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(0, 1))];				//숫자
					friend_7_cost_10000000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000000_Image.sprite = friend_7_cost_10000000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(1, 1))];					//숫자
					friend_7_cost_1000000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000000_Image.sprite = friend_7_cost_1000000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(2, 1))];					//숫자
					friend_7_cost_100000_Image.color = color_1_0863_0_1;
					friend_7_cost_100000_Image.sprite = friend_7_cost_100000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(3, 1))];						//숫자
					friend_7_cost_10000_Image.color = color_1_0863_0_1;
					friend_7_cost_10000_Image.sprite = friend_7_cost_10000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(4, 1))];					//숫자	
					friend_7_cost_1000_Image.color = color_1_0863_0_1;
					friend_7_cost_1000_Image.sprite = friend_7_cost_1000_sprite_script.sprite_img[Int32.Parse(_cost.Substring(5, 1))];						//숫자
					friend_7_cost_100_Image.sprite = friend_7_cost_100_sprite_script.sprite_img[Int32.Parse(_cost.Substring(6, 1))];							//숫자
					friend_7_cost_10_Image.sprite = friend_7_cost_10_sprite_script.sprite_img[Int32.Parse(_cost.Substring(7, 1))];								//숫자
					friend_7_cost_1_Image.sprite = friend_7_cost_1_sprite_script.sprite_img[Int32.Parse(_cost.Substring(8, 1))];								//숫자
				}
			}
			else
			{
                // From level 50 the cost is set to 999,999,999, above the 29,184,402 reached at
                // level 49. The upgrade button is hidden and the maximum marker is shown instead.
                friend_7_up_cost = 999999999;
                friend_7_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
                friend_7_up_btn.SetActive(false);
				friend_7_up_max.SetActive(true);
				// The level digits are forced to tens 5 and ones 0, so the panel reads 50 for any
				// level from 50 up. The tens image was already made visible by the two-digit level
				// branch above.
				friend_7_lv_10_Image.sprite = friend_7_lv_10_sprite_script.sprite_img[5];
				friend_7_lv_1_Image.sprite = friend_7_lv_1_sprite_script.sprite_img[0];
				friend_7_cost_icon.SetActive(false);
				friend_7_cost_comma_1.SetActive(false);
				friend_7_cost_comma_2.SetActive(false);
				// All nine cost digit images get color_0 here, while the icon and both separators
				// are deactivated.
				friend_7_cost_100000000_Image.color = color_0;
				friend_7_cost_10000000_Image.color = color_0;
				friend_7_cost_1000000_Image.color = color_0;
				friend_7_cost_100000_Image.color = color_0;
				friend_7_cost_10000_Image.color = color_0;
				friend_7_cost_1000_Image.color = color_0;
				friend_7_cost_100_Image.color = color_0;
				friend_7_cost_10_Image.color = color_0;
				friend_7_cost_1_Image.color = color_0;
			}
			//--------------------------------------------------------------------------------
		}
		else		//못찾았으 때
		{
            // The not-owned state stores the same 999,999,999 cost as the maximum state.
            friend_7_up_cost = 999999999;
            // Name sprite index 2 is used whatever the value of sysLanguage.
            friend_7_name_Image.sprite = friend_7_name_sprite_script.sprite_img[2];
            // The level digits are made fully transparent and the attack and cost groups are
            // deactivated. A later call with friend_7 equal to 1 turns them back on through
            // color_1_0863_0_1 and SetActive(true).
            friend_7_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
			friend_7_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
			friend_7_attack_num_set.SetActive(false);
			friend_7_cost_set.SetActive(false);
			// The not-found image becomes opaque white, the only place in this method that gives
			// it a visible colour, and the purchase cost and button are switched on.
			friend_7_not_find_Image.color = color_1;
			friend_7_cost_iap.SetActive(true);
			friend_7_btn_iap.SetActive(true);
		}
	}
}
