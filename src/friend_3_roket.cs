/*
 * Works out a rocket's damage each time its trigger touches another collider, then routes it by
 * that collider's name. A hit on boss_set_1 to boss_set_5 starts the boss hit coroutine and passes
 * the value to the f_3 damage display. A hit on any of ten named zombies adds the value to that
 * zombie's static hit_damage total on zombie_script. Leaving any trigger clears all ten zombie
 * hit_bool flags.
 */
using UnityEngine;

public class friend_3_roket : MonoBehaviour
{
    public boss_script boss_boss_script;
    public zombie_script zombie_zombie_script;
    public hit_damage_script_f_3 hit_damage_num_hit_damage_script_f_3;
    void OnTriggerEnter2D(Collider2D col)
    {
        // Base damage grows with the square of the level: level 2 gives 2 × 2 + 2 × 10 = 24.
        int friend_3_damage = (int)Mathf.Round(game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10);
        // Each beaten boss adds 10% of the base plus 0.3, and the item multiplier scales the sum
        // before rounding; base 24 with boss_count 3 gives 24 + 7.2 + 0.9 = 32.1, which is 32 at
        // multiplier 1.
        int damage = (int)Mathf.Round((friend_3_damage + (friend_3_damage * game_manager.boss_count) * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_3_damage);
        damage *= game_manager.gift_damage;
        // Names must match exactly; a collider that matches no name still runs the damage
        // calculation but changes nothing.
        if (col.gameObject.name == "boss_set_1" || col.gameObject.name == "boss_set_2" || col.gameObject.name == "boss_set_3" ||
            col.gameObject.name == "boss_set_4" || col.gameObject.name == "boss_set_5")
        {
            StartCoroutine(boss_boss_script.boss_hit_img());
            // damage_count is static, so every hit_damage_script_f_3 shares this value, and it is
            // assigned before the view call on the linked instance.
            hit_damage_script_f_3.damage_count = damage;
            hit_damage_num_hit_damage_script_f_3.hit_damage_view();
        }
        if (col.gameObject.name == "zombie_1_1")
        {
            // Damage is added on every trigger entry, so a zombie entered twice takes it twice.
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
        // All ten flags are cleared whatever collider left, not only the zombie that was hit.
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
