/*
 * Works out an electric hit's damage on each trigger entry and adds it to the static hit_damage
 * total of whichever of ten named zombies it touched. Unlike the rocket and bomb, it has no boss
 * branch and no item multiplier. Leaving any trigger clears all ten zombie hit_bool flags.
 */
using UnityEngine;

public class friend_7_elect : MonoBehaviour
{
    public zombie_script zombie_zombie_script;
    void OnTriggerEnter2D(Collider2D col)
    {
        // Level 3 gives 9 × 0.4 + 0.2 = 3.8, rounded to 4; level 0 gives 0.2, which rounds to 0,
        // so no damage.
        int friend_7_damage = (int)Mathf.Round(game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f);
        // Base 4 with boss_count 2 gives 4 + 0.8 + 0.6 = 5.4, rounded to 5.
        int damage = (int)Mathf.Round((friend_7_damage + (friend_7_damage * game_manager.boss_count) * 0.1f + game_manager.boss_count * 0.3f));
        // gift_damage scales the value after rounding.
        damage *= game_manager.gift_damage;
        if (col.gameObject.name == "zombie_1_1")
        {
            // Damage is added on every trigger entry, so repeated entries stack.
            zombie_script.zombie_1_1_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += damage;
        }
        if (col.gameObject.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += damage;
        }
    }

    void OnTriggerExit2D(Collider2D col)
    {
        // All ten flags are cleared whatever collider left.
        zombie_script.zombie_1_1_hit_bool = false;
        zombie_script.zombie_1_2_hit_bool = false;
        zombie_script.zombie_2_1_hit_bool = false;
        zombie_script.zombie_2_2_hit_bool = false;
        zombie_script.zombie_3_1_hit_bool = false;
        zombie_script.zombie_3_2_hit_bool = false;
        zombie_script.zombie_4_1_hit_bool = false;
        zombie_script.zombie_4_2_hit_bool = false;
        zombie_script.zombie_5_1_hit_bool = false;
        zombie_script.zombie_5_2_hit_bool = false;
    }
}
