/*
 * Refreshes the third helper's upgrade card from game_manager state on every call to
 * friend_3_up_set, writing sprites, colors, positions and active flags straight into scene objects
 * held as fields of the partial upgrade_script class. When game_manager.friend_3 is 1, it shows
 * the name for title_script.sysLanguage. It then draws the level, attack and next price one digit
 * at a time, indexing per-slot digit sprite arrays with characters of each number's decimal
 * string. At level 50 or above, it swaps the price for a max marker. Any other ownership value
 * shows the locked card with its purchase objects. The computed price is left in the
 * friend_3_up_cost field, so the card only reflects level, boss_count and item_friend_3_damage as
 * of the last call.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the card in one pass with no early return, and nothing is reset first. Any object a
    /// branch does not touch keeps the state an earlier call left it in, so a branch that changes
    /// an object's look has to set it back in the other branches too.
    /// </summary>
    public void friend_3_up_set()
    {
        // The portrait array is indexed by the ownership value itself rather than by a fixed
        // index, so it needs an entry for every value friend_3 can hold.
        friend_3_face_Image.sprite = friend_3_face_sprite_script.sprite_img[game_manager.friend_3];

        // Only exactly 1 counts as owned; every other value, including values above 1, falls
        // through to the locked card in the else branch.
        if (game_manager.friend_3 == 1)
        {
            // The name sprite is chosen by title_script.sysLanguage, so the array order has to
            // follow the language indices. The locked branch instead uses the fixed index 2.
            friend_3_name_Image.sprite = friend_3_name_sprite_script.sprite_img[title_script.sysLanguage];
            // Both level slots are first given color_1_0863_0_1; the single-digit branch below
            // then switches the tens slot to color_1_0863_0_0, so these writes must stay before
            // that branch.
            friend_3_lv_1_Image.color = color_1_0863_0_1;
            friend_3_lv_10_Image.color = color_1_0863_0_1;
            friend_3_attack_num_set.SetActive(true);
            friend_3_cost_set.SetActive(true);
            // Undoes what the locked branch turns on, so a card that becomes owned drops its
            // locked image and purchase objects on the next call.
            friend_3_not_find_Image.color = color_0;
            friend_3_cost_iap.SetActive(false);
            friend_3_btn_iap.SetActive(false);

            // The level is drawn as one digit under 10 and as two digits otherwise. The ones image
            // moves between x 20 and x 35 depending on whether the tens image is shown.
            if (game_manager.friend_3_level < 10)
            {
                friend_3_lv_1_obj.transform.localPosition = new Vector3(20, -13.5f, 0);
                friend_3_lv_10_Image.color = color_1_0863_0_0;
                // The level itself is the index into the ones digit array, so level 7 selects
                // entry 7.
                friend_3_lv_1_Image.sprite = friend_3_lv_1_sprite_script.sprite_img[game_manager.friend_3_level];
            }
            else
            {
                // Digits come from the decimal string, left to right: level 23 gives "23", so the
                // tens slot shows sprite 2 and the ones slot shows sprite 3.
                string lv = game_manager.friend_3_level.ToString();
                friend_3_lv_1_obj.transform.localPosition = new Vector3(35, -13.5f, 0);
                friend_3_lv_10_Image.color = color_1_0863_0_1;
                friend_3_lv_10_Image.sprite = friend_3_lv_10_sprite_script.sprite_img[int.Parse(lv.Substring(0, 1))];
                friend_3_lv_1_Image.sprite = friend_3_lv_1_sprite_script.sprite_img[int.Parse(lv.Substring(1, 1))];
            }

            // Base damage is the level squared plus ten times the level, all in integers: level 5
            // gives 25 + 50 = 75.
            int damage = (int)Mathf.Round(game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10);
            // damage * boss_count is an integer product that is then scaled by 0.1f; boss_count *
            // 0.3 is added, and the sum is multiplied by item_friend_3_damage before rounding.
            // Example: damage 75, boss_count 2, multiplier 1 gives 75 + 15 + 0.6 = 90.6, which
            // rounds to 91.
            int att_damage = (int)Mathf.Round((damage + (damage * game_manager.boss_count) * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_3_damage);
            // The branches below place the characters of att left to right, starting at
            // friend_3_att_100000_Image, so that slot always holds the leading digit. Slots past
            // the last digit get color_1_0863_0_0, and the first slot's color is never changed in
            // this method.
            string att = att_damage.ToString();
            if (att_damage < 10)
            {
                // The whole attack group moves 10 units left per extra digit: x 50, 40, 30, 20, 10
                // and 0 for one to six digits. For 91 it sits at x 40, with 9 in the first slot
                // and 1 in the second.
                friend_3_attack_num_set.transform.localPosition = new Vector3(50, 92, 0);
                friend_3_att_comma_1.SetActive(false);


                // With one digit, att_damage is already the digit, so it indexes the array without
                // parsing.
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[att_damage];
                friend_3_att_10000_Image.color = color_1_0863_0_0;
                friend_3_att_1000_Image.color = color_1_0863_0_0;
                friend_3_att_100_Image.color = color_1_0863_0_0;
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_damage >= 10 && att_damage < 100)
            {
                friend_3_attack_num_set.transform.localPosition = new Vector3(40, 92, 0);
                friend_3_att_comma_1.SetActive(false);


                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_0;
                friend_3_att_100_Image.color = color_1_0863_0_0;
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_damage >= 100 && att_damage < 1000)
            {
                friend_3_attack_num_set.transform.localPosition = new Vector3(30, 92, 0);
                friend_3_att_comma_1.SetActive(false);
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_0;
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_damage >= 1000 && att_damage < 10000)
            {
                // The comma is shown only from four digits on. Its x moves 22 units right with
                // each extra leading digit (−1, 21, 43 for four, five and six digits), while its y
                // keeps the value already set on the object.
                friend_3_attack_num_set.transform.localPosition = new Vector3(20, 92, 0);
                friend_3_att_comma_1.SetActive(true);
                friend_3_att_comma_1.transform.localPosition = new Vector3(-1, friend_3_att_comma_1.transform.localPosition.y, 0);
                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_1;
                friend_3_att_100_Image.sprite = friend_3_att_100_sprite_script.sprite_img[int.Parse(att.Substring(3, 1))];
                friend_3_att_10_Image.color = color_1_0863_0_0;
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_damage >= 10000 && att_damage < 100000)
            {
                // Five digits fill every slot except the last, which is switched to
                // color_1_0863_0_0.
                friend_3_attack_num_set.transform.localPosition = new Vector3(10, 92, 0);
                friend_3_att_comma_1.SetActive(true);
                friend_3_att_comma_1.transform.localPosition = new Vector3(21, friend_3_att_comma_1.transform.localPosition.y, 0);


                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_1;
                friend_3_att_100_Image.sprite = friend_3_att_100_sprite_script.sprite_img[int.Parse(att.Substring(3, 1))];
                friend_3_att_10_Image.color = color_1_0863_0_1;
                friend_3_att_10_Image.sprite = friend_3_att_10_sprite_script.sprite_img[int.Parse(att.Substring(4, 1))];
                friend_3_att_1_Image.color = color_1_0863_0_0;
            }
            else if (att_damage >= 100000)
            {
                // The top branch has no upper bound and fills all six slots from the first six
                // characters of att.
                friend_3_attack_num_set.transform.localPosition = new Vector3(0, 92, 0);
                friend_3_att_comma_1.SetActive(true);
                friend_3_att_comma_1.transform.localPosition = new Vector3(43, friend_3_att_comma_1.transform.localPosition.y, 0);


                friend_3_att_100000_Image.sprite = friend_3_att_100000_sprite_script.sprite_img[int.Parse(att.Substring(0, 1))];
                friend_3_att_10000_Image.color = color_1_0863_0_1;
                friend_3_att_10000_Image.sprite = friend_3_att_10000_sprite_script.sprite_img[int.Parse(att.Substring(1, 1))];
                friend_3_att_1000_Image.color = color_1_0863_0_1;
                friend_3_att_1000_Image.sprite = friend_3_att_1000_sprite_script.sprite_img[int.Parse(att.Substring(2, 1))];
                friend_3_att_100_Image.color = color_1_0863_0_1;
                friend_3_att_100_Image.sprite = friend_3_att_100_sprite_script.sprite_img[int.Parse(att.Substring(3, 1))];
                friend_3_att_10_Image.color = color_1_0863_0_1;
                friend_3_att_10_Image.sprite = friend_3_att_10_sprite_script.sprite_img[int.Parse(att.Substring(4, 1))];
                friend_3_att_1_Image.color = color_1_0863_0_1;
                friend_3_att_1_Image.sprite = friend_3_att_1_sprite_script.sprite_img[int.Parse(att.Substring(5, 1))];
            }

            // Levels under 50 get a computed price; at 50 or above, the card switches to the max
            // state instead.
            if (game_manager.friend_3_level < 50)
            {
                // The price is 9·L⁴ + 150·L² + 541, computed in int. Level 1 gives 700, level 2
                // gives 144 + 600 + 541 = 1285, and level 49 gives 51,883,209 + 360,150 + 541 =
                // 52,243,900.
                friend_3_up_cost = (game_manager.friend_3_level * game_manager.friend_3_level * game_manager.friend_3_level * game_manager.friend_3_level) * 9 + (game_manager.friend_3_level * game_manager.friend_3_level) * 150 + 541;
                // Price digits are matched to slots by place value, so the last character always
                // lands in the ones slot. The ones, tens and hundreds slots only get new sprites
                // here; their colors keep whatever an earlier write gave them. Slots from
                // thousands upward are switched to color_1_0863_0_1 as the price grows, and the
                // rest get color_1_0863_0_0.
                string cost = friend_3_up_cost.ToString();
                if (friend_3_up_cost < 1000)
                {
                    // The coin icon's x steps with the price length: 56, 36, 16, −16, −36, −56 and
                    // −76 for three to nine digits. comma_1 appears from four digits and comma_2
                    // from seven.
                    friend_3_cost_icon.transform.localPosition = new Vector3(56, -154, 0);
                    friend_3_cost_comma_1.SetActive(false);
                    friend_3_cost_comma_2.SetActive(false);

                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                }
                else if (friend_3_up_cost >= 1000 && friend_3_up_cost < 10000)
                {
                    // Example: level 2 costs 1285, which lands here; the icon sits at x 36,
                    // comma_1 is shown and the thousands slot shows 1.
                    friend_3_cost_icon.transform.localPosition = new Vector3(36, -154, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(false);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;

                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(3, 1))];
                }
                else if (friend_3_up_cost >= 10000 && friend_3_up_cost < 100000)
                {
                    // For five digits the first character goes to the ten-thousands slot, and the
                    // other four follow down to the ones slot.
                    friend_3_cost_icon.transform.localPosition = new Vector3(16, -154, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(false);

                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(3, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(4, 1))];
                }
                else if (friend_3_up_cost >= 100000 && friend_3_up_cost < 1000000)
                {
                    friend_3_cost_icon.transform.localPosition = new Vector3(-16, -154, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(false);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(3, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(4, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(5, 1))];
                }
                else if (friend_3_up_cost >= 1000000 && friend_3_up_cost < 10000000)
                {
                    // From seven digits both commas are shown and four high slots are lit, from
                    // millions down to thousands.
                    friend_3_cost_icon.transform.localPosition = new Vector3(-36, -154, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(true);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img[int.Parse(cost.Substring(3, 1))];
                    friend_3_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(4, 1))];
                    friend_3_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(5, 1))];
                    friend_3_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(6, 1))];
                }
                else if (friend_3_up_cost >= 10000000 && friend_3_up_cost < 100000000)
                {
                    // Level 49's price of 52,243,900 has eight digits and is drawn by this branch,
                    // with the first character in the ten-millions slot.
                    friend_3_cost_icon.transform.localPosition = new Vector3(-56, -154, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(true);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_0;
                    friend_3_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000000_Image.sprite = friend_3_cost_10000000_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000000_Image.sprite = friend_3_cost_1000000_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = friend_3_cost_100000_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = friend_3_cost_10000_sprite_script.sprite_img[int.Parse(cost.Substring(3, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(cost.Substring(4, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(5, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(6, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(7, 1))];
                }
                else if (friend_3_up_cost >= 100000000 && friend_3_up_cost < 1000000000)
                {
                    // Nine digits light every slot, with the first character going to the
                    // hundred-millions slot.
                    friend_3_cost_icon.transform.localPosition = new Vector3(-76, -154, 0);
                    friend_3_cost_comma_1.SetActive(true);
                    friend_3_cost_comma_2.SetActive(true);
                    friend_3_cost_100000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000000_Image.sprite = friend_3_cost_100000000_sprite_script.sprite_img[int.Parse(cost.Substring(0, 1))];
                    friend_3_cost_10000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000000_Image.sprite = friend_3_cost_10000000_sprite_script.sprite_img[int.Parse(cost.Substring(1, 1))];
                    friend_3_cost_1000000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000000_Image.sprite = friend_3_cost_1000000_sprite_script.sprite_img[int.Parse(cost.Substring(2, 1))];
                    friend_3_cost_100000_Image.color = color_1_0863_0_1;
                    friend_3_cost_100000_Image.sprite = friend_3_cost_100000_sprite_script.sprite_img[int.Parse(cost.Substring(3, 1))];
                    friend_3_cost_10000_Image.color = color_1_0863_0_1;
                    friend_3_cost_10000_Image.sprite = friend_3_cost_10000_sprite_script.sprite_img[int.Parse(cost.Substring(4, 1))];
                    friend_3_cost_1000_Image.color = color_1_0863_0_1;
                    friend_3_cost_1000_Image.sprite = friend_3_cost_1000_sprite_script.sprite_img[int.Parse(cost.Substring(5, 1))];
                    friend_3_cost_100_Image.sprite = friend_3_cost_100_sprite_script.sprite_img[int.Parse(cost.Substring(6, 1))];
                    friend_3_cost_10_Image.sprite = friend_3_cost_10_sprite_script.sprite_img[int.Parse(cost.Substring(7, 1))];
                    friend_3_cost_1_Image.sprite = friend_3_cost_1_sprite_script.sprite_img[int.Parse(cost.Substring(8, 1))];
                }
            }
            else
            {
                // At max level, the price field gets 999999999, which is above the 52,243,900 that
                // level 49 yields.
                friend_3_up_cost = 999999999;
                // The image's color is made fully transparent with alpha 0, and the upgrade button
                // is swapped for the max object.
                friend_3_up_not_Image.color = new Color(0f, 0f, 0f, 0f);
                friend_3_up_btn.SetActive(false);
                friend_3_up_max.SetActive(true);

                // Entries 5 and 0 of the digit arrays make the level read 50 whatever the stored
                // level is. This replaces the sprites the two-digit branch set just above, while
                // the tens color stays as that branch set it.
                friend_3_lv_10_Image.sprite = friend_3_lv_10_sprite_script.sprite_img[5];
                friend_3_lv_1_Image.sprite = friend_3_lv_1_sprite_script.sprite_img[0];

                // In this state, unlike the branches under 50, the icon, both commas and all nine
                // price slots, including the three lowest, are turned off or set to color_0.
                friend_3_cost_icon.SetActive(false);
                friend_3_cost_comma_1.SetActive(false);
                friend_3_cost_comma_2.SetActive(false);

                friend_3_cost_100000000_Image.color = color_0;
                friend_3_cost_10000000_Image.color = color_0;
                friend_3_cost_1000000_Image.color = color_0;
                friend_3_cost_100000_Image.color = color_0;
                friend_3_cost_10000_Image.color = color_0;
                friend_3_cost_1000_Image.color = color_0;
                friend_3_cost_100_Image.color = color_0;
                friend_3_cost_10_Image.color = color_0;
                friend_3_cost_1_Image.color = color_0;

            }
        }
        else
        {
            // A locked card gets the same 999999999 price as the max state.
            friend_3_up_cost = 999999999;
            // The locked name uses the fixed entry 2, whatever the language.
            friend_3_name_Image.sprite = friend_3_name_sprite_script.sprite_img[2];
            // The level slots get a fully transparent color, which the owned branch replaces with
            // color_1_0863_0_1 on a later call.
            friend_3_lv_1_Image.color = new Color(0f, 0f, 0f, 0f);
            friend_3_lv_10_Image.color = new Color(0f, 0f, 0f, 0f);
            // The attack and price groups are switched off as whole objects, so their inner digit
            // sprites and colors stay as the last owned call left them until the card is owned
            // again.
            friend_3_attack_num_set.SetActive(false);
            friend_3_cost_set.SetActive(false);
            // The locked image gets opaque white, so its sprite shows unchanged; the purchase
            // price and button are then turned on.
            friend_3_not_find_Image.color = color_1;
            friend_3_cost_iap.SetActive(true);
            friend_3_btn_iap.SetActive(true);
        }

    }
}
