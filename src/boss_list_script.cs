/*
 * Drives a scrolling list of 49 boss slots, numbered 2 to 50, and each slot is built from three UI
 * Images: a portrait, a name and a question mark. Start fills three tint colors. boss_list_set
 * must be called after Start; it first gives every slot the hidden look and then reveals each slot
 * whose number is at most game_manager.boss_count. The hidden look tints the portrait black so
 * only its outline shows, makes the name transparent and shows the question mark, and the revealed
 * look inverts all three. The method then moves the list contents sideways by a fixed 250 units
 * for each counted boss.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds Inspector references to the scroll contents and to three parallel sets of Images. The
/// number inside each field name is all that ties a portrait, its name and its question mark to one
/// slot and to one threshold in boss_list_set. There are no slot 1 fields here, so whatever the
/// list shows for the first boss is never changed by this class.
/// </summary>
public class boss_list_script : MonoBehaviour
{
    /// <summary>
    /// Parent of all slots inside the scroll view. boss_list_set changes only its local x, and
    /// copies its y and z back unchanged.
    /// </summary>
    public GameObject boss_list_scroll_contents_obj;

    //保護する画像
    public Image boss_list_2_face_image;
    /// <summary>
    /// Portrait slots run from 2 to 50 with no gap. Adding a slot means adding a field in each of
    /// the three groups, a line in each of the three reset blocks and a matching reveal block; if
    /// any of these is left out, the new slot keeps whatever look the scene gave it.
    /// </summary>
    public Image boss_list_3_face_image;
    public Image boss_list_4_face_image;
    public Image boss_list_5_face_image;
    public Image boss_list_6_face_image;
    public Image boss_list_7_face_image;
    public Image boss_list_8_face_image;
    public Image boss_list_9_face_image;
    public Image boss_list_10_face_image;
    public Image boss_list_11_face_image;
    public Image boss_list_12_face_image;
    public Image boss_list_13_face_image;
    public Image boss_list_14_face_image;
    public Image boss_list_15_face_image;
    public Image boss_list_16_face_image;
    public Image boss_list_17_face_image;
    public Image boss_list_18_face_image;
    public Image boss_list_19_face_image;
    public Image boss_list_20_face_image;
    public Image boss_list_21_face_image;
    public Image boss_list_22_face_image;
    public Image boss_list_23_face_image;
    public Image boss_list_24_face_image;
    public Image boss_list_25_face_image;
    public Image boss_list_26_face_image;
    public Image boss_list_27_face_image;
    public Image boss_list_28_face_image;
    public Image boss_list_29_face_image;
    public Image boss_list_30_face_image;
    public Image boss_list_31_face_image;
    public Image boss_list_32_face_image;
    public Image boss_list_33_face_image;
    public Image boss_list_34_face_image;
    public Image boss_list_35_face_image;
    public Image boss_list_36_face_image;
    public Image boss_list_37_face_image;
    public Image boss_list_38_face_image;
    public Image boss_list_39_face_image;
    public Image boss_list_40_face_image;
    public Image boss_list_41_face_image;
    public Image boss_list_42_face_image;
    public Image boss_list_43_face_image;
    public Image boss_list_44_face_image;
    public Image boss_list_45_face_image;
    public Image boss_list_46_face_image;
    public Image boss_list_47_face_image;
    public Image boss_list_48_face_image;
    public Image boss_list_49_face_image;
    public Image boss_list_50_face_image;

    //保護する画像
    public Image boss_list_2_name_image;
    /// <summary>
    /// Name images share the slot numbering of the portraits. They are hidden only through alpha,
    /// so their GameObjects stay active the whole time.
    /// </summary>
    public Image boss_list_3_name_image;
    public Image boss_list_4_name_image;
    public Image boss_list_5_name_image;
    public Image boss_list_6_name_image;
    public Image boss_list_7_name_image;
    public Image boss_list_8_name_image;
    public Image boss_list_9_name_image;
    public Image boss_list_10_name_image;
    public Image boss_list_11_name_image;
    public Image boss_list_12_name_image;
    public Image boss_list_13_name_image;
    public Image boss_list_14_name_image;
    public Image boss_list_15_name_image;
    public Image boss_list_16_name_image;
    public Image boss_list_17_name_image;
    public Image boss_list_18_name_image;
    public Image boss_list_19_name_image;
    public Image boss_list_20_name_image;
    public Image boss_list_21_name_image;
    public Image boss_list_22_name_image;
    public Image boss_list_23_name_image;
    public Image boss_list_24_name_image;
    public Image boss_list_25_name_image;
    public Image boss_list_26_name_image;
    public Image boss_list_27_name_image;
    public Image boss_list_28_name_image;
    public Image boss_list_29_name_image;
    public Image boss_list_30_name_image;
    public Image boss_list_31_name_image;
    public Image boss_list_32_name_image;
    public Image boss_list_33_name_image;
    public Image boss_list_34_name_image;
    public Image boss_list_35_name_image;
    public Image boss_list_36_name_image;
    public Image boss_list_37_name_image;
    public Image boss_list_38_name_image;
    public Image boss_list_39_name_image;
    public Image boss_list_40_name_image;
    public Image boss_list_41_name_image;
    public Image boss_list_42_name_image;
    public Image boss_list_43_name_image;
    public Image boss_list_44_name_image;
    public Image boss_list_45_name_image;
    public Image boss_list_46_name_image;
    public Image boss_list_47_name_image;
    public Image boss_list_48_name_image;
    public Image boss_list_49_name_image;
    public Image boss_list_50_name_image;

    //保護する画像
    public Image boss_list_2_q_mark_image;
    /// <summary>
    /// Question-mark images cover the same slots. After boss_list_set, each one is visible exactly
    /// when the matching portrait is in its black silhouette state.
    /// </summary>
    public Image boss_list_3_q_mark_image;
    public Image boss_list_4_q_mark_image;
    public Image boss_list_5_q_mark_image;
    public Image boss_list_6_q_mark_image;
    public Image boss_list_7_q_mark_image;
    public Image boss_list_8_q_mark_image;
    public Image boss_list_9_q_mark_image;
    public Image boss_list_10_q_mark_image;
    public Image boss_list_11_q_mark_image;
    public Image boss_list_12_q_mark_image;
    public Image boss_list_13_q_mark_image;
    public Image boss_list_14_q_mark_image;
    public Image boss_list_15_q_mark_image;
    public Image boss_list_16_q_mark_image;
    public Image boss_list_17_q_mark_image;
    public Image boss_list_18_q_mark_image;
    public Image boss_list_19_q_mark_image;
    public Image boss_list_20_q_mark_image;
    public Image boss_list_21_q_mark_image;
    public Image boss_list_22_q_mark_image;
    public Image boss_list_23_q_mark_image;
    public Image boss_list_24_q_mark_image;
    public Image boss_list_25_q_mark_image;
    public Image boss_list_26_q_mark_image;
    public Image boss_list_27_q_mark_image;
    public Image boss_list_28_q_mark_image;
    public Image boss_list_29_q_mark_image;
    public Image boss_list_30_q_mark_image;
    public Image boss_list_31_q_mark_image;
    public Image boss_list_32_q_mark_image;
    public Image boss_list_33_q_mark_image;
    public Image boss_list_34_q_mark_image;
    public Image boss_list_35_q_mark_image;
    public Image boss_list_36_q_mark_image;
    public Image boss_list_37_q_mark_image;
    public Image boss_list_38_q_mark_image;
    public Image boss_list_39_q_mark_image;
    public Image boss_list_40_q_mark_image;
    public Image boss_list_41_q_mark_image;
    public Image boss_list_42_q_mark_image;
    public Image boss_list_43_q_mark_image;
    public Image boss_list_44_q_mark_image;
    public Image boss_list_45_q_mark_image;
    public Image boss_list_46_q_mark_image;
    public Image boss_list_47_q_mark_image;
    public Image boss_list_48_q_mark_image;
    public Image boss_list_49_q_mark_image;
    public Image boss_list_50_q_mark_image;

    /// <summary>
    /// Tints applied through Image.color, which Unity multiplies with the sprite's pixels. Opaque
    /// black keeps the sprite's shape but removes its detail, opaque white shows the sprite
    /// unchanged, and zero alpha hides it entirely.
    /// </summary>
    Color color_black;
    Color color_1;
    Color color_0;
    /// <summary>
    /// Fills the three tints once. Until Start has run they are still default Color values, all
    /// (0,0,0,0), so calling boss_list_set before then would make every image transparent,
    /// including portraits and question marks.
    /// </summary>
    void Start()
    {
        // Color32 components are bytes, so 255 becomes 1.0 and 0 becomes 0.0 when the value is
        // stored in a float Color field.
        color_black = new Color32(0, 0, 0, 255);
        // Opaque white is the neutral tint. It is used for revealed portraits and names and for
        // the question marks of hidden slots.
        color_1 = new Color32(255, 255, 255, 255);
        // Fully transparent. It hides the names of hidden slots and the question marks of revealed
        // ones.
        color_0 = new Color32(0, 0, 0, 0);
    }

    /// <summary>
    /// Rebuilds the whole list from game_manager.boss_count each time it is called. Resetting every
    /// slot first makes the result depend only on the current count, not on what an earlier call
    /// left behind; without the reset, a slot revealed by a higher count would stay revealed if a
    /// later call saw a lower count. All 147 Image fields must be assigned, because a missing one
    /// throws at its first use and leaves the later slots and the scroll position unchanged.
    /// </summary>
    public void boss_list_set()
    {
        //ボスリスト保護全部
        boss_list_2_face_image.color = color_black;
        // Every portrait starts as a black silhouette. Its alpha stays 255, so the outline still
        // shows against the background.
        boss_list_3_face_image.color = color_black;
        boss_list_4_face_image.color = color_black;
        boss_list_5_face_image.color = color_black;
        boss_list_6_face_image.color = color_black;
        boss_list_7_face_image.color = color_black;
        boss_list_8_face_image.color = color_black;
        boss_list_9_face_image.color = color_black;
        boss_list_10_face_image.color = color_black;
        boss_list_11_face_image.color = color_black;
        boss_list_12_face_image.color = color_black;
        boss_list_13_face_image.color = color_black;
        boss_list_14_face_image.color = color_black;
        boss_list_15_face_image.color = color_black;
        boss_list_16_face_image.color = color_black;
        boss_list_17_face_image.color = color_black;
        boss_list_18_face_image.color = color_black;
        boss_list_19_face_image.color = color_black;
        boss_list_20_face_image.color = color_black;
        boss_list_21_face_image.color = color_black;
        boss_list_22_face_image.color = color_black;
        boss_list_23_face_image.color = color_black;
        boss_list_24_face_image.color = color_black;
        boss_list_25_face_image.color = color_black;
        boss_list_26_face_image.color = color_black;
        boss_list_27_face_image.color = color_black;
        boss_list_28_face_image.color = color_black;
        boss_list_29_face_image.color = color_black;
        boss_list_30_face_image.color = color_black;
        boss_list_31_face_image.color = color_black;
        boss_list_32_face_image.color = color_black;
        boss_list_33_face_image.color = color_black;
        boss_list_34_face_image.color = color_black;
        boss_list_35_face_image.color = color_black;
        boss_list_36_face_image.color = color_black;
        boss_list_37_face_image.color = color_black;
        boss_list_38_face_image.color = color_black;
        boss_list_39_face_image.color = color_black;
        boss_list_40_face_image.color = color_black;
        boss_list_41_face_image.color = color_black;
        boss_list_42_face_image.color = color_black;
        boss_list_43_face_image.color = color_black;
        boss_list_44_face_image.color = color_black;
        boss_list_45_face_image.color = color_black;
        boss_list_46_face_image.color = color_black;
        boss_list_47_face_image.color = color_black;
        boss_list_48_face_image.color = color_black;
        boss_list_49_face_image.color = color_black;
        // Every portrait is now black. The next two blocks finish the hidden look for the names
        // and the question marks before any slot is revealed.
        boss_list_50_face_image.color = color_black;

        // Names start fully transparent, so no hidden boss name can be read.
        boss_list_2_name_image.color = color_0;
        boss_list_3_name_image.color = color_0;
        boss_list_4_name_image.color = color_0;
        boss_list_5_name_image.color = color_0;
        boss_list_6_name_image.color = color_0;
        boss_list_7_name_image.color = color_0;
        boss_list_8_name_image.color = color_0;
        boss_list_9_name_image.color = color_0;
        boss_list_10_name_image.color = color_0;
        boss_list_11_name_image.color = color_0;
        boss_list_12_name_image.color = color_0;
        boss_list_13_name_image.color = color_0;
        boss_list_14_name_image.color = color_0;
        boss_list_15_name_image.color = color_0;
        boss_list_16_name_image.color = color_0;
        boss_list_17_name_image.color = color_0;
        boss_list_18_name_image.color = color_0;
        boss_list_19_name_image.color = color_0;
        boss_list_20_name_image.color = color_0;
        boss_list_21_name_image.color = color_0;
        boss_list_22_name_image.color = color_0;
        boss_list_23_name_image.color = color_0;
        boss_list_24_name_image.color = color_0;
        boss_list_25_name_image.color = color_0;
        boss_list_26_name_image.color = color_0;
        boss_list_27_name_image.color = color_0;
        boss_list_28_name_image.color = color_0;
        boss_list_29_name_image.color = color_0;
        boss_list_30_name_image.color = color_0;
        boss_list_31_name_image.color = color_0;
        boss_list_32_name_image.color = color_0;
        boss_list_33_name_image.color = color_0;
        boss_list_34_name_image.color = color_0;
        boss_list_35_name_image.color = color_0;
        boss_list_36_name_image.color = color_0;
        boss_list_37_name_image.color = color_0;
        boss_list_38_name_image.color = color_0;
        boss_list_39_name_image.color = color_0;
        boss_list_40_name_image.color = color_0;
        boss_list_41_name_image.color = color_0;
        boss_list_42_name_image.color = color_0;
        boss_list_43_name_image.color = color_0;
        boss_list_44_name_image.color = color_0;
        boss_list_45_name_image.color = color_0;
        boss_list_46_name_image.color = color_0;
        boss_list_47_name_image.color = color_0;
        boss_list_48_name_image.color = color_0;
        boss_list_49_name_image.color = color_0;
        boss_list_50_name_image.color = color_0;

        // Question marks start opaque white, which shows their sprite in its own colors.
        boss_list_2_q_mark_image.color = color_1;
        boss_list_3_q_mark_image.color = color_1;
        boss_list_4_q_mark_image.color = color_1;
        boss_list_5_q_mark_image.color = color_1;
        boss_list_6_q_mark_image.color = color_1;
        boss_list_7_q_mark_image.color = color_1;
        boss_list_8_q_mark_image.color = color_1;
        boss_list_9_q_mark_image.color = color_1;
        boss_list_10_q_mark_image.color = color_1;
        boss_list_11_q_mark_image.color = color_1;
        boss_list_12_q_mark_image.color = color_1;
        boss_list_13_q_mark_image.color = color_1;
        boss_list_14_q_mark_image.color = color_1;
        boss_list_15_q_mark_image.color = color_1;
        boss_list_16_q_mark_image.color = color_1;
        boss_list_17_q_mark_image.color = color_1;
        boss_list_18_q_mark_image.color = color_1;
        boss_list_19_q_mark_image.color = color_1;
        boss_list_20_q_mark_image.color = color_1;
        boss_list_21_q_mark_image.color = color_1;
        boss_list_22_q_mark_image.color = color_1;
        boss_list_23_q_mark_image.color = color_1;
        boss_list_24_q_mark_image.color = color_1;
        boss_list_25_q_mark_image.color = color_1;
        boss_list_26_q_mark_image.color = color_1;
        boss_list_27_q_mark_image.color = color_1;
        boss_list_28_q_mark_image.color = color_1;
        boss_list_29_q_mark_image.color = color_1;
        boss_list_30_q_mark_image.color = color_1;
        boss_list_31_q_mark_image.color = color_1;
        boss_list_32_q_mark_image.color = color_1;
        boss_list_33_q_mark_image.color = color_1;
        boss_list_34_q_mark_image.color = color_1;
        boss_list_35_q_mark_image.color = color_1;
        boss_list_36_q_mark_image.color = color_1;
        boss_list_37_q_mark_image.color = color_1;
        boss_list_38_q_mark_image.color = color_1;
        boss_list_39_q_mark_image.color = color_1;
        boss_list_40_q_mark_image.color = color_1;
        boss_list_41_q_mark_image.color = color_1;
        boss_list_42_q_mark_image.color = color_1;
        boss_list_43_q_mark_image.color = color_1;
        boss_list_44_q_mark_image.color = color_1;
        boss_list_45_q_mark_image.color = color_1;
        boss_list_46_q_mark_image.color = color_1;
        boss_list_47_q_mark_image.color = color_1;
        boss_list_48_q_mark_image.color = color_1;
        boss_list_49_q_mark_image.color = color_1;
        boss_list_50_q_mark_image.color = color_1;

        // Each block reveals one slot once boss_count reaches that slot's number, so together the
        // blocks act as a running threshold. With boss_count 5, the blocks for 2, 3, 4 and 5 run,
        // and slots 6 to 50 keep the hidden look from the reset. A count of 1 or less reveals
        // nothing, and any count of 50 or more reveals all 49 slots. The blocks are separate ifs,
        // not else-ifs, so one call handles every slot up to the count.
        if (game_manager.boss_count >= 2) {
            // A white tint restores the portrait's own colors over the black set by the reset.
            boss_list_2_face_image.color = color_1;
            boss_list_2_name_image.color = color_1;
            // Hiding the question mark with zero alpha keeps it from covering the portrait that is
            // now visible.
            boss_list_2_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 3) {
            boss_list_3_face_image.color = color_1;
            boss_list_3_name_image.color = color_1;
            boss_list_3_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 4) {
            boss_list_4_face_image.color = color_1;
            boss_list_4_name_image.color = color_1;
            boss_list_4_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 5) {
            boss_list_5_face_image.color = color_1;
            boss_list_5_name_image.color = color_1;
            boss_list_5_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 6) {
            boss_list_6_face_image.color = color_1;
            boss_list_6_name_image.color = color_1;
            boss_list_6_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 7) {
            boss_list_7_face_image.color = color_1;
            boss_list_7_name_image.color = color_1;
            boss_list_7_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 8) {
            boss_list_8_face_image.color = color_1;
            boss_list_8_name_image.color = color_1;
            boss_list_8_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 9) {
            boss_list_9_face_image.color = color_1;
            boss_list_9_name_image.color = color_1;
            boss_list_9_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 10) {
            boss_list_10_face_image.color = color_1;
            boss_list_10_name_image.color = color_1;
            boss_list_10_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 11) {
            boss_list_11_face_image.color = color_1;
            boss_list_11_name_image.color = color_1;
            boss_list_11_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 12) {
            boss_list_12_face_image.color = color_1;
            boss_list_12_name_image.color = color_1;
            boss_list_12_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 13) {
            boss_list_13_face_image.color = color_1;
            boss_list_13_name_image.color = color_1;
            boss_list_13_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 14) {
            boss_list_14_face_image.color = color_1;
            boss_list_14_name_image.color = color_1;
            boss_list_14_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 15) {
            boss_list_15_face_image.color = color_1;
            boss_list_15_name_image.color = color_1;
            boss_list_15_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 16) {
            boss_list_16_face_image.color = color_1;
            boss_list_16_name_image.color = color_1;
            boss_list_16_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 17) {
            boss_list_17_face_image.color = color_1;
            boss_list_17_name_image.color = color_1;
            boss_list_17_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 18) {
            boss_list_18_face_image.color = color_1;
            boss_list_18_name_image.color = color_1;
            boss_list_18_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 19) {
            boss_list_19_face_image.color = color_1;
            boss_list_19_name_image.color = color_1;
            boss_list_19_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 20) {
            boss_list_20_face_image.color = color_1;
            boss_list_20_name_image.color = color_1;
            boss_list_20_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 21) {
            boss_list_21_face_image.color = color_1;
            boss_list_21_name_image.color = color_1;
            boss_list_21_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 22) {
            boss_list_22_face_image.color = color_1;
            boss_list_22_name_image.color = color_1;
            boss_list_22_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 23) {
            boss_list_23_face_image.color = color_1;
            boss_list_23_name_image.color = color_1;
            boss_list_23_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 24) {
            boss_list_24_face_image.color = color_1;
            boss_list_24_name_image.color = color_1;
            boss_list_24_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 25) {
            boss_list_25_face_image.color = color_1;
            boss_list_25_name_image.color = color_1;
            boss_list_25_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 26) {
            boss_list_26_face_image.color = color_1;
            boss_list_26_name_image.color = color_1;
            boss_list_26_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 27) {
            boss_list_27_face_image.color = color_1;
            boss_list_27_name_image.color = color_1;
            boss_list_27_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 28) {
            boss_list_28_face_image.color = color_1;
            boss_list_28_name_image.color = color_1;
            boss_list_28_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 29) {
            boss_list_29_face_image.color = color_1;
            boss_list_29_name_image.color = color_1;
            boss_list_29_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 30) {
            boss_list_30_face_image.color = color_1;
            boss_list_30_name_image.color = color_1;
            boss_list_30_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 31) {
            boss_list_31_face_image.color = color_1;
            boss_list_31_name_image.color = color_1;
            boss_list_31_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 32) {
            boss_list_32_face_image.color = color_1;
            boss_list_32_name_image.color = color_1;
            boss_list_32_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 33) {
            boss_list_33_face_image.color = color_1;
            boss_list_33_name_image.color = color_1;
            boss_list_33_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 34) {
            boss_list_34_face_image.color = color_1;
            boss_list_34_name_image.color = color_1;
            boss_list_34_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 35) {
            boss_list_35_face_image.color = color_1;
            boss_list_35_name_image.color = color_1;
            boss_list_35_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 36) {
            boss_list_36_face_image.color = color_1;
            boss_list_36_name_image.color = color_1;
            boss_list_36_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 37) {
            boss_list_37_face_image.color = color_1;
            boss_list_37_name_image.color = color_1;
            boss_list_37_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 38) {
            boss_list_38_face_image.color = color_1;
            boss_list_38_name_image.color = color_1;
            boss_list_38_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 39) {
            boss_list_39_face_image.color = color_1;
            boss_list_39_name_image.color = color_1;
            boss_list_39_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 40) {
            boss_list_40_face_image.color = color_1;
            boss_list_40_name_image.color = color_1;
            boss_list_40_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 41) {
            boss_list_41_face_image.color = color_1;
            boss_list_41_name_image.color = color_1;
            boss_list_41_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 42) {
            boss_list_42_face_image.color = color_1;
            boss_list_42_name_image.color = color_1;
            boss_list_42_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 43) {
            boss_list_43_face_image.color = color_1;
            boss_list_43_name_image.color = color_1;
            boss_list_43_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 44) {
            boss_list_44_face_image.color = color_1;
            boss_list_44_name_image.color = color_1;
            boss_list_44_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 45) {
            boss_list_45_face_image.color = color_1;
            boss_list_45_name_image.color = color_1;
            boss_list_45_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 46) {
            boss_list_46_face_image.color = color_1;
            boss_list_46_name_image.color = color_1;
            boss_list_46_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 47) {
            boss_list_47_face_image.color = color_1;
            boss_list_47_name_image.color = color_1;
            boss_list_47_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 48) {
            boss_list_48_face_image.color = color_1;
            boss_list_48_name_image.color = color_1;
            boss_list_48_q_mark_image.color = color_0;
        }
        if (game_manager.boss_count >= 49) {
            boss_list_49_face_image.color = color_1;
            boss_list_49_name_image.color = color_1;
            boss_list_49_q_mark_image.color = color_0;
        }
        // This is the last threshold. No slot exists beyond 50, so a higher count changes only the
        // scroll position below.
        if (game_manager.boss_count >= 50) {
            boss_list_50_face_image.color = color_1;
            boss_list_50_name_image.color = color_1;
            boss_list_50_q_mark_image.color = color_0;
        }

        // Logs the contents' x before the move to the Unity console. Together with the print after
        // the move, it shows how far the list shifted.
        print(boss_list_scroll_contents_obj.transform.localPosition.x);
        // Sets x to 6125 minus 250 per counted boss, which moves the contents further left as more
        // bosses are reached. Traced: a count of 1 gives 5875, 5 gives 4875, 24 gives 125 and 50
        // gives -6375. The value depends only on the count, so repeated calls with the same count
        // place the list at the same spot. y and z are read back from the current position, so
        // only the horizontal offset changes.
        boss_list_scroll_contents_obj.transform.localPosition = new Vector3(6125 - (game_manager.boss_count * 250), boss_list_scroll_contents_obj.transform.localPosition.y, boss_list_scroll_contents_obj.transform.localPosition.z);
        // Logs the x just assigned, which should equal 6125 minus 250 times the current
        // boss_count.
        print(boss_list_scroll_contents_obj.transform.localPosition.x);
    }
}
