/*
 * Works out a bomb's damage each time its trigger touches another collider, then routes it by that
 * collider's name. A hit on boss_set_1 to boss_set_5 starts the boss hit coroutine and passes the
 * value to the f_4 damage display. A hit on any of ten named zombies adds the value to that
 * zombie's static hit_damage total on zombie_script. Leaving any trigger clears all ten zombie
 * hit_bool flags.
 */
using UnityEngine;

public class friend_4_bomb : MonoBehaviour
{
    public boss_script boss_boss_script;
    public zombie_script zombie_zombie_script;
    public hit_damage_script_f_4 hit_damage_num_hit_damage_script_f_4;
    void OnTriggerEnter2D(Collider2D col)
    {
        // The squared level term is weighted by 0.8 and the linear term by 5: level 5 gives 25 ×
        // 0.8 + 25 = 45.
        int friend_4_damage = (int)Mathf.Round(game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5);
        // With base 45 and boss_count 2 the sum is 45 + 9 + 0.6 = 54.6; the item multiplier scales
        // it before rounding, giving 55 at multiplier 1.
        int damage = (int)Mathf.Round((friend_4_damage + (friend_4_damage * game_manager.boss_count) * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_4_damage);
        // gift_damage multiplies the already rounded whole number.
        damage *= game_manager.gift_damage;
        // Names must match exactly; a collider that matches no name still runs the damage
        // calculation but changes nothing.
        if (col.gameObject.name == "boss_set_1" || col.gameObject.name == "boss_set_2" || col.gameObject.name == "boss_set_3" ||
            col.gameObject.name == "boss_set_4" || col.gameObject.name == "boss_set_5")
        {
            StartCoroutine(boss_boss_script.boss_hit_img());
            // damage_count is static and shared by every hit_damage_script_f_4, and it is assigned
            // before the view call on the linked instance.
            hit_damage_script_f_4.damage_count = damage;
            hit_damage_num_hit_damage_script_f_4.hit_damage_view();
        }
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
        // These are cleared on any exit, including a boss or an unnamed collider leaving.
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
