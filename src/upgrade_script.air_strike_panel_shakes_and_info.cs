/*
 * Keeps the air-strike row of the upgrade screen in step with game_manager.boss_count, and
 * animates and toggles the companion widgets. air_strike_up_set reads boss_count and draws it as a
 * one- or two-digit level from per-place digit sprites. It then derives air_strike_cost from the
 * count and lays that cost out across up to nine digit images, with two separators and a cost icon
 * whose position depends on the digit count; at 50 or more it puts the row in a fixed max state
 * instead. Each face_shake coroutine pulses one portrait's scale through eight steps spaced by the
 * shared waitsec_001 wait. friend_info_set shows the info button of each companion whose
 * game_manager flag is 1, and the open and close methods toggle that companion's info panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class upgrade_script : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the whole air-strike row from game_manager.boss_count, so it can be called again
    /// whenever the count changes. Below 50 it draws the level and the live price; from 50 on it
    /// shows the max marker and pins air_strike_cost to 999999999. Each sprite is looked up as
    /// sprite_img[digit] on the digit's own per-place sprite script, so every array must hold the
    /// digits 0 to 9 in order.
    /// </summary>
    public void air_strike_up_set () {
        // 50 is the cap: counts 0 to 49 get a live level and price, so the highest count that
        // reaches the cost formula is 49.
        if (game_manager.boss_count < 50) {
            // strike level
            if (game_manager.boss_count < 10) {
                // Single-digit level: the ones image moves to x=20 and the tens image gets
                // color_1_0863_0_0, the colour this method gives it whenever no tens digit is
                // drawn. The count indexes the ones sprite directly, so a count of 7 picks
                // sprite_img[7].
                air_strike_lv_1_obj.transform.localPosition = new Vector3 (20f, -13.5f, 0f);
                air_strike_lv_10_Image.color = color_1_0863_0_0;
                air_strike_lv_1_Image.sprite = air_strike_lv_1_sprite_script.sprite_img [game_manager.boss_count];
            }
            else {
                // Two-digit level: the count is split through its decimal string, so 23 gives
                // "23", and the tens image shows sprite_img[2] while the ones image shows
                // sprite_img[3]. Because the count is below 50 here, the tens digit is always 1 to
                // 4. The ones image moves to x=35 to make room, and the tens image gets
                // color_1_0863_0_1 in place of the single-digit colour.
                string boss_count_str = game_manager.boss_count.ToString ();
                air_strike_lv_1_obj.transform.localPosition = new Vector3 (35f, -13.5f, 0f);
                air_strike_lv_10_Image.color = color_1_0863_0_1;
                air_strike_lv_10_Image.sprite = air_strike_lv_10_sprite_script.sprite_img [int.Parse (boss_count_str.Substring (0, 1))];
                air_strike_lv_1_Image.sprite = air_strike_lv_1_sprite_script.sprite_img [int.Parse (boss_count_str.Substring (1, 1))];
            }

            // Cost is boss_count² × (boss_count+1) × (boss_count×60) + 500, which is 60·n⁴·(n+1) +
            // 500. For example, n=0 gives 500, n=1 gives 620, n=2 gives 4×3×120+500 = 1940, n=10
            // gives 660500 and n=49 gives 352947500. The largest possible price therefore has nine
            // digits, which the last branch below covers.
            air_strike_cost = (game_manager.boss_count * game_manager.boss_count) * (game_manager.boss_count + 1) * (game_manager.boss_count * 60) + 500;
            // The decimal string supplies the digits left to right. In every branch below, index 0
            // is the leading digit and goes to the highest place image shown, and the last index
            // always goes to the ones image.
            string air_strike_cost_str = air_strike_cost.ToString ();

            // cost
            if (air_strike_cost < 1000) {
                // The cost icon steps left as digits are added: x=56 for three digits, 36 for
                // four, 16 for five, -16 for six, -36 for seven, -56 for eight and -76 for nine.
                air_strike_cost_icon.transform.localPosition = new Vector3 (56f, -154f, 0f);
                // A three-digit price shows neither separator.
                air_strike_cost_comma_1.SetActive (false);
                air_strike_cost_comma_2.SetActive (false);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_100000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000_Image.color = color_0353_0235_0_0;
                // For example, 620 becomes "620": the hundreds sprite is 6, the tens 2 and the
                // ones 0.
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
            }
            else if (air_strike_cost >= 1000 && air_strike_cost < 10000) {
                air_strike_cost_icon.transform.localPosition = new Vector3 (36f, -154f, 0f);
                // The first separator appears from four digits on; the second joins it at seven
                // digits.
                air_strike_cost_comma_1.SetActive (true);
                air_strike_cost_comma_2.SetActive (false);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_100000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000_Image.color = color_0353_0235_0_1;
                // For example, n=2 gives a cost of 1940: the thousands sprite is 1, the hundreds
                // 9, the tens 4 and the ones 0. Counts 2 and 3 (6980) land in this four-digit
                // case.
                air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (3, 1))];
            }
            else if (air_strike_cost >= 10000 && air_strike_cost < 100000) {
                // Five digits, reached from n=4 (19700) to n=6 (91220); the leading digit goes to
                // the ten-thousands image, which is lit along with the thousands image.
                air_strike_cost_icon.transform.localPosition = new Vector3 (16f, -154f, 0f);
                air_strike_cost_comma_1.SetActive (true);
                air_strike_cost_comma_2.SetActive (false);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_100000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_1000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (3, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (4, 1))];
            }
            else if (air_strike_cost >= 100000 && air_strike_cost < 1000000) {
                // Six digits, from n=7 (165140) to n=11 (958820). For example, at n=10 the string
                // "660500" fills the hundred-thousands image with 6, down to the ones image with
                // 0.
                air_strike_cost_icon.transform.localPosition = new Vector3 (-16f, -154f, 0f);
                air_strike_cost_comma_1.SetActive (true);
                air_strike_cost_comma_2.SetActive (false);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_100000_Image.color = color_0353_0235_0_1;
                air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_10000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_1000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (3, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (4, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (5, 1))];
            }
            else if (air_strike_cost >= 1000000 && air_strike_cost < 10000000) {
                // Seven digits, first reached at n=12 (1348340); both separators are shown from
                // here on, and the millions image is lit.
                air_strike_cost_icon.transform.localPosition = new Vector3 (-36f, -154f, 0f);
                air_strike_cost_comma_1.SetActive (true);
                air_strike_cost_comma_2.SetActive (true);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_1000000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_100000_Image.color = color_0353_0235_0_1;
                air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_10000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
                air_strike_cost_1000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (3, 1))];
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (4, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (5, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (6, 1))];
            }
            else if (air_strike_cost >= 10000000 && air_strike_cost < 100000000) {
                // Eight digits, first reached at n=20: 400×21×1200+500 = 10080500. Only the
                // hundred-millions image is left with color_0353_0235_0_0.
                air_strike_cost_icon.transform.localPosition = new Vector3 (-56f, -154f, 0f);
                air_strike_cost_comma_1.SetActive (true);
                air_strike_cost_comma_2.SetActive (true);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
                air_strike_cost_10000000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000000_Image.sprite = air_strike_cost_10000000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_1000000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_100000_Image.color = color_0353_0235_0_1;
                air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
                air_strike_cost_10000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (3, 1))];
                air_strike_cost_1000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (4, 1))];
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (5, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (6, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (7, 1))];
            }
            else if (air_strike_cost >= 100000000 && air_strike_cost < 1000000000) {
                // Nine digits, the widest layout, with all nine place images holding a digit. It
                // starts at n=36 (103576820), and n=49's price of 352947500 ends here.
                air_strike_cost_icon.transform.localPosition = new Vector3 (-76f, -154f, 0f);
                air_strike_cost_comma_1.SetActive (true);
                air_strike_cost_comma_2.SetActive (true);

                air_strike_cost_100000000_Image.color = color_0353_0235_0_1;
                air_strike_cost_100000000_Image.sprite = air_strike_cost_100000000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (0, 1))];
                air_strike_cost_10000000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000000_Image.sprite = air_strike_cost_10000000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (1, 1))];
                air_strike_cost_1000000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000000_Image.sprite = air_strike_cost_1000000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (2, 1))];
                air_strike_cost_100000_Image.color = color_0353_0235_0_1;
                air_strike_cost_100000_Image.sprite = air_strike_cost_100000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (3, 1))];
                air_strike_cost_10000_Image.color = color_0353_0235_0_1;
                air_strike_cost_10000_Image.sprite = air_strike_cost_10000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (4, 1))];
                air_strike_cost_1000_Image.color = color_0353_0235_0_1;
                air_strike_cost_1000_Image.sprite = air_strike_cost_1000_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (5, 1))];
                air_strike_cost_100_Image.sprite = air_strike_cost_100_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (6, 1))];
                air_strike_cost_10_Image.sprite = air_strike_cost_10_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (7, 1))];
                air_strike_cost_1_Image.sprite = air_strike_cost_1_sprite_script.sprite_img [int.Parse (air_strike_cost_str.Substring (8, 1))];
            }
        }
        else {
            // Max state: the price is pinned to 999999999, the upgrade button is hidden in favour
            // of the max marker, and air_strike_up_not_Image gets color_0.
            air_strike_cost = 999999999;
            air_strike_up_not_Image.color = color_0;
            air_strike_up_btn.SetActive (false);
            air_strike_up_max.SetActive (true);

            // The level reads a fixed 50 (tens sprite 5, ones sprite 0), whatever count above 49
            // is stored.
            air_strike_lv_10_Image.sprite = air_strike_lv_10_sprite_script.sprite_img [5];
            air_strike_lv_1_Image.sprite = air_strike_lv_1_sprite_script.sprite_img [0];

            // The cost icon and both separators are hidden, and all nine place images, including
            // hundreds, tens and ones, get color_0353_0235_0_0, so no price digits are drawn.
            air_strike_cost_icon.SetActive (false);
            air_strike_cost_comma_1.SetActive (false);
            air_strike_cost_comma_2.SetActive (false);

            air_strike_cost_100000000_Image.color = color_0353_0235_0_0;
            air_strike_cost_10000000_Image.color = color_0353_0235_0_0;
            air_strike_cost_1000000_Image.color = color_0353_0235_0_0;
            air_strike_cost_100000_Image.color = color_0353_0235_0_0;
            air_strike_cost_10000_Image.color = color_0353_0235_0_0;
            air_strike_cost_1000_Image.color = color_0353_0235_0_0;
            air_strike_cost_100_Image.color = color_0353_0235_0_0;
            air_strike_cost_10_Image.color = color_0353_0235_0_0;
            air_strike_cost_1_Image.color = color_0353_0235_0_0;
        }
    }

    /// <summary>
    /// Pulse for the speed portrait. As a Unity coroutine, it runs only when passed to
    /// StartCoroutine, and each scale step holds for one waitsec_001 wait. The scale jumps to 1.1,
    /// peaks at 1.2, eases down through 1.18, 1.16, 1.14, 1.1 and 1.05, and settles at 1.0: eight
    /// steps in all, with z set to 0 on each. If it is started again while running, both copies
    /// write the same transform until they finish, and both end at 1.0.
    /// </summary>
    IEnumerator speed_up_face_shake () {
        speed_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        speed_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse as speed_up_face_shake, applied to search_face_obj; it ends at scale
    /// 1.0 after eight waitsec_001 waits.
    /// </summary>
    IEnumerator search_up_face_shake () {
        search_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        search_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to companion 7's portrait, friend_7_face_obj.
    /// </summary>
    IEnumerator friend_7_face_shake () {
        friend_7_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        friend_7_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to companion 6's portrait, friend_6_face_obj.
    /// </summary>
    IEnumerator friend_6_face_shake () {
        friend_6_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        friend_6_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same pulse on friend_5_face_obj, except that the seventh step uses 1.052 on y, so the face
    /// is slightly taller than wide for that one wait before it returns to 1.0.
    /// </summary>
    IEnumerator friend_5_face_shake () {
        friend_5_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.05f, 1.052f, 0f);
        yield return waitsec_001;
        friend_5_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to companion 4's portrait, friend_4_face_obj.
    /// </summary>
    IEnumerator friend_4_face_shake () {
        friend_4_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        friend_4_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to companion 3's portrait, friend_3_face_obj.
    /// </summary>
    IEnumerator friend_3_face_shake () {
        friend_3_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        friend_3_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to companion 2's portrait, friend_2_face_obj.
    /// </summary>
    IEnumerator friend_2_face_shake () {
        friend_2_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        friend_2_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to companion 1's portrait, friend_1_face_obj.
    /// </summary>
    IEnumerator friend_1_face_shake () {
        friend_1_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        friend_1_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Same eight-step pulse, applied to the player's portrait, player_face_obj; it shares the
    /// waitsec_001 wait with the companion pulses, so all of them run at the same pace.
    /// </summary>
    IEnumerator player_face_shake () {
        player_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.2f, 1.2f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.18f, 1.18f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.16f, 1.16f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.14f, 1.14f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.1f, 1.1f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.05f, 1.05f, 0f);
        yield return waitsec_001;
        player_face_obj.transform.localScale = new Vector3 (1.0f, 1.0f, 0f);
        yield return waitsec_001;
    }

    /// <summary>
    /// Shows each of the seven companions' info buttons only when its game_manager flag equals
    /// exactly 1; 0 or any other value hides it. Every button is written on every call, so calling
    /// this again after the flags change brings all seven into line, and there is no earlier state
    /// to clear first.
    /// </summary>
    void friend_info_set() {
        if (game_manager.friend_1 == 1) {
            friend_1_info_btn.SetActive (true);
        }
        else {
            friend_1_info_btn.SetActive (false);
        }
        
        if (game_manager.friend_2 == 1) {
            friend_2_info_btn.SetActive (true);
        }
        else {
            friend_2_info_btn.SetActive (false);
        }
        
        if (game_manager.friend_3 == 1) {
            friend_3_info_btn.SetActive (true);
        }
        else {
            friend_3_info_btn.SetActive (false);
        }
        
        if (game_manager.friend_4 == 1) {
            friend_4_info_btn.SetActive (true);
        }
        else {
            friend_4_info_btn.SetActive (false);
        }
        
        if (game_manager.friend_5 == 1) {
            friend_5_info_btn.SetActive (true);
        }
        else {
            friend_5_info_btn.SetActive (false);
        }
        
        if (game_manager.friend_6 == 1) {
            friend_6_info_btn.SetActive (true);
        }
        else {
            friend_6_info_btn.SetActive (false);
        }
        
        if (game_manager.friend_7 == 1) {
            friend_7_info_btn.SetActive (true);
        }
        else {
            friend_7_info_btn.SetActive (false);
        }
    }

    // friend info open
    public void friend_1_info_open () {
        // Opens only companion 1's panel, leaving the other panels as they are, so several can be
        // open at once. It is public and takes no arguments, the shape a UnityEngine.UI Button's
        // OnClick list can call.
        friend_1_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_1_info_close () {
        // Hiding a panel that is already hidden just keeps it inactive, so repeated closes do no
        // harm.
        friend_1_info_obj.SetActive (false);
    }

    // friend info open
    public void friend_2_info_open () {
        // Same as friend_1_info_open, for companion 2's panel.
        friend_2_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_2_info_close () {
        // Same as friend_1_info_close, for companion 2's panel.
        friend_2_info_obj.SetActive (false);
    }

    // friend info open
    public void friend_3_info_open () {
        // Same as friend_1_info_open, for companion 3's panel.
        friend_3_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_3_info_close () {
        // Same as friend_1_info_close, for companion 3's panel.
        friend_3_info_obj.SetActive (false);
    }

    // friend info open
    public void friend_4_info_open () {
        // Same as friend_1_info_open, for companion 4's panel.
        friend_4_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_4_info_close () {
        // Same as friend_1_info_close, for companion 4's panel.
        friend_4_info_obj.SetActive (false);
    }

    // friend info open
    public void friend_5_info_open () {
        // Same as friend_1_info_open, for companion 5's panel.
        friend_5_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_5_info_close () {
        // Same as friend_1_info_close, for companion 5's panel.
        friend_5_info_obj.SetActive (false);
    }

    // friend info open
    public void friend_6_info_open () {
        // Same as friend_1_info_open, for companion 6's panel.
        friend_6_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_6_info_close () {
        // Same as friend_1_info_close, for companion 6's panel.
        friend_6_info_obj.SetActive (false);
    }

    // friend info open
    public void friend_7_info_open () {
        // Same as friend_1_info_open, for companion 7's panel.
        friend_7_info_obj.SetActive (true);
    }
    
    // friend info close
    public void friend_7_info_close () {
        // Same as friend_1_info_close, for companion 7's panel.
        friend_7_info_obj.SetActive (false);
    }

}
