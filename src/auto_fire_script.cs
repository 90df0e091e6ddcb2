/*
 * Runs automatic fire for the player and for four helper shooters. Each shot moves a firing origin
 * to one of three rows (y 100, -50 or -180), casts a 2D ray to the right, computes an integer
 * damage from static game_manager values, and routes it by the exact name of the collider that was
 * hit. Boss hits pass the damage through a static damage_count and call the matching damage-number
 * instance; zombie hits add to per-zombie static totals in zombie_script and raise a hit flag.
 * Both paths write static hit_effect_script positions before hit_effect_view is called, and the
 * flags are cleared afterwards. Start launches only the endless player loop; each helper coroutine
 * fires one burst per start and shares the random-offset fields with it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The public references below are read but never assigned in this class, so they have to be set on
/// the component before the coroutines that use them run.
/// </summary>
public class auto_fire_script : MonoBehaviour
{

    public boss_script boss_boss_script;
    public GameObject player_obj;
    /// <summary>
    /// Firing origin for the player. Each shot overwrites its y with the chosen row and keeps its x
    /// and z, and the ray starts from its new position.
    /// </summary>
    public GameObject auto_fire_player_obj;
    /// <summary>
    /// Firing origin for friend 1, which is moved through all three rows in turn (100, then -50,
    /// then -180) during one burst.
    /// </summary>
    public GameObject auto_fire_friend_1_obj;
    /// <summary>
    /// Firing origin for friend 2, swept through the same three rows as friend 1 but with longer
    /// pauses between rows.
    /// </summary>
    public GameObject auto_fire_friend_2_obj;
    public GameObject auto_fire_friend_3_obj;
    /// <summary>
    /// Firing origin for friend 5, which fires a single shot from one randomly chosen row.
    /// </summary>
    public GameObject auto_fire_friend_5_obj;
    /// <summary>
    /// Firing origin for friend 6, swept through the three rows with the same timing as friend 2.
    /// </summary>
    public GameObject auto_fire_friend_6_obj;


    /// <summary>
    /// The player's boss hits write the static hit_damage_script.damage_count first and then call
    /// hit_damage_view on this instance, so the value has to be set before the call.
    /// </summary>
    public hit_damage_script hit_damage_num_hit_damage_script;
    /// <summary>
    /// Each friend has its own damage-number class with its own static damage_count, and its own
    /// instance here. Friend 1 uses the f_1 pair, friend 2 the f_2 pair, and so on, so a friend's
    /// number never overwrites the player's.
    /// </summary>
    public hit_damage_script_f_1 hit_damage_num_hit_damage_script_f_1;
    public hit_damage_script_f_2 hit_damage_num_hit_damage_script_f_2;
    public hit_damage_script_f_5 hit_damage_num_hit_damage_script_f_5;

    public hit_damage_script_f_6 hit_damage_num_hit_damage_script_f_6;

    /// <summary>
    /// hit_effect_view is called on this instance after every shot. The positions for it are
    /// written beforehand to hit_effect_script's static fields, not through this reference.
    /// </summary>
    public hit_effect_script hit_effect_hit_effect_script;


    /// <summary>
    /// Random offsets for boss-hit effects. x is added to the collider x after a fixed 150 or 300,
    /// and y after a fixed 50. These fields are shared by every coroutine on this component, and
    /// each coroutine rerolls them, so the values read at hit time are the latest written by any of
    /// them.
    /// </summary>
    int ran_hit_x;
    int ran_hit_y;
    /// <summary>
    /// Smaller random offsets for zombie-hit effects, added straight to the collider position. They
    /// come from Random.Range(30, 50) and Random.Range(-50, 50), so x is 30..49 and y is -50..49
    /// because the integer maximum is exclusive.
    /// </summary>
    int ran_hit_x_2;
    int ran_hit_y_2;


    /// <summary>
    /// First holds a lane roll of 0..2, then is overwritten with the row y it maps to. The player
    /// loop and friend 5 both use it.
    /// </summary>
    int auto_fire_pos_y;
    // Start is called before the first frame update
    void Start()
    {

        // Only the player loop is started here. The friend coroutines run only when something
        // calls StartCoroutine on them.
        StartCoroutine(auto_fire_player());

    }




    /// <summary>
    /// Endless player loop. Each cycle rolls offsets, waits the reduced reload time and plays the
    /// sounds. It fires only while the player is not mid-motion and the boss is not dying, applies
    /// the damage to whatever the ray hit, shows the effect, and then clears the zombie hit flags
    /// after a short pause.
    /// </summary>
    public IEnumerator auto_fire_player()
    {
        // The first delay uses the full base reload, without the speed reductions that the loop
        // applies later.
        yield return new WaitForSeconds(game_manager.player_reload);

        // There is no exit condition. The loop ends only if the coroutine is stopped or the
        // GameObject is deactivated or destroyed.
        while (true)
        {

            // Random.Range with ints excludes the maximum, so x is 30..199 and y is -80..119. They
            // are rolled before the reload wait, so a friend coroutine that runs during the wait
            // can replace them before they are read.
            ran_hit_x = UnityEngine.Random.Range(30, 200);
            ran_hit_y = UnityEngine.Random.Range(-80, 120);

            ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
            ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
            // The wait is player_reload * (1 - all_speed_level - item_player_speed). For example,
            // a reload of 1.2 with rates 0.25 and 0.05 gives 1.2 - 0.3 - 0.06 = 0.84 s. If the two
            // rates add up to 1 or more, the wait is zero or negative.
            yield return new WaitForSeconds(game_manager.player_reload - game_manager.player_reload * game_manager.all_speed_level - game_manager.player_reload * game_manager.item_player_speed);
            // Both sounds play on every cycle, before the check below, so they are heard even when
            // no shot is actually taken.
            sound_script.sound_singleton.player_shot_play();
            sound_script.sound_singleton.player_reload_play();
            // A shot needs player_motion_bool false and boss_dead_ing false. When either fails,
            // the cycle only waits and plays sounds, and the flags below are not touched.
            if (player_ctr.player_motion_bool == false && boss_script.boss_dead_ing == false)
            {

                // The integer roll gives 0, 1 or 2 with equal chance. 1 maps to row 100, 2 to row
                // -180 and 0 to row -50, which are the same three rows the friends sweep.
                auto_fire_pos_y = UnityEngine.Random.Range(0, 3);

                if (auto_fire_pos_y == 1)
                {
                    auto_fire_pos_y = 100;

                }
                else if (auto_fire_pos_y == 2)
                {
                    auto_fire_pos_y = -180;
                }
                else if (auto_fire_pos_y == 0)
                {
                    auto_fire_pos_y = -50;
                }

                // Only y changes. x and z are kept, so the horizontal start of the ray stays the
                // same from shot to shot.
                auto_fire_player_obj.transform.position = new Vector3(auto_fire_player_obj.transform.position.x, auto_fire_pos_y, auto_fire_player_obj.transform.position.z);
                // The loop sets this true and never clears it. The next shot in this loop
                // therefore happens only after it is false again.
                player_ctr.player_motion_bool = true;

                // The Vector3 position converts to a 2D origin. With no distance argument the ray
                // uses the default unlimited distance and returns the first collider to the right,
                // so the multiplier only sets the direction.
                RaycastHit2D hit = Physics2D.Raycast(auto_fire_player_obj.transform.position, Vector2.right * 400);
                // Base damage is level² * 0.4 + 0.2, rounded with Mathf.Round, which rounds halves
                // to the even integer. Level 5 gives 25 * 0.4 + 0.2 = 10.2, so 10. Level 1 gives
                // 0.6, so 1.
                int player_damage = (int)(Mathf.Round(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f));
                // This adds 10% of the base per boss_count and 0.3 per boss_count, then scales by
                // the item multiplier and rounds. Base 10 with boss_count 2 gives 10 + 2 + 0.6 =
                // 12.6, which becomes 13 at an item multiplier of 1.
                int real_damage = (int)Mathf.Round((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_player_damage);

                // gift_damage is an integer multiplier applied after rounding. 13 with a gift of 2
                // gives 26.
                real_damage = real_damage * game_manager.gift_damage;
                // Routing goes by exact GameObject name, so a renamed boss object stops matching.
                // A ray that meets no collider has a null collider and matches no branch.
                // Boss hits only hand the number over to the damage display here; nothing is added
                // to a zombie total.
                if (hit.collider?.name == "boss_set_1" || hit.collider?.name == "boss_set_2" || hit.collider?.name == "boss_set_3" || hit.collider?.name == "boss_set_4" || hit.collider?.name == "boss_set_5")
                {
                    // damage_count is static on the class, so it is written through the type and
                    // must be set before hit_damage_view is called on the instance.
                    hit_damage_script.damage_count = real_damage;
                    hit_damage_num_hit_damage_script.hit_damage_view();
                    // Boss sets 4 and up place the effect 300 to the right of the collider instead
                    // of 150. A collider at (500, 20) with offsets 60 and -30 gives x 860 for set
                    // 4 or more, x 710 otherwise, and y 40 in both cases.
                    if (boss_script.boss_set_now >= 4)
                    {
                        hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + 300 + ran_hit_x;
                        hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + 50 + ran_hit_y;

                    }
                    else
                    {
                        hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + 150 + ran_hit_x;
                        hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + 50 + ran_hit_y;

                    }
                    // The effect z is one unit toward negative z from the boss, which is nearer
                    // the camera in Unity's default 2D view.
                    hit_effect_script.hit_effect_pos_z = hit.collider.transform.position.z - 1;
                }
                // Each zombie branch matches one fixed name and uses the small offsets. A collider
                // at (300, -50) with offsets 40 and -10 puts the effect at (340, -60). The z
                // position is left as it was last written.
                if (hit.collider?.name == "zombie_1_1")
                {
                    // Damage accumulates with += into a static per-zombie total, so several shots
                    // that land before it is read all add up.
                    zombie_script.zombie_1_1_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    // The flag stays raised until the clearing block below, 0.05 s after the
                    // effect is shown.
                    zombie_script.zombie_1_1_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_1_2")
                {
                    zombie_script.zombie_1_2_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_1_2_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_2_1")
                {
                    zombie_script.zombie_2_1_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_2_1_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_2_2")
                {
                    zombie_script.zombie_2_2_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_2_2_hit_bool = true;
                }

                if (hit.collider?.name == "zombie_3_1")
                {
                    zombie_script.zombie_3_1_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_3_1_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_3_2")
                {
                    zombie_script.zombie_3_2_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_3_2_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_4_1")
                {
                    zombie_script.zombie_4_1_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_4_1_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_4_2")
                {
                    zombie_script.zombie_4_2_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_4_2_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_5_1")
                {
                    zombie_script.zombie_5_1_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_5_1_hit_bool = true;
                }
                if (hit.collider?.name == "zombie_5_2")
                {
                    zombie_script.zombie_5_2_hit_damage += real_damage;
                    hit_effect_script.hit_effect_pos_x = hit.collider.transform.position.x + ran_hit_x_2;
                    hit_effect_script.hit_effect_pos_y = hit.collider.transform.position.y + ran_hit_y_2;

                    zombie_script.zombie_5_2_hit_bool = true;
                }
                // This runs whether or not any branch matched. If the name matches none of them,
                // no position is written and the effect is shown with whatever the static position
                // fields last held.
                hit_effect_hit_effect_script.hit_effect_view();
                // This pause keeps the hit flags true for 0.05 s before they are cleared.
                yield return new WaitForSeconds(0.05f);

                // All ten zombie flags are cleared, not only the one that was hit, so a flag
                // raised by another coroutine during the pause is cleared too.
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
    }

    /// <summary>
    /// One three-row burst for friend 1. It fires at y 100, -50 and -180 in that order, 0.01 s
    /// apart, and each row is routed like the player's shot. Flags raised on earlier rows stay
    /// raised until the whole burst is cleared at the end.
    /// </summary>
    public IEnumerator auto_fire_friend_1()
    {
        // Rolled once, with y in -120..49, and reused for all three rows, so the three effects
        // share the same offsets.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // The burst starts 0.1 s after the coroutine is started.
        yield return new WaitForSeconds(0.1f);

        // The first row is always 100. The origin keeps its x and z.
        auto_fire_friend_1_obj.transform.position = new Vector3(auto_fire_friend_1_obj.transform.position.x, 100, auto_fire_friend_1_obj.transform.position.z);

        // With the default distance, the first collider to the right of the origin's row is
        // returned, whatever the multiplier.
        RaycastHit2D hit_1_1 = Physics2D.Raycast(auto_fire_friend_1_obj.transform.position, Vector2.right * 300);
        // Base damage is level² * 0.5 + level, rounded. Level 4 gives 16 * 0.5 + 4 = 12.
        int friend_1_damage = (int)(Mathf.Round(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level));
        // Same scaling as the player, using friend 1's item multiplier. Base 12 with boss_count 2
        // gives 12 + 2.4 + 0.6 = 15, and at an item multiplier of 1.2 that is 18.
        int real_damage_friend_1_1 = (int)Mathf.Round((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_1_damage);

        // The gift multiplier comes last. 18 with a gift of 2 gives 36.
        real_damage_friend_1_1 = real_damage_friend_1_1 * game_manager.gift_damage;
        // Boss hits use friend 1's own damage-number pair, so its number is kept separate from the
        // player's.
        if (hit_1_1.collider?.name == "boss_set_1" || hit_1_1.collider?.name == "boss_set_2" || hit_1_1.collider?.name == "boss_set_3" || hit_1_1.collider?.name == "boss_set_4" || hit_1_1.collider?.name == "boss_set_5")
        {
            // Written on the f_1 class, not on the player's hit_damage_script.
            hit_damage_script_f_1.damage_count = real_damage_friend_1_1;
            hit_damage_num_hit_damage_script_f_1.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_1_1.collider.transform.position.z - 1;
        }
        // Zombie routing is the same as in the player loop: damage is added to the matching static
        // total and its flag is raised.
        if (hit_1_1.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_1_1.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_1_1.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_1_1;
            hit_effect_script.hit_effect_pos_x = hit_1_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The effect is shown once per row, using the positions just written for that row.
        hit_effect_hit_effect_script.hit_effect_view();
        // There is a short gap before the next row. The hit flags from this row are not cleared
        // here.
        yield return new WaitForSeconds(0.01f);




        // The second row is -50.
        auto_fire_friend_1_obj.transform.position = new Vector3(auto_fire_friend_1_obj.transform.position.x, -50, auto_fire_friend_1_obj.transform.position.z);

        RaycastHit2D hit_1_2 = Physics2D.Raycast(auto_fire_friend_1_obj.transform.position, Vector2.right * 300);

        // This recomputes the same formula from the unchanged base. It differs from the first row
        // only if game_manager values changed during the 0.01 s wait.
        int real_damage_friend_1_2 = (int)Mathf.Round((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_1_damage);

        real_damage_friend_1_2 = real_damage_friend_1_2 * game_manager.gift_damage;
        // The same name check is applied to the second row's hit.
        if (hit_1_2.collider?.name == "boss_set_1" || hit_1_2.collider?.name == "boss_set_2" || hit_1_2.collider?.name == "boss_set_3" || hit_1_2.collider?.name == "boss_set_4" || hit_1_2.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_1.damage_count = real_damage_friend_1_2;
            hit_damage_num_hit_damage_script_f_1.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_1_2.collider.transform.position.z - 1;
        }
        if (hit_1_2.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;
            hit_effect_script.hit_effect_pos_z = hit_1_2.collider.transform.position.z - 1;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_1_2.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_1_2.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_1_2;
            hit_effect_script.hit_effect_pos_x = hit_1_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        hit_effect_hit_effect_script.hit_effect_view();
        // Another 0.01 s gap before the last row.
        yield return new WaitForSeconds(0.01f);



        // The third row is -180.
        auto_fire_friend_1_obj.transform.position = new Vector3(auto_fire_friend_1_obj.transform.position.x, -180, auto_fire_friend_1_obj.transform.position.z);

        RaycastHit2D hit_1_3 = Physics2D.Raycast(auto_fire_friend_1_obj.transform.position, Vector2.right * 300);

        // Same formula again for the third row.
        int real_damage_friend_1_3 = (int)Mathf.Round((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_1_damage);

        real_damage_friend_1_3 = real_damage_friend_1_3 * game_manager.gift_damage;
        // The same boss check for the third row's hit.
        if (hit_1_3.collider?.name == "boss_set_1" || hit_1_3.collider?.name == "boss_set_2" || hit_1_3.collider?.name == "boss_set_3" || hit_1_3.collider?.name == "boss_set_4" || hit_1_3.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_1.damage_count = real_damage_friend_1_3;
            hit_damage_num_hit_damage_script_f_1.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_1_3.collider.transform.position.z - 1;
        }
        if (hit_1_3.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_1_3.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_1_3.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_1_3.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_1_3.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_1_3.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }

        if (hit_1_3.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_1_3.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }

        if (hit_1_3.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_1_3.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_1_3;
            hit_effect_script.hit_effect_pos_x = hit_1_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_1_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The last effect of the burst.
        hit_effect_hit_effect_script.hit_effect_view();
        // This pause keeps any raised flags true for 0.05 s before clearing.
        yield return new WaitForSeconds(0.05f);

        // All ten flags are reset at once, including those raised on the first two rows.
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

    /// <summary>
    /// One three-row burst for friend 2. Its rows are 0.1 s apart, and the offsets are rerolled
    /// before each row rather than once per burst. Friend 2 uses its own level, item multiplier and
    /// damage-number pair.
    /// </summary>
    public IEnumerator auto_fire_friend_2()
    {

        // Offsets for the first row. The same ranges are used again before the second and third
        // rows.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // Initial 0.1 s delay before the first row.
        yield return new WaitForSeconds(0.1f);

        // The first row is 100.
        auto_fire_friend_2_obj.transform.position = new Vector3(auto_fire_friend_2_obj.transform.position.x, 100, auto_fire_friend_2_obj.transform.position.z);

        // The first collider to the right on row 100 is returned.
        RaycastHit2D hit_2_1 = Physics2D.Raycast(auto_fire_friend_2_obj.transform.position, Vector2.right * 300);
        // Base damage is level² * 0.3 + level, rounded. Level 3 gives 2.7 + 3 = 5.7, so 6.
        int friend_2_damage = (int)(Mathf.Round(game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level));
        // With boss_count 0 and an item multiplier of 1, the base 6 stays 6.
        int real_damage_friend_2_1 = (int)Mathf.Round((friend_2_damage + friend_2_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_2_damage);

        // With a gift of 1 the value is unchanged.
        real_damage_friend_2_1 = real_damage_friend_2_1 * game_manager.gift_damage;
        // Boss hits here go to the f_2 damage-number pair.
        if (hit_2_1.collider?.name == "boss_set_1" || hit_2_1.collider?.name == "boss_set_2" || hit_2_1.collider?.name == "boss_set_3" || hit_2_1.collider?.name == "boss_set_4" || hit_2_1.collider?.name == "boss_set_5")
        {
            // Written on the f_2 class.
            hit_damage_script_f_2.damage_count = real_damage_friend_2_1;
            hit_damage_num_hit_damage_script_f_2.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_2_1.collider.transform.position.z - 1;
        }
        // Zombie branches add to the same static totals that the player and the other friends use.
        if (hit_2_1.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_2_1.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_2_1.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_2_1;
            hit_effect_script.hit_effect_pos_x = hit_2_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The first row's effect is shown before the offsets are rerolled.
        hit_effect_hit_effect_script.hit_effect_view();

        // New offsets for the second row. Because these fields are shared, any coroutine that
        // reads them later sees these values.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // 0.1 s between rows.
        yield return new WaitForSeconds(0.1f);
        // The second row is -50.
        auto_fire_friend_2_obj.transform.position = new Vector3(auto_fire_friend_2_obj.transform.position.x, -50, auto_fire_friend_2_obj.transform.position.z);

        // No distance is passed, so the ray still uses the default unlimited distance. The 150
        // multiplier only scales the direction.
        RaycastHit2D hit_2_2 = Physics2D.Raycast(auto_fire_friend_2_obj.transform.position, Vector2.right * 150);

        // The damage is recomputed from the unchanged base for the second row.
        int real_damage_friend_2_2 = (int)Mathf.Round((friend_2_damage + friend_2_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_2_damage);

        real_damage_friend_2_2 = real_damage_friend_2_2 * game_manager.gift_damage;
        // Same boss check for the second row.
        if (hit_2_2.collider?.name == "boss_set_1" || hit_2_2.collider?.name == "boss_set_2" || hit_2_2.collider?.name == "boss_set_3" || hit_2_2.collider?.name == "boss_set_4" || hit_2_2.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_2.damage_count = real_damage_friend_2_2;
            hit_damage_num_hit_damage_script_f_2.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_2_2.collider.transform.position.z - 1;
        }
        if (hit_2_2.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_2_2.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_2_2.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_2_2;
            hit_effect_script.hit_effect_pos_x = hit_2_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The second row's effect.
        hit_effect_hit_effect_script.hit_effect_view();

        // New offsets for the third row.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // 0.1 s before the last row.
        yield return new WaitForSeconds(0.1f);



        // The third row is -180.
        auto_fire_friend_2_obj.transform.position = new Vector3(auto_fire_friend_2_obj.transform.position.x, -180, auto_fire_friend_2_obj.transform.position.z);

        // The ray for the third row.
        RaycastHit2D hit_2_3 = Physics2D.Raycast(auto_fire_friend_2_obj.transform.position, Vector2.right * 300);

        // The damage is recomputed for the third row.
        int real_damage_friend_2_3 = (int)Mathf.Round((friend_2_damage + friend_2_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_2_damage);

        real_damage_friend_2_3 = real_damage_friend_2_3 * game_manager.gift_damage;

        // Boss check for the third row.
        if (hit_2_3.collider?.name == "boss_set_1" || hit_2_3.collider?.name == "boss_set_2" || hit_2_3.collider?.name == "boss_set_3" || hit_2_3.collider?.name == "boss_set_4" || hit_2_3.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_2.damage_count = real_damage_friend_2_3;
            hit_damage_num_hit_damage_script_f_2.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_2_3.collider.transform.position.z - 1;
        }
        if (hit_2_3.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_2_3.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_2_3.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_2_3;
            hit_effect_script.hit_effect_pos_x = hit_2_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_2_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The last effect of the burst.
        hit_effect_hit_effect_script.hit_effect_view();


        // All ten flags are cleared right after the last effect, with no wait in between.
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

    /// <summary>
    /// A single shot for friend 5 from one randomly chosen row. It has the strongest base formula
    /// here and its own damage-number pair. The hit flags are cleared right after the effect.
    /// </summary>
    public IEnumerator auto_fire_friend_5()
    {

        // Offsets for the one shot.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // 0.1 s delay before firing.
        yield return new WaitForSeconds(0.1f);

        // Same lane roll and mapping as the player: 0 to -50, 1 to 100, 2 to -180.
        auto_fire_pos_y = UnityEngine.Random.Range(0, 3);

        if (auto_fire_pos_y == 1)
        {
            auto_fire_pos_y = 100;

        }
        else if (auto_fire_pos_y == 2)
        {
            auto_fire_pos_y = -180;
        }
        else if (auto_fire_pos_y == 0)
        {
            auto_fire_pos_y = -50;
        }

        // Only y moves. x and z are kept.
        auto_fire_friend_5_obj.transform.position = new Vector3(auto_fire_friend_5_obj.transform.position.x, auto_fire_pos_y, auto_fire_friend_5_obj.transform.position.z);

        // The first collider to the right on the chosen row is returned.
        RaycastHit2D hit_5_1 = Physics2D.Raycast(auto_fire_friend_5_obj.transform.position, Vector2.right * 300);
        // Base damage is level² * 0.7 + level * 5, rounded. Level 2 gives 2.8 + 10 = 12.8, so 13.
        int friend_5_damage = (int)(Mathf.Round(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5));
        // Base 13 with boss_count 1 gives 13 + 1.3 + 0.3 = 14.6, which becomes 15 at an item
        // multiplier of 1.
        int real_damage_friend_5_1 = (int)Mathf.Round((friend_5_damage + friend_5_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_5_damage);

        // Then the gift multiplier is applied.
        real_damage_friend_5_1 = real_damage_friend_5_1 * game_manager.gift_damage;
        // Boss hits go to the f_5 damage-number pair.
        if (hit_5_1.collider?.name == "boss_set_1" || hit_5_1.collider?.name == "boss_set_2" || hit_5_1.collider?.name == "boss_set_3" || hit_5_1.collider?.name == "boss_set_4" || hit_5_1.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_5.damage_count = real_damage_friend_5_1;
            hit_damage_num_hit_damage_script_f_5.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + 50 + ran_hit_y;


            }
            hit_effect_script.hit_effect_pos_z = hit_5_1.collider.transform.position.z - 1;
        }
        // Zombie hits use the same accumulate-and-flag routing as the other shooters.
        if (hit_5_1.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_5_1.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_5_1.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_5_1;
            hit_effect_script.hit_effect_pos_x = hit_5_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_5_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The effect for the one shot.
        hit_effect_hit_effect_script.hit_effect_view();


        // All ten flags are reset straight after the effect, with no wait.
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

    /// <summary>
    /// One three-row burst for friend 6, with the same timing and rerolling as friend 2. The second
    /// and third rows draw y offsets from a wider range, -150..49.
    /// </summary>
    public IEnumerator auto_fire_friend_6()
    {

        // Offsets for the first row, with y in -120..49.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-120, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // Initial 0.1 s delay.
        yield return new WaitForSeconds(0.1f);

        // The first row is 100.
        auto_fire_friend_6_obj.transform.position = new Vector3(auto_fire_friend_6_obj.transform.position.x, 100, auto_fire_friend_6_obj.transform.position.z);

        // The ray for the first row.
        RaycastHit2D hit_6_1 = Physics2D.Raycast(auto_fire_friend_6_obj.transform.position, Vector2.right * 300);
        // Same coefficients as friend 2 (level² * 0.3 + level), but reading friend 6's level.
        // Level 10 gives 30 + 10 = 40.
        int friend_6_damage = (int)(Mathf.Round(game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level));
        // Base 40 with boss_count 4 gives 40 + 16 + 1.2 = 57.2, which becomes 57 at an item
        // multiplier of 1.
        int real_damage_friend_6_1 = (int)Mathf.Round((friend_6_damage + friend_6_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_6_damage);

        // The gift multiplier comes last.
        real_damage_friend_6_1 = real_damage_friend_6_1 * game_manager.gift_damage;
        // Boss hits go to the f_6 damage-number pair.
        if (hit_6_1.collider?.name == "boss_set_1" || hit_6_1.collider?.name == "boss_set_2" || hit_6_1.collider?.name == "boss_set_3" || hit_6_1.collider?.name == "boss_set_4" || hit_6_1.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_6.damage_count = real_damage_friend_6_1;
            hit_damage_num_hit_damage_script_f_6.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_6_1.collider.transform.position.z - 1;
        }
        // Zombie routing is the same as in the other coroutines.
        if (hit_6_1.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_6_1.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_6_1.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_6_1;
            hit_effect_script.hit_effect_pos_x = hit_6_1.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_1.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The first row's effect.
        hit_effect_hit_effect_script.hit_effect_view();

        // New offsets for the second row, with y now -150..49.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-150, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // 0.1 s between rows.
        yield return new WaitForSeconds(0.1f);
        // The second row is -50.
        auto_fire_friend_6_obj.transform.position = new Vector3(auto_fire_friend_6_obj.transform.position.x, -50, auto_fire_friend_6_obj.transform.position.z);


        // The ray for the second row.
        RaycastHit2D hit_6_2 = Physics2D.Raycast(auto_fire_friend_6_obj.transform.position, Vector2.right * 300);

        // The damage is recomputed for the second row.
        int real_damage_friend_6_2 = (int)Mathf.Round((friend_6_damage + friend_6_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_6_damage);

        real_damage_friend_6_2 = real_damage_friend_6_2 * game_manager.gift_damage;
        // Boss check for the second row.
        if (hit_6_2.collider?.name == "boss_set_1" || hit_6_2.collider?.name == "boss_set_2" || hit_6_2.collider?.name == "boss_set_3" || hit_6_2.collider?.name == "boss_set_4" || hit_6_2.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_6.damage_count = real_damage_friend_6_2;
            hit_damage_num_hit_damage_script_f_6.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_6_2.collider.transform.position.z - 1;
        }
        if (hit_6_2.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_6_2.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_6_2.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_6_2;
            hit_effect_script.hit_effect_pos_x = hit_6_2.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_2.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The second row's effect.
        hit_effect_hit_effect_script.hit_effect_view();

        // New offsets for the third row, with the same wider y range.
        ran_hit_x = UnityEngine.Random.Range(30, 170);
        ran_hit_y = UnityEngine.Random.Range(-150, 50);

        ran_hit_x_2 = UnityEngine.Random.Range(30, 50);
        ran_hit_y_2 = UnityEngine.Random.Range(-50, 50);
        // 0.1 s before the last row.
        yield return new WaitForSeconds(0.1f);

        // The third row is -180.
        auto_fire_friend_6_obj.transform.position = new Vector3(auto_fire_friend_6_obj.transform.position.x, -180, auto_fire_friend_6_obj.transform.position.z);

        // The ray for the third row.
        RaycastHit2D hit_6_3 = Physics2D.Raycast(auto_fire_friend_6_obj.transform.position, Vector2.right * 300);

        // The damage is recomputed for the third row.
        int real_damage_friend_6_3 = (int)Mathf.Round((friend_6_damage + friend_6_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_6_damage);

        real_damage_friend_6_3 = real_damage_friend_6_3 * game_manager.gift_damage;
        // Boss check for the third row.
        if (hit_6_3.collider?.name == "boss_set_1" || hit_6_3.collider?.name == "boss_set_2" || hit_6_3.collider?.name == "boss_set_3" || hit_6_3.collider?.name == "boss_set_4" || hit_6_3.collider?.name == "boss_set_5")
        {
            hit_damage_script_f_6.damage_count = real_damage_friend_6_3;
            hit_damage_num_hit_damage_script_f_6.hit_damage_view();
            if (boss_script.boss_set_now >= 4)
            {
                hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + 300 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + 50 + ran_hit_y;

            }
            else
            {
                hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + 150 + ran_hit_x;
                hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + 50 + ran_hit_y;

            }
            hit_effect_script.hit_effect_pos_z = hit_6_3.collider.transform.position.z - 1;
        }
        if (hit_6_3.collider?.name == "zombie_1_1")
        {
            zombie_script.zombie_1_1_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_1_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_1_2")
        {
            zombie_script.zombie_1_2_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_1_2_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_2_1")
        {
            zombie_script.zombie_2_1_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_1_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_2_2")
        {
            zombie_script.zombie_2_2_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_2_2_hit_bool = true;
        }

        if (hit_6_3.collider?.name == "zombie_3_1")
        {
            zombie_script.zombie_3_1_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_1_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_3_2")
        {
            zombie_script.zombie_3_2_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_3_2_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_4_1")
        {
            zombie_script.zombie_4_1_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_1_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_4_2")
        {
            zombie_script.zombie_4_2_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_4_2_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_5_1")
        {
            zombie_script.zombie_5_1_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_1_hit_bool = true;
        }
        if (hit_6_3.collider?.name == "zombie_5_2")
        {
            zombie_script.zombie_5_2_hit_damage += real_damage_friend_6_3;
            hit_effect_script.hit_effect_pos_x = hit_6_3.collider.transform.position.x + ran_hit_x_2;
            hit_effect_script.hit_effect_pos_y = hit_6_3.collider.transform.position.y + ran_hit_y_2;

            zombie_script.zombie_5_2_hit_bool = true;
        }
        // The last effect of the burst.
        hit_effect_hit_effect_script.hit_effect_view();


        // All ten flags are reset right after the last effect.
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
