/*
 * Refreshes the player upgrade panel from game_manager state. It draws the level, a derived attack
 * value and, below level 50, the next upgrade price, each as one sprite per decimal digit. Each
 * number is turned into its decimal string, and the string's length picks a branch. Each character
 * is then parsed back to an int to index the sprite array of that slot's sprite script. Slots a
 * number does not reach get color_1_0863_0_0 and used ones color_1_0863_0_1, while positions and
 * commas are set to match the length. The level region runs before the cost region, which may
 * overwrite the level sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Reads game_manager.player_level, boss_count and item_player_damage, writes player_up_cost,
    /// and sets the images in a fixed order: level digits, then attack digits, then either the
    /// price or the maxed-out view. It returns nothing. Calling it again redraws from the current
    /// state, since each branch sets the position and comma state for its own length.
    /// </summary>
    public void player_up_set()
    {
        #region player

        // One-digit level: the tens slot gets color_1_0863_0_0 and the ones slot moves to x = 20.
        // The level value itself indexes the ones sprite array, so it has to be 0 to 9 in this
        // branch.
        if (game_manager.player_level < 10)
        {
            player_lv_1_obj.transform.localPosition = new Vector3(20, -13.5f, 0);
            player_lv_10_Image.color = color_1_0863_0_0;
            player_lv_1_Image.sprite = player_lv_1_sprite_script.sprite_img[game_manager.player_level];
        }
        else
        {
            // Two-digit level, e.g. 37: str is "37", so character 0 ('3') picks the tens sprite
            // and character 1 ('7') picks the ones sprite, and the ones slot moves right to x =
            // 35. Only the first two characters are read.
            string str = game_manager.player_level.ToString();
            player_lv_1_obj.transform.localPosition = new Vector3(35, -13.5f, 0);
            player_lv_10_Image.color = color_1_0863_0_1;
            player_lv_10_Image.sprite = player_lv_10_sprite_script.sprite_img[int.Parse(str.Substring(0, 1))];
            player_lv_1_Image.sprite = player_lv_1_sprite_script.sprite_img[int.Parse(str.Substring(1, 1))];
        }

        string str_att_1;
        int att_1;
        // Base attack from level alone is round(L*L*0.4 + 0.2). For L = 5 that is 10.2, rounded to
        // 10; for L = 1 it is 0.6, rounded to 1. Mathf.Round sends exact halves to the even
        // number.
        int att_1_under = (int)Mathf.Round(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f);
        // Scales the base by boss count and the damage item: (base + base*boss_count*0.1 +
        // boss_count*0.3) * item_player_damage, then rounds. With base 10, boss_count 2 and
        // item_player_damage 1 this is 10 + 2 + 0.6 = 12.6, shown as 13.
        att_1 = (int)Mathf.Round((att_1_under + (att_1_under * game_manager.boss_count * 0.1f) + (game_manager.boss_count * 0.3f)) * game_manager.item_player_damage);
        str_att_1 = att_1.ToString();
        // The attack is drawn left-aligned from the slot named 100000. The first character always
        // goes there and each further character fills the next slot to the right. Slots past the
        // last character get color_1_0863_0_0.
        if (att_1 < 10)
        {
            // The whole digit group starts at x = 50 for one digit and moves 10 units left per
            // extra digit, down to x = 0 for six.
            attack_num_set.transform.localPosition = new Vector3(50, 92, 0);
            player_att_comma_1.SetActive(false);

            // A single digit indexes the sprite array directly, with no string parsing. The 100000
            // slot's color is not set in any attack branch, so it keeps whatever color it already
            // has.
            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[att_1];
            player_att_10000_Image.color = color_1_0863_0_0;
            player_att_1000_Image.color = color_1_0863_0_0;
            player_att_100_Image.color = color_1_0863_0_0;
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
        }
        else if (att_1 >= 10 && att_1 < 100)
        {
            attack_num_set.transform.localPosition = new Vector3(40, 92, 0);
            player_att_comma_1.SetActive(false);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_0;
            player_att_100_Image.color = color_1_0863_0_0;
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
        }
        else if (att_1 >= 100 && att_1 < 1000)
        {
            attack_num_set.transform.localPosition = new Vector3(30, 92, 0);
            player_att_comma_1.SetActive(false);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_0;
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
        }
        else if (att_1 >= 1000 && att_1 < 10000)
        {
            attack_num_set.transform.localPosition = new Vector3(20, 92, 0);
            player_att_comma_1.SetActive(true);
            // The thousands comma sits after the leading digits, and its x follows the number's
            // length: -1 for four digits, 21 for five and 43 for six. Its y is kept as it is.
            player_att_comma_1.transform.localPosition = new Vector3(-1, player_att_comma_1.transform.localPosition.y, 0);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_1;
            player_att_100_Image.sprite = player_att_100_sprite_script.sprite_img[int.Parse(str_att_1.Substring(3, 1))];
            player_att_10_Image.color = color_1_0863_0_0;
            player_att_1_Image.color = color_1_0863_0_0;
        }
        else if (att_1 >= 10000 && att_1 < 100000)
        {
            attack_num_set.transform.localPosition = new Vector3(10, 92, 0);
            player_att_comma_1.SetActive(true);
            // Five digits, e.g. 12345: the comma moves to x = 21 and the ones slot stays at
            // color_1_0863_0_0.
            player_att_comma_1.transform.localPosition = new Vector3(21, player_att_comma_1.transform.localPosition.y, 0);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_1;
            player_att_100_Image.sprite = player_att_100_sprite_script.sprite_img[int.Parse(str_att_1.Substring(3, 1))];
            player_att_10_Image.color = color_1_0863_0_1;
            player_att_10_Image.sprite = player_att_10_sprite_script.sprite_img[int.Parse(str_att_1.Substring(4, 1))];
            player_att_1_Image.color = color_1_0863_0_0;
        }
        else if (att_1 >= 100000)
        {
            attack_num_set.transform.localPosition = new Vector3(0, 92, 0);
            player_att_comma_1.SetActive(true);
            // Six or more digits: only characters 0 to 5 are read, so all six slots are in use and
            // the group sits at x = 0.
            player_att_comma_1.transform.localPosition = new Vector3(43, player_att_comma_1.transform.localPosition.y, 0);

            player_att_100000_Image.sprite = player_att_100000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(0, 1))];
            player_att_10000_Image.color = color_1_0863_0_1;
            player_att_10000_Image.sprite = player_att_10000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(1, 1))];
            player_att_1000_Image.color = color_1_0863_0_1;
            player_att_1000_Image.sprite = player_att_1000_sprite_script.sprite_img[int.Parse(str_att_1.Substring(2, 1))];
            player_att_100_Image.color = color_1_0863_0_1;
            player_att_100_Image.sprite = player_att_100_sprite_script.sprite_img[int.Parse(str_att_1.Substring(3, 1))];
            player_att_10_Image.color = color_1_0863_0_1;
            player_att_10_Image.sprite = player_att_10_sprite_script.sprite_img[int.Parse(str_att_1.Substring(4, 1))];
            player_att_1_Image.color = color_1_0863_0_1;
            player_att_1_Image.sprite = player_att_1_sprite_script.sprite_img[int.Parse(str_att_1.Substring(5, 1))];
        }

        #endregion




        #region cost

        // Below level 50 a price is computed and drawn; at 50 or above, the else branch shows the
        // maxed-out state instead.
        if (game_manager.player_level < 50)
        {
            // Price is 3*L^4 + 150*L^2 + 247, kept in the player_up_cost field. L = 1 gives 3 +
            // 150 + 247 = 400, and L = 5 gives 1875 + 3750 + 247 = 5872. L = 10 gives 30000 +
            // 15000 + 247 = 45247, and L = 49 gives 17294403 + 360150 + 247 = 17654800, which has
            // eight digits.
            player_up_cost = game_manager.player_level * game_manager.player_level * game_manager.player_level * game_manager.player_level * 3 + game_manager.player_level * game_manager.player_level * 150 + 247;
            
            // Characters are read from the left, so character 0 is always the leading digit
            // whatever the length, and the last index used is length minus one.
            string str_cost = player_up_cost.ToString();

            // The price is right-aligned. The ones, tens and hundreds slots always get a digit and
            // are never recolored in these branches. Slots from the thousands up get
            // color_1_0863_0_1 only when the number reaches them.
            if (player_up_cost < 1000)
            {
                // The cost icon moves left as the price grows: x = 56, 36, 16, -16, -36, -56 and
                // -76 for three to nine digits.
                player_cost_icon.transform.localPosition = new Vector3(56, -154, 0);
                // comma_1 appears from four digits up and comma_2 from seven, so 5872 shows one
                // comma and 17654800 shows two.
                player_cost_comma_1.SetActive(false);
                player_cost_comma_2.SetActive(false);

                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_0;
                player_cost_10000_Image.color = color_1_0863_0_0;
                player_cost_1000_Image.color = color_1_0863_0_0;
                // Three digits, e.g. 400 at L = 1: '4' goes to hundreds, and the two '0'
                // characters go to tens and ones.
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];


            }
            else if (player_up_cost >= 1000 && player_up_cost < 10000)
            {
                player_cost_icon.transform.localPosition = new Vector3(36, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(false);

                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_0;
                player_cost_10000_Image.color = color_1_0863_0_0;
                player_cost_1000_Image.color = color_1_0863_0_1;
                // Four digits, e.g. 5872 at L = 5: '5' goes to thousands, '8' to hundreds, '7' to
                // tens and '2' to ones.
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(3, 1))];

            }
            else if (player_up_cost >= 10000 && player_up_cost < 100000)
            {
                // Five digits, e.g. 45247 at L = 10: the icon moves to x = 16 and only comma_1 is
                // shown.
                player_cost_icon.transform.localPosition = new Vector3(16, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(false);

                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_0;
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(3, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(4, 1))];

            }
            else if (player_up_cost >= 100000 && player_up_cost < 1000000)
            {
                player_cost_icon.transform.localPosition = new Vector3(-16, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(false);

                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_0;
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(3, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(4, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(5, 1))];

            }
            else if (player_up_cost >= 1000000 && player_up_cost < 10000000)
            {
                player_cost_icon.transform.localPosition = new Vector3(-36, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(true);

                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_0;
                player_cost_1000000_Image.color = color_1_0863_0_1;
                player_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(3, 1))];
                player_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(4, 1))];
                player_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(5, 1))];
                player_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(6, 1))];
            }
            else if (player_up_cost >= 10000000 && player_up_cost < 100000000)
            {
                player_cost_icon.transform.localPosition = new Vector3(-56, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(true);

                player_cost_100000000_Image.color = color_1_0863_0_0;
                player_cost_10000000_Image.color = color_1_0863_0_1;
                // Eight digits, e.g. 17654800 at L = 49: '1' goes to the ten-million slot, and the
                // '0' at character 7 goes to ones.
                player_cost_10000000_Image.sprite = player_cost_10000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_1000000_Image.color = color_1_0863_0_1;
                player_cost_1000000_Image.sprite = player_cost_1000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = player_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = player_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(3, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(4, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(5, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(6, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(7, 1))];

            }
            else if (player_up_cost >= 100000000 && player_up_cost < 1000000000)
            {
                player_cost_icon.transform.localPosition = new Vector3(-76, -154, 0);
                player_cost_comma_1.SetActive(true);
                player_cost_comma_2.SetActive(true);

                player_cost_100000000_Image.color = color_1_0863_0_1;
                player_cost_100000000_Image.sprite = player_cost_100000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(0, 1))];
                player_cost_10000000_Image.color = color_1_0863_0_1;
                player_cost_10000000_Image.sprite = player_cost_10000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(1, 1))];
                player_cost_1000000_Image.color = color_1_0863_0_1;
                player_cost_1000000_Image.sprite = player_cost_1000000_sprite_script.sprite_img[int.Parse(str_cost.Substring(2, 1))];
                player_cost_100000_Image.color = color_1_0863_0_1;
                player_cost_100000_Image.sprite = player_cost_100000_sprite_script.sprite_img[int.Parse(str_cost.Substring(3, 1))];
                player_cost_10000_Image.color = color_1_0863_0_1;
                player_cost_10000_Image.sprite = player_cost_10000_sprite_script.sprite_img[int.Parse(str_cost.Substring(4, 1))];
                player_cost_1000_Image.color = color_1_0863_0_1;
                player_cost_1000_Image.sprite = player_cost_1000_sprite_script.sprite_img[int.Parse(str_cost.Substring(5, 1))];
                player_cost_100_Image.sprite = player_cost_100_sprite_script.sprite_img[int.Parse(str_cost.Substring(6, 1))];
                player_cost_10_Image.sprite = player_cost_10_sprite_script.sprite_img[int.Parse(str_cost.Substring(7, 1))];
                player_cost_1_Image.sprite = player_cost_1_sprite_script.sprite_img[int.Parse(str_cost.Substring(8, 1))];


            }
        }
        else
        {
            // Maxed out: player_up_cost is pinned to 999999999 and the upgrade button is swapped
            // for the max marker.
            player_up_cost = 999999999;
            // Color(0, 0, 0, 0) has zero alpha, so player_up_not_Image draws nothing.
            player_up_not_Image.color = new Color(0, 0, 0, 0);
            player_up_btn.SetActive(false);
            player_up_max.SetActive(true);
            // Overwrites the level digits set in the player region with indices 5 and 0. Each
            // sprite array is indexed by digit, so this draws 50 whatever the stored level is. It
            // takes effect only because the cost region runs after the level region.
            player_lv_10_Image.sprite = player_lv_10_sprite_script.sprite_img[5];
            player_lv_1_Image.sprite = player_lv_1_sprite_script.sprite_img[0];
            // The icon and both commas are deactivated, and all nine cost slots are set to
            // color_0. That includes the lowest three slots, which the price branches never
            // recolor.
            player_cost_icon.SetActive(false);
            player_cost_comma_1.SetActive(false);
            player_cost_comma_2.SetActive(false);
            player_cost_100000000_Image.color = color_0;
            player_cost_10000000_Image.color = color_0;
            player_cost_1000000_Image.color = color_0;
            player_cost_100000_Image.color = color_0;
            player_cost_10000_Image.color = color_0;
            player_cost_1000_Image.color = color_0;
            player_cost_100_Image.color = color_0;
            player_cost_10_Image.color = color_0;
            player_cost_1_Image.color = color_0;
        }
        #endregion
    }
}
