/* zombie_script.cs는 좀비의 UI를 담당하는 스크립트입니다.
 * 좀비의 체력, 애니메이션, 좀비의 위치 조정, 좀비 공격에 따른 UI 조정, 피격 연출 등이 작성되어 있습니다.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class zombie_script : MonoBehaviour
{
    public hit_damage_script hitdamage_num_hit_damage_script;
    float zombie_x_pos;
    int   zombie_y_pos_top;
    int   zombie_y_pos_bottom;
    float zombie_x_pos_player_count;

    public  GameObject     zombie_1_1_obj;
    public  SpriteRenderer zombie_1_1_SpriteRenderer;
    public  sprite_script  zombie_1_1_sprite_script;
    public  static int     zombie_1_1_hp;
            int            zombie_1_1_ani_count;
    public  static bool    zombie_1_1_hit_bool;
    public  static int     zombie_1_1_hit_damage;
    public  BoxCollider2D  zombie_1_1_BoxCollider2D;

    public  GameObject     zombie_1_2_obj;
    public  SpriteRenderer zombie_1_2_SpriteRenderer;
    public  sprite_script  zombie_1_2_sprite_script;
    public  static int     zombie_1_2_hp;
            int            zombie_1_2_ani_count;
    public  static bool    zombie_1_2_hit_bool;
    public  static int     zombie_1_2_hit_damage;
    public  BoxCollider2D  zombie_1_2_BoxCollider2D;

    public  GameObject     zombie_2_1_obj;
    public  SpriteRenderer zombie_2_1_SpriteRenderer;
    public  sprite_script  zombie_2_1_sprite_script;
    public  static int     zombie_2_1_hp;
            int            zombie_2_1_ani_count;
    public  static bool    zombie_2_1_hit_bool;
    public  static int     zombie_2_1_hit_damage;
    public  BoxCollider2D  zombie_2_1_BoxCollider2D;

    public  GameObject     zombie_2_2_obj;
    public  SpriteRenderer zombie_2_2_SpriteRenderer;
    public  sprite_script  zombie_2_2_sprite_script;
    public  static int     zombie_2_2_hp;
            int            zombie_2_2_ani_count;
    public  static bool    zombie_2_2_hit_bool;
    public  static int     zombie_2_2_hit_damage;
    public  BoxCollider2D  zombie_2_2_BoxCollider2D;

    public  GameObject     zombie_3_1_obj;
    public  SpriteRenderer zombie_3_1_SpriteRenderer;
    public  sprite_script  zombie_3_1_sprite_script;
    public  static int     zombie_3_1_hp;
            int            zombie_3_1_ani_count;
    public  static bool    zombie_3_1_hit_bool;
    public  static int     zombie_3_1_hit_damage;
    public  BoxCollider2D  zombie_3_1_BoxCollider2D;

    public  GameObject     zombie_3_2_obj;
    public  SpriteRenderer zombie_3_2_SpriteRenderer;
    public  sprite_script  zombie_3_2_sprite_script;
    public  static int     zombie_3_2_hp;
            int            zombie_3_2_ani_count;
    public  static bool    zombie_3_2_hit_bool;
    public  static int     zombie_3_2_hit_damage;
    public  BoxCollider2D  zombie_3_2_BoxCollider2D;

    public  GameObject     zombie_4_1_obj;
    public  SpriteRenderer zombie_4_1_SpriteRenderer;
    public  sprite_script  zombie_4_1_sprite_script;
    public  static int     zombie_4_1_hp;
            int            zombie_4_1_ani_count;
    public  static bool    zombie_4_1_hit_bool;
    public  static int     zombie_4_1_hit_damage;
    public  BoxCollider2D  zombie_4_1_BoxCollider2D;

    public  GameObject     zombie_4_2_obj;
    public  SpriteRenderer zombie_4_2_SpriteRenderer;
    public  sprite_script  zombie_4_2_sprite_script;
    public  static int     zombie_4_2_hp;
            int            zombie_4_2_ani_count;
    public  static bool    zombie_4_2_hit_bool;
    public  static int     zombie_4_2_hit_damage;
    public  BoxCollider2D  zombie_4_2_BoxCollider2D;

    public  GameObject     zombie_5_1_obj;
    public  SpriteRenderer zombie_5_1_SpriteRenderer;
    public  sprite_script  zombie_5_1_sprite_script;
    public  static int     zombie_5_1_hp;
            int            zombie_5_1_ani_count;
    public  static bool    zombie_5_1_hit_bool;
    public  static int     zombie_5_1_hit_damage;
    public  BoxCollider2D  zombie_5_1_BoxCollider2D;

    public  GameObject     zombie_5_2_obj;
    public  SpriteRenderer zombie_5_2_SpriteRenderer;
    public  sprite_script  zombie_5_2_sprite_script;
    public  static int     zombie_5_2_hp;
            int            zombie_5_2_ani_count;
    public  static bool    zombie_5_2_hit_bool;
    public  static int     zombie_5_2_hit_damage;
    public  BoxCollider2D  zombie_5_2_BoxCollider2D;

            Color          color_1;
            Color          color_07;

    public  achieve_script achieve_achieve_script;
            int            ran_pos_x;
            int            ran_pos_x_2;

    // Start is called before the first frame update
    void Start()
    {
        // Static fields outlive scene reloads, so the hp values are reset here.
        zombie_1_1_hp = zombie_1_2_hp = zombie_2_1_hp = zombie_2_2_hp = zombie_3_1_hp = 0;
        zombie_3_2_hp = zombie_4_1_hp = zombie_4_2_hp = zombie_5_1_hp = zombie_5_2_hp = 0;
        // Deferred by 0.1 s of game time through the coroutine below; until it runs, every hp is
        // 0, so FixedUpdate sees hp <= hit_damage and drives every zombie down the dying branch.
        StartCoroutine(zombie_first_set_StartCoroutine());
        // Opaque white, so the sprite's own colours show unchanged; reapplied every step while a
        // zombie walks unhit.
        color_1  = new Color(1, 1,    1, 1);
        // Red and green at 0.6 with blue at 0.6 leaves a reddish tint, applied for as long as a
        // zombie's hit flag stays set.
        color_07 = new Color(1, 0.6f, 0.6f, 1);
    }
    /// <summary>
    /// Waits once, then places and sizes all ten zombies through zombie_first_set; it is started
    /// only from Start, so the first placement happens once per component.
    /// </summary>
    IEnumerator zombie_first_set_StartCoroutine()
    {
        yield return new WaitForSeconds(0.1f);
        zombie_first_set();
    }

    /// <summary>
    /// Ten near-identical blocks, one per zombie, each choosing among three states every fixed
    /// step: dying (hit_damage has reached hp), struck (hit flag set) or walking; the blocks differ
    /// only in walk speed and in the last death frame.
    /// </summary>
    void FixedUpdate()
    {
        ////////////////////////////////////// 1   //////////////////////////////////////
        if (zombie_1_1_hp <= zombie_1_1_hit_damage)
        {
            // The death animation ends when the counter passes 34; zombie_1_1_set then pays out
            // score and respawns, and clearing the hit flag afterwards stops the fresh zombie from
            // starting tinted and pushed back.
            if (zombie_1_1_ani_count > 34)
            {
                zombie_1_1_set();
                zombie_1_1_hit_bool = false;
            }
            else
            {
                // While dying, the body slides right by 2 units per fixed step, the same push used
                // for a struck zombie.
                zombie_1_1_obj.transform.position = new Vector3(zombie_1_1_obj.transform.position.x + 2, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);
                // The counter carries on from wherever walking left it, so a zombie killed at
                // count 10 shows frames 10, 12, ... 34; sprite_img therefore needs at least 35
                // entries for this zombie.
                zombie_1_1_SpriteRenderer.sprite  = zombie_1_1_sprite_script.sprite_img[zombie_1_1_ani_count];
                // Two increments per step play every other frame, so the walk and death cycles run
                // at half the frame count.
                zombie_1_1_ani_count++;
                zombie_1_1_ani_count++;
                // Turning the collider off keeps a dying zombie from taking more hits;
                // zombie_1_1_set turns it back on at respawn.
                zombie_1_1_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            // The hit flag is written from outside this script; here it is cleared only on
            // respawn, so a struck zombie stays tinted and keeps sliding right until something
            // else resets it.
            if (zombie_1_1_hit_bool == false)
            {
                zombie_1_1_SpriteRenderer.color = color_1;
                // Walk frames use indices 0 to 24: once the counter passes 24 it wraps to 0, and
                // that step shows no new sprite; an odd start such as 23 goes 23, 25, then wraps.
                if (zombie_1_1_ani_count > 24)
                {
                    zombie_1_1_ani_count = 0;
                }
                else if (zombie_1_1_obj.transform.position.x < 700)
                {
                    // The walk cycle advances only once x is below 700, so a zombie spawned
                    // further right moves without animating until it crosses that line.
                    zombie_1_1_SpriteRenderer.sprite = zombie_1_1_sprite_script.sprite_img[zombie_1_1_ani_count];
                    zombie_1_1_ani_count++;
                    zombie_1_1_ani_count++;
                }
                // Leftward walking stops at x = -110, where the zombie simply stands.
                if (zombie_1_1_obj.transform.position.x > -110)
                {
                    // Speed is 2 times game_manager.tutorial_bool plus 0.01 per fixed step: with
                    // tutorial_bool at 1 it moves 2.01, with 0 it still creeps 0.01.
                    zombie_1_1_obj.transform.position = new Vector3(zombie_1_1_obj.transform.position.x - 2 * game_manager.tutorial_bool - 0.01f, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);
                }
            }
            else
            {
                // Struck but alive: tint reddish and push right by 2 per step instead of walking,
                // with no frame change.
                zombie_1_1_SpriteRenderer.color  = color_07;
                zombie_1_1_obj.transform.position = new Vector3(zombie_1_1_obj.transform.position.x + 2, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 1_2 //////////////////////////////////////
        if (zombie_1_2_hp <= zombie_1_2_hit_damage)
        {
            if (zombie_1_2_ani_count > 34)
            {
                zombie_1_2_set();
                zombie_1_2_hit_bool = false;
            }
            else
            {
                zombie_1_2_obj.transform.position = new Vector3(zombie_1_2_obj.transform.position.x + 2, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);
                zombie_1_2_SpriteRenderer.sprite  = zombie_1_2_sprite_script.sprite_img[zombie_1_2_ani_count];
                zombie_1_2_ani_count++;
                zombie_1_2_ani_count++;
                zombie_1_2_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_1_2_hit_bool == false)
            {
                zombie_1_2_SpriteRenderer.color = color_1;
                if (zombie_1_2_ani_count > 24)
                {
                    zombie_1_2_ani_count = 0;
                }
                else if (zombie_1_2_obj.transform.position.x < 700)
                {
                    zombie_1_2_SpriteRenderer.sprite = zombie_1_2_sprite_script.sprite_img[zombie_1_2_ani_count];
                    zombie_1_2_ani_count++;
                    zombie_1_2_ani_count++;
                }
                if (zombie_1_2_obj.transform.position.x > -110)
                {
                    // Unlike zombie_1_1 there is no extra 0.01, so with tutorial_bool at 0 this
                    // zombie does not move at all.
                    zombie_1_2_obj.transform.position = new Vector3(zombie_1_2_obj.transform.position.x - 2 * game_manager.tutorial_bool, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);
                }
            }
            else
            {
                zombie_1_2_SpriteRenderer.color   = color_07;
                zombie_1_2_obj.transform.position = new Vector3(zombie_1_2_obj.transform.position.x + 2, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 2_1 //////////////////////////////////////
        if (zombie_2_1_hp <= zombie_2_1_hit_damage)
        {
            // Same death sequence as zombie_1_1, ending past frame 34 and respawning through
            // zombie_2_1_set.
            if (zombie_2_1_ani_count > 34)
            {
                zombie_2_1_set();
                zombie_2_1_hit_bool = false;
            }
            else
            {
                zombie_2_1_obj.transform.position = new Vector3(zombie_2_1_obj.transform.position.x + 2, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);
                zombie_2_1_SpriteRenderer.sprite  = zombie_2_1_sprite_script.sprite_img[zombie_2_1_ani_count];
                zombie_2_1_ani_count++;
                zombie_2_1_ani_count++;
                zombie_2_1_BoxCollider2D.enabled  = false;

            }
        }
        else
        {
            if (zombie_2_1_hit_bool == false)
            {
                zombie_2_1_SpriteRenderer.color = color_1;
                if (zombie_2_1_ani_count > 24)
                {
                    zombie_2_1_ani_count = 0;
                }
                else if (zombie_2_1_obj.transform.position.x < 700)
                {
                    zombie_2_1_SpriteRenderer.sprite = zombie_2_1_sprite_script.sprite_img[zombie_2_1_ani_count];
                    zombie_2_1_ani_count++;
                    zombie_2_1_ani_count++;
                }
                if (zombie_2_1_obj.transform.position.x > -110)
                {
                    // The second pair walks at 3 units per step times tutorial_bool, plus the 0.01
                    // creep on this first member only.
                    zombie_2_1_obj.transform.position = new Vector3(zombie_2_1_obj.transform.position.x - 3 * game_manager.tutorial_bool - 0.01f, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);
                }
            }
            else
            {
                zombie_2_1_SpriteRenderer.color   = color_07;
                zombie_2_1_obj.transform.position = new Vector3(zombie_2_1_obj.transform.position.x + 2, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 2_2 //////////////////////////////////////
        if (zombie_2_2_hp <= zombie_2_2_hit_damage)
        {
            if (zombie_2_2_ani_count > 34)
            {
                zombie_2_2_set();
                zombie_2_2_hit_bool = false;
            }
            else
            {
                zombie_2_2_obj.transform.position = new Vector3(zombie_2_2_obj.transform.position.x + 2, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);
                zombie_2_2_SpriteRenderer.sprite  = zombie_2_2_sprite_script.sprite_img[zombie_2_2_ani_count];
                zombie_2_2_ani_count++;
                zombie_2_2_ani_count++;
                zombie_2_2_BoxCollider2D.enabled  = false;

            }
        }
        else
        {
            if (zombie_2_2_hit_bool == false)
            {
                zombie_2_2_SpriteRenderer.color = color_1;
                if (zombie_2_2_ani_count > 24)
                {
                    zombie_2_2_ani_count = 0;
                }
                else if (zombie_2_2_obj.transform.position.x < 700)
                {
                    zombie_2_2_SpriteRenderer.sprite = zombie_2_2_sprite_script.sprite_img[zombie_2_2_ani_count];
                    zombie_2_2_ani_count++;
                    zombie_2_2_ani_count++;
                }
                if (zombie_2_2_obj.transform.position.x > -110)
                {
                    // 3 units per step times tutorial_bool, with no creep when tutorial_bool is 0.
                    zombie_2_2_obj.transform.position = new Vector3(zombie_2_2_obj.transform.position.x - 3 * game_manager.tutorial_bool, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);
                }
            }
            else
            {
                zombie_2_2_SpriteRenderer.color   = color_07;
                zombie_2_2_obj.transform.position = new Vector3(zombie_2_2_obj.transform.position.x + 2, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 3_1 //////////////////////////////////////
        if (zombie_3_1_hp <= zombie_3_1_hit_damage)
        {
            if (zombie_3_1_ani_count > 34)
            {
                zombie_3_1_set();
                zombie_3_1_hit_bool = false;
            }
            else
            {
                zombie_3_1_obj.transform.position = new Vector3(zombie_3_1_obj.transform.position.x + 2, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);
                zombie_3_1_SpriteRenderer.sprite  = zombie_3_1_sprite_script.sprite_img[zombie_3_1_ani_count];
                zombie_3_1_ani_count++;
                zombie_3_1_ani_count++;
                zombie_3_1_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_3_1_hit_bool == false)
            {
                zombie_3_1_SpriteRenderer.color = color_1;
                if (zombie_3_1_ani_count > 24)
                {
                    zombie_3_1_ani_count = 0;
                }
                else if (zombie_3_1_obj.transform.position.x < 700)
                {
                    zombie_3_1_SpriteRenderer.sprite = zombie_3_1_sprite_script.sprite_img[zombie_3_1_ani_count];
                    zombie_3_1_ani_count++;
                    zombie_3_1_ani_count++;
                }
                if (zombie_3_1_obj.transform.position.x > -110)
                {
                    // The third pair shares the second pair's speed of 3; it differs in the hp
                    // formula used by its set methods.
                    zombie_3_1_obj.transform.position = new Vector3(zombie_3_1_obj.transform.position.x - 3 * game_manager.tutorial_bool - 0.01f, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);
                }
            }
            else
            {
                zombie_3_1_SpriteRenderer.color   = color_07;
                zombie_3_1_obj.transform.position = new Vector3(zombie_3_1_obj.transform.position.x + 2, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 3_2 //////////////////////////////////////
        if (zombie_3_2_hp <= zombie_3_2_hit_damage)
        {
            if (zombie_3_2_ani_count > 34)
            {
                zombie_3_2_set();
                zombie_3_2_hit_bool = false;
            }
            else
            {
                zombie_3_2_obj.transform.position = new Vector3(zombie_3_2_obj.transform.position.x + 2, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);
                zombie_3_2_SpriteRenderer.sprite  = zombie_3_2_sprite_script.sprite_img[zombie_3_2_ani_count];
                zombie_3_2_ani_count++;
                zombie_3_2_ani_count++;
                zombie_3_2_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_3_2_hit_bool == false)
            {
                zombie_3_2_SpriteRenderer.color = color_1;
                if (zombie_3_2_ani_count > 24)
                {
                    zombie_3_2_ani_count = 0;
                }
                else if (zombie_3_2_obj.transform.position.x < 700)
                {
                    zombie_3_2_SpriteRenderer.sprite = zombie_3_2_sprite_script.sprite_img[zombie_3_2_ani_count];
                    zombie_3_2_ani_count++;
                    zombie_3_2_ani_count++;
                }
                if (zombie_3_2_obj.transform.position.x > -110)
                {
                    // 3 units per step times tutorial_bool, standing still when that value is 0.
                    zombie_3_2_obj.transform.position = new Vector3(zombie_3_2_obj.transform.position.x - 3 * game_manager.tutorial_bool, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);
                }
            }
            else
            {
                zombie_3_2_SpriteRenderer.color   = color_07;
                zombie_3_2_obj.transform.position = new Vector3(zombie_3_2_obj.transform.position.x + 2, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 4_1 //////////////////////////////////////
        if (zombie_4_1_hp <= zombie_4_1_hit_damage)
        {
            if (zombie_4_1_ani_count > 34)
            {
                zombie_4_1_set();
                zombie_4_1_hit_bool = false;
            }
            else
            {
                zombie_4_1_obj.transform.position = new Vector3(zombie_4_1_obj.transform.position.x + 2, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);
                zombie_4_1_SpriteRenderer.sprite  = zombie_4_1_sprite_script.sprite_img[zombie_4_1_ani_count];
                zombie_4_1_ani_count++;
                zombie_4_1_ani_count++;
                zombie_4_1_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_4_1_hit_bool == false)
            {
                zombie_4_1_SpriteRenderer.color = color_1;
                if (zombie_4_1_ani_count > 24)
                {
                    zombie_4_1_ani_count = 0;
                }
                else if (zombie_4_1_obj.transform.position.x < 700)
                {
                    zombie_4_1_SpriteRenderer.sprite = zombie_4_1_sprite_script.sprite_img[zombie_4_1_ani_count];
                    zombie_4_1_ani_count++;
                    zombie_4_1_ani_count++;
                }
                if (zombie_4_1_obj.transform.position.x > -110)
                {
                    // The fourth pair is the fastest, 4 units per step times tutorial_bool, plus
                    // 0.01 here.
                    zombie_4_1_obj.transform.position = new Vector3(zombie_4_1_obj.transform.position.x - 4 * game_manager.tutorial_bool - 0.01f, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);
                }
            }
            else
            {
                zombie_4_1_SpriteRenderer.color   = color_07;
                zombie_4_1_obj.transform.position = new Vector3(zombie_4_1_obj.transform.position.x + 2, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 4_2 //////////////////////////////////////
        if (zombie_4_2_hp <= zombie_4_2_hit_damage)
        {
            if (zombie_4_2_ani_count > 34)
            {
                zombie_4_2_set();
                zombie_4_2_hit_bool = false;
            }
            else
            {
                zombie_4_2_obj.transform.position = new Vector3(zombie_4_2_obj.transform.position.x + 2, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);
                zombie_4_2_SpriteRenderer.sprite  = zombie_4_2_sprite_script.sprite_img[zombie_4_2_ani_count];
                zombie_4_2_ani_count++;
                zombie_4_2_ani_count++;
                zombie_4_2_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_4_2_hit_bool == false)
            {
                zombie_4_2_SpriteRenderer.color = color_1;
                if (zombie_4_2_ani_count > 24)
                {
                    zombie_4_2_ani_count = 0;
                }
                else if (zombie_4_2_obj.transform.position.x < 700)
                {
                    zombie_4_2_SpriteRenderer.sprite = zombie_4_2_sprite_script.sprite_img[zombie_4_2_ani_count];
                    zombie_4_2_ani_count++;
                    zombie_4_2_ani_count++;
                }
                if (zombie_4_2_obj.transform.position.x > -110)
                {
                    // 4 units per step times tutorial_bool with no creep.
                    zombie_4_2_obj.transform.position = new Vector3(zombie_4_2_obj.transform.position.x - 4 * game_manager.tutorial_bool, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);
                }
            }
            else
            {
                zombie_4_2_SpriteRenderer.color   = color_07;
                zombie_4_2_obj.transform.position = new Vector3(zombie_4_2_obj.transform.position.x + 2, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 5_1 //////////////////////////////////////
        if (zombie_5_1_hp <= zombie_5_1_hit_damage)
        {
            // The fifth pair's death runs two frames longer, ending past 36, so its sprite_img
            // needs at least 37 entries.
            if (zombie_5_1_ani_count > 36)
            {
                zombie_5_1_set();
                zombie_5_1_hit_bool = false;
            }
            else
            {
                zombie_5_1_obj.transform.position = new Vector3(zombie_5_1_obj.transform.position.x + 2, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);
                zombie_5_1_SpriteRenderer.sprite  = zombie_5_1_sprite_script.sprite_img[zombie_5_1_ani_count];
                zombie_5_1_ani_count++;
                zombie_5_1_ani_count++;
                zombie_5_1_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_5_1_hit_bool == false)
            {
                zombie_5_1_SpriteRenderer.color = color_1;
                if (zombie_5_1_ani_count > 24)
                {
                    zombie_5_1_ani_count = 0;
                }
                else if (zombie_5_1_obj.transform.position.x < 700)
                {
                    zombie_5_1_SpriteRenderer.sprite = zombie_5_1_sprite_script.sprite_img[zombie_5_1_ani_count];
                    zombie_5_1_ani_count++;
                    zombie_5_1_ani_count++;
                }
                if (zombie_5_1_obj.transform.position.x > -110)
                {
                    // The fifth pair walks at the first pair's speed of 2, plus 0.01 on this
                    // member.
                    zombie_5_1_obj.transform.position = new Vector3(zombie_5_1_obj.transform.position.x - 2 * game_manager.tutorial_bool - 0.01f, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);
                }
            }
            else
            {
                zombie_5_1_SpriteRenderer.color = color_07;
                zombie_5_1_obj.transform.position = new Vector3(zombie_5_1_obj.transform.position.x + 2, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);
            }
        }

        ////////////////////////////////////// 5_2 //////////////////////////////////////
        if (zombie_5_2_hp <= zombie_5_2_hit_damage)
        {
            // Death ends past frame 36, matching zombie_5_1.
            if (zombie_5_2_ani_count > 36)
            {
                zombie_5_2_set();
                zombie_5_2_hit_bool = false;
            }
            else
            {
                zombie_5_2_obj.transform.position = new Vector3(zombie_5_2_obj.transform.position.x + 2, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);
                zombie_5_2_SpriteRenderer.sprite  = zombie_5_2_sprite_script.sprite_img[zombie_5_2_ani_count];
                zombie_5_2_ani_count++;
                zombie_5_2_ani_count++;
                zombie_5_2_BoxCollider2D.enabled  = false;
            }
        }
        else
        {
            if (zombie_5_2_hit_bool == false)
            {
                zombie_5_2_SpriteRenderer.color = color_1;
                if (zombie_5_2_ani_count > 24)
                {
                    zombie_5_2_ani_count = 0;
                }
                else if (zombie_5_2_obj.transform.position.x < 700)
                {
                    zombie_5_2_SpriteRenderer.sprite = zombie_5_2_sprite_script.sprite_img[zombie_5_2_ani_count];
                    zombie_5_2_ani_count++;
                    zombie_5_2_ani_count++;
                }
                if (zombie_5_2_obj.transform.position.x > -110)
                {
                    // 2 units per step times tutorial_bool, last of the ten blocks.
                    zombie_5_2_obj.transform.position = new Vector3(zombie_5_2_obj.transform.position.x - 2 * game_manager.tutorial_bool, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);
                }
            }
            else
            {
                zombie_5_2_SpriteRenderer.color = color_07;
                zombie_5_2_obj.transform.position = new Vector3(zombie_5_2_obj.transform.position.x + 2, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);
            }
        }
    }

    /// <summary>
    /// Sets all ten zombies for a new wave: each one is reset through its set method, which chooses
    /// hp and lane, and then its x is replaced with a random value inside a range chosen by
    /// tutorial_bool.
    /// </summary>
    public void zombie_first_set()
    {
        // With tutorial_bool at 1 the starting x is drawn from 100 up to 1999; otherwise from 700
        // up to 999, since the integer Random.Range excludes its upper bound.
        if(game_manager.tutorial_bool == 1){
            ran_pos_x   = 100;
            ran_pos_x_2 = 2000;
        }else{
            ran_pos_x   = 700;
            ran_pos_x_2 = 1000;
        }
        // Start resets every hp to 0, so each of the ten set calls
        // below sees 0 <= 0 and adds a kill and 0 score; subtracting 10 first cancels those ten
        // kills.
        game_manager.zombie_kill_count += -10;

        // Zeroing damage before the set call makes the kill check inside it compare against 0, so
        // only a zombie whose hp is already 0 or less gets counted.
        zombie_1_1_hit_damage = 0;
        zombie_1_1_set();
        // Overrides only the x that zombie_1_1_set chose; the y and z from the set call are kept,
        // so the lane survives.
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_1_1_obj.transform.position  = new Vector3(zombie_x_pos, zombie_1_1_obj.transform.position.y, zombie_1_1_obj.transform.position.z);

        zombie_1_2_hit_damage = 0;
        zombie_1_2_set();
        // The same one field, zombie_x_pos, is reused for every zombie because each value is
        // consumed straight away.
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_1_2_obj.transform.position  = new Vector3(zombie_x_pos, zombie_1_2_obj.transform.position.y, zombie_1_2_obj.transform.position.z);

        zombie_2_1_hit_damage = 0;
        zombie_2_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_2_1_obj.transform.position  = new Vector3(zombie_x_pos, zombie_2_1_obj.transform.position.y, zombie_2_1_obj.transform.position.z);

        zombie_2_2_hit_damage = 0;
        zombie_2_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_2_2_obj.transform.position  = new Vector3(zombie_x_pos, zombie_2_2_obj.transform.position.y, zombie_2_2_obj.transform.position.z);

        zombie_3_1_hit_damage = 0;
        zombie_3_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_3_1_obj.transform.position  = new Vector3(zombie_x_pos, zombie_3_1_obj.transform.position.y, zombie_3_1_obj.transform.position.z);

        zombie_3_2_hit_damage = 0;
        zombie_3_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_3_2_obj.transform.position  = new Vector3(zombie_x_pos, zombie_3_2_obj.transform.position.y, zombie_3_2_obj.transform.position.z);

        zombie_4_1_hit_damage = 0;
        zombie_4_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_4_1_obj.transform.position  = new Vector3(zombie_x_pos, zombie_4_1_obj.transform.position.y, zombie_4_1_obj.transform.position.z);

        zombie_4_2_hit_damage = 0;
        zombie_4_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_4_2_obj.transform.position  = new Vector3(zombie_x_pos, zombie_4_2_obj.transform.position.y, zombie_4_2_obj.transform.position.z);

        zombie_5_1_hit_damage = 0;
        zombie_5_1_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_5_1_obj.transform.position  = new Vector3(zombie_x_pos, zombie_5_1_obj.transform.position.y, zombie_5_1_obj.transform.position.z);

        // The last of the ten resets; each one also plays the zombie sound through its set method,
        // so a wave start plays it ten times.
        zombie_5_2_hit_damage = 0;
        zombie_5_2_set();
        zombie_x_pos = Random.Range(ran_pos_x, ran_pos_x_2);
        zombie_5_2_obj.transform.position  = new Vector3(zombie_x_pos, zombie_5_2_obj.transform.position.y, zombie_5_2_obj.transform.position.z);

    }

    /// <summary>
    /// Respawns zombie_1_1: pays out score and a kill if it died, gives it fresh hp, a random walk
    /// frame and a lower-lane position, re-enables its collider and plays the zombie sound; alone
    /// among the ten set methods it also notifies achieve_achieve_script.
    /// </summary>
    void zombie_1_1_set() {
        // The seven friend values are summed and subtracted from 7, then scaled by 200, pushing
        // spawns further right when the sum is lower; with a sum of 3, (7 - 3) * 200 = 800, and
        // with all 7 the offset is 0.
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        // The same death test as FixedUpdate, so a respawn caused by death pays out, while a call
        // made with the zombie still alive only resets it.
        if (zombie_1_1_hp <= zombie_1_1_hit_damage)
        {
            // Score awarded equals the zombie's full hp, since hp is never reduced; at
            // player_level 3 and boss_count 2 that is 26.
            game_manager.game_score += zombie_1_1_hp;
            game_manager.zombie_kill_count++;
            achieve_achieve_script.kill_zombie_chk();
        }
        // hp = 2 * level squared + 2 * boss_count squared; at player_level 3 and boss_count 2,
        // 3*2*3 + 2*2*2 = 18 + 8 = 26, and with both at 0 it is 0, so the zombie counts as dead at
        // once.
        zombie_1_1_hp = game_manager.player_level * 2 * game_manager.player_level + game_manager.boss_count * 2 * game_manager.boss_count;
        zombie_1_1_hit_damage = 0;
        // A random start frame from 0 to 23 keeps the ten zombies out of step with each other; odd
        // values step through odd frames until the next wrap.
        zombie_1_1_ani_count = Random.Range(0, 24);
        // The lower lane draws y from Random.Range(-90, -210); the shared field is overwritten by
        // every set method and read only inside the same call.
        zombie_y_pos_bottom = Random.Range(-90, -210);
        // x is 600 plus the friend offset plus the negated y, so a lower y spawns further right:
        // with offset 800 and y = -150, x = 600 + 800 + 150 = 1550; z is y + 120.
        zombie_1_1_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -1, zombie_y_pos_bottom, zombie_y_pos_bottom+120);
        // Restores hits turned off by the dying branch of FixedUpdate.
        zombie_1_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }
    /// <summary>
    /// Same respawn as zombie_1_1_set but on the upper lane and without the achievement call.
    /// </summary>
    void zombie_1_2_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_1_2_hp <= zombie_1_2_hit_damage)
        {
            game_manager.game_score += zombie_1_2_hp;
            game_manager.zombie_kill_count++;
        }
        zombie_1_2_hp = game_manager.player_level * 2 * game_manager.player_level + game_manager.boss_count * 2 * game_manager.boss_count;
        zombie_1_2_hit_damage = 0;
        zombie_1_2_ani_count = Random.Range(0, 24);
        // The upper lane draws y from 0 to 149.
        zombie_y_pos_bottom = Random.Range(0, 150);
        // Here x adds y itself, since y is not negative; with offset 800 and y = 100, x = 1500,
        // and z is y + 85.
        zombie_1_2_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom, zombie_y_pos_bottom, zombie_y_pos_bottom+85);
        zombie_1_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }

    /// <summary>
    /// Lower-lane respawn for the second pair, which carries extra health from boss_count.
    /// </summary>
    void zombie_2_1_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_2_1_hp <= zombie_2_1_hit_damage)
        {
            game_manager.game_score += zombie_2_1_hp;
            game_manager.zombie_kill_count++;
        }
        // Only the boss term is tripled: at player_level 3 and boss_count 2, 18 + 8 * 3 = 42,
        // which is also the score it later pays.
        zombie_2_1_hp = (game_manager.player_level * 2 * game_manager.player_level) + (game_manager.boss_count * 2 * game_manager.boss_count) * 3;
        zombie_2_1_hit_damage = 0;
        zombie_2_1_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(-90, -210);
        zombie_2_1_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -1, zombie_y_pos_bottom, zombie_y_pos_bottom+120);
        zombie_2_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }
    void zombie_2_2_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_2_2_hp <= zombie_2_2_hit_damage)
        {
            game_manager.game_score += zombie_2_2_hp;
            game_manager.zombie_kill_count++;
        }
        // Same tripled boss term as zombie_2_1: level 3, boss_count 2 gives 42.
        zombie_2_2_hp = (game_manager.player_level * 2 * game_manager.player_level) + (game_manager.boss_count * 2 * game_manager.boss_count) * 3;
        zombie_2_2_hit_damage = 0;
        zombie_2_2_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(0, 150);
        zombie_2_2_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom, zombie_y_pos_bottom, zombie_y_pos_bottom+85);
        zombie_2_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }

    void zombie_3_1_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_3_1_hp <= zombie_3_1_hit_damage)
        {
            game_manager.game_score += zombie_3_1_hp;
            game_manager.zombie_kill_count++;
        }
        // The boss term is doubled for the third pair: level 3, boss_count 2 gives 18 + 16 = 34.
        zombie_3_1_hp = (game_manager.player_level * 2 * game_manager.player_level) + (game_manager.boss_count * 2 * game_manager.boss_count) * 2;
        zombie_3_1_hit_damage = 0;
        zombie_3_1_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(-90, -210);
        zombie_3_1_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -1, zombie_y_pos_bottom, zombie_y_pos_bottom+120);
        zombie_3_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }
    void zombie_3_2_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_3_2_hp <= zombie_3_2_hit_damage)
        {
            game_manager.game_score += zombie_3_2_hp;
            game_manager.zombie_kill_count++;
        }
        // Doubled boss term, matching zombie_3_1.
        zombie_3_2_hp = (game_manager.player_level * 2 * game_manager.player_level) + (game_manager.boss_count * 2 * game_manager.boss_count) * 2;
        zombie_3_2_hit_damage = 0;
        zombie_3_2_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(0, 150);
        zombie_3_2_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom, zombie_y_pos_bottom, zombie_y_pos_bottom+85);
        zombie_3_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }

    /// <summary>
    /// Fourth pair respawn: base hp, but drawn 20 units lower than its lane.
    /// </summary>
    void zombie_4_1_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_4_1_hp <= zombie_4_1_hit_damage)
        {
            game_manager.game_score += zombie_4_1_hp;
            game_manager.zombie_kill_count++;
        }
        zombie_4_1_hp = game_manager.player_level * 2 * game_manager.player_level + game_manager.boss_count * 2 * game_manager.boss_count;
        zombie_4_1_hit_damage = 0;
        zombie_4_1_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(-90, -210);
        // y is lowered by 20 while z still uses the unshifted y + 120, so the shift changes height
        // without changing z.
        zombie_4_1_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -1, zombie_y_pos_bottom-20, zombie_y_pos_bottom+120);
        zombie_4_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }
    void zombie_4_2_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_4_2_hp <= zombie_4_2_hit_damage)
        {
            game_manager.game_score += zombie_4_2_hp;
            game_manager.zombie_kill_count++;
        }
        zombie_4_2_hp = game_manager.player_level * 2 * game_manager.player_level + game_manager.boss_count * 2 * game_manager.boss_count;
        zombie_4_2_hit_damage = 0;
        zombie_4_2_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(0, 150);
        // Upper lane with the same 20-unit drop; x and z still use the unshifted y.
        zombie_4_2_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom, zombie_y_pos_bottom-20, zombie_y_pos_bottom+85);
        zombie_4_2_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }

    /// <summary>
    /// Fifth pair respawn, base hp and unshifted lower lane; its longer death animation is handled
    /// in FixedUpdate.
    /// </summary>
    void zombie_5_1_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_5_1_hp <= zombie_5_1_hit_damage)
        {
            game_manager.game_score += zombie_5_1_hp;
            game_manager.zombie_kill_count++;
        }
        // Base formula, as for the first and fourth pairs: level 3, boss_count 2 gives 26.
        zombie_5_1_hp = game_manager.player_level * 2 * game_manager.player_level + game_manager.boss_count * 2 * game_manager.boss_count;
        zombie_5_1_hit_damage = 0;
        zombie_5_1_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(-90, -210);
        zombie_5_1_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom * -1, zombie_y_pos_bottom, zombie_y_pos_bottom+120);
        zombie_5_1_BoxCollider2D.enabled = true;

        sound_script.sound_singleton.zombie_sound_play();
    }
    /// <summary>
    /// Last respawn method, upper lane and base hp.
    /// </summary>
    void zombie_5_2_set() {
        zombie_x_pos_player_count = (7 - (game_manager.friend_1 + game_manager.friend_2 + game_manager.friend_3 + game_manager.friend_4 + game_manager.friend_5 +
                                game_manager.friend_6 + game_manager.friend_7)) * 200;
        if (zombie_5_2_hp <= zombie_5_2_hit_damage)
        {
            game_manager.game_score += zombie_5_2_hp;
            game_manager.zombie_kill_count++;
        }
        // Base formula: level 3, boss_count 2 gives 26.
        zombie_5_2_hp = game_manager.player_level * 2 * game_manager.player_level + game_manager.boss_count * 2 * game_manager.boss_count;
        zombie_5_2_hit_damage = 0;
        zombie_5_2_ani_count = Random.Range(0, 24);
        zombie_y_pos_bottom = Random.Range(0, 150);
        // 600 plus the friend offset plus y, with z at y + 85, as for the other upper-lane
        // zombies.
        zombie_5_2_obj.transform.position = new Vector3(600 + zombie_x_pos_player_count + zombie_y_pos_bottom, zombie_y_pos_bottom, zombie_y_pos_bottom+85);
        zombie_5_2_BoxCollider2D.enabled = true;

        // The sound plays on every respawn, including the resets made by zombie_first_set.
        sound_script.sound_singleton.zombie_sound_play();
    }
}
