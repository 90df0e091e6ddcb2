/*
 * Reports Google Play achievements for squad levels, total attack power, bosses beaten and zombies
 * killed, and records each granted one as a 0/1 flag in PlayerPrefs. Start loads every flag into a
 * field once. The two public checks compare game_manager's counters against fixed thresholds and
 * report only achievements whose field is still 0. Both checks do nothing unless
 * title_script.google_login_chk is 1. A success callback writes the flag to PlayerPrefs but not to
 * the field, so a field sees a new grant only after Start runs again.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms; // Social API 를 사용하기 위해 추가

/// <summary>
/// Unity component. The flag fields let each check skip achievements already saved, and the scratch
/// fields hold the values summed into the attack-power total.
/// </summary>
public class achieve_script : MonoBehaviour {
    //업적 조건 체크 시 지속 체크방지
    int friend_7_att, friend_7_damage;
    int friend_6_att, friend_6_damage;
    int friend_5_att, friend_5_damage;
    int friend_4_att, friend_4_damage;
    int friend_3_att, friend_3_damage;
    int friend_2_att, friend_2_damage;
    int friend_1_att, friend_1_damage;
    int player_att, player_damage;
    /// <summary>
    /// Sum of the eight *_att values. It is compared against the power thresholds from 500 to
    /// 50000.
    /// </summary>
    int striking_power_total;
    //좀비킬수
    int kill_count_save_1000000;
    int kill_count_save_500000;
    int kill_count_save_100000;
    int kill_count_save_50000;
    int kill_count_save_10000;
    int kill_count_save_5000;
    int kill_count_save_2000;
    int kill_count_save_1000; 
    int kill_count_save_500;
    int kill_count_save_100;
    //레벨50
    int friend_7_level_50_save;
    int friend_6_level_50_save;
    int friend_5_level_50_save;
    int friend_4_level_50_save;
    int friend_3_level_50_save;
    int friend_2_level_50_save;
    int friend_1_level_50_save;
    int player_level_50_save;

    //공격력
    int striking_power_total_save_50000;
    int striking_power_total_save_40000;
    int striking_power_total_save_30000;
    int striking_power_total_save_20000;
    int striking_power_total_save_10000;
    int striking_power_total_save_5000;
    int striking_power_total_save_1000;
    int striking_power_total_save_500;
    //보스
    int boss_10_save;
    int boss_20_save;
    int boss_30_save;
    int boss_40_save;
    int boss_50_save;


    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a key never saved, so on a fresh install every achievement
    /// counts as not yet granted. These keys must match the keys the report callbacks write,
    /// including their mixed case.
    /// </summary>
    void Start() {

        //업적 조건 체크
        kill_count_save_1000000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_1000000");
        kill_count_save_500000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_500000");
        kill_count_save_100000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_100000");
        kill_count_save_50000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_50000");
        kill_count_save_10000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_10000");
        kill_count_save_5000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_5000");
        kill_count_save_2000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_2000");
        kill_count_save_1000 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_1000");
        kill_count_save_500 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_500");
        kill_count_save_100 = PlayerPrefs.GetInt("KILL_COUNT_SAVE_100");

        //레벨50
        friend_7_level_50_save = PlayerPrefs.GetInt("friend_7_level_50_SAVE");
        friend_6_level_50_save = PlayerPrefs.GetInt("friend_6_level_50_SAVE");
        friend_5_level_50_save = PlayerPrefs.GetInt("friend_5_level_50_SAVE");
        friend_4_level_50_save = PlayerPrefs.GetInt("friend_4_level_50_SAVE");
        friend_3_level_50_save = PlayerPrefs.GetInt("friend_3_level_50_SAVE");
        friend_2_level_50_save = PlayerPrefs.GetInt("friend_2_level_50_SAVE");
        friend_1_level_50_save = PlayerPrefs.GetInt("friend_1_level_50_SAVE");
        player_level_50_save = PlayerPrefs.GetInt("player_level_50_SAVE");

        //공격력
        striking_power_total_save_50000 = PlayerPrefs.GetInt("striking_power_total_SAVE_50000");
        striking_power_total_save_40000 = PlayerPrefs.GetInt("striking_power_total_SAVE_40000");
        striking_power_total_save_30000 = PlayerPrefs.GetInt("striking_power_total_SAVE_30000");
        striking_power_total_save_20000 = PlayerPrefs.GetInt("striking_power_total_SAVE_20000");
        striking_power_total_save_10000 = PlayerPrefs.GetInt("striking_power_total_SAVE_10000");
        striking_power_total_save_5000 = PlayerPrefs.GetInt("striking_power_total_SAVE_5000");
        striking_power_total_save_1000 = PlayerPrefs.GetInt("striking_power_total_SAVE_1000");
        striking_power_total_save_500 = PlayerPrefs.GetInt("striking_power_total_SAVE_500");

        boss_10_save = PlayerPrefs.GetInt("boss_10_SAVE");
        boss_20_save = PlayerPrefs.GetInt("boss_20_SAVE");
        boss_30_save = PlayerPrefs.GetInt("boss_30_SAVE");
        boss_40_save = PlayerPrefs.GetInt("boss_40_SAVE");
        boss_50_save = PlayerPrefs.GetInt("boss_50_SAVE");
        
    }
    
    //분대원 레벨 50에 도달시 업적 체크
    public void level_50_power_chk() {
        // Recomputes total attack power and then reports level-50 and power achievements. Without
        // a login value of 1 nothing is computed or reported, and no flag is written, so the
        // achievements can still be granted on a later call.
        if (title_script.google_login_chk == 1) {
            //업적 체크 ( 분대원 레벨 체크(B),누적공격력 체크(A))
            friend_7_damage = (int)Mathf.Round(game_manager.friend_7_level * game_manager.friend_7_level * 0.4f + 0.2f);
            // Each boss beaten adds 10% of the base plus 0.3. With a base of 1000 and boss_count
            // 10 this gives 1000 + 1000 + 3 = 2003. No item multiplier is applied to friend 7.
            friend_7_att = (int)Mathf.Round(friend_7_damage + friend_7_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f);

            // The other members follow the same pattern with their own coefficients. Friend 6 at
            // level 10 gives round(100 * 0.3 + 10) = 40.
            friend_6_damage = (int)Mathf.Round(game_manager.friend_6_level * game_manager.friend_6_level * 0.3f + game_manager.friend_6_level);
            // The bonus sum is multiplied by game_manager.item_friend_6_damage before rounding.
            // With no bosses, a multiplier of 1.5 turns 40 into 60.
            friend_6_att = (int)Mathf.Round((friend_6_damage + friend_6_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_6_damage);

            // Friend 5 at level 10 gives round(100 * 0.7 + 50) = 120.
            friend_5_damage = (int)Mathf.Round(game_manager.friend_5_level * game_manager.friend_5_level * 0.7f + game_manager.friend_5_level * 5);
            friend_5_att = (int)Mathf.Round((friend_5_damage + friend_5_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_5_damage);

            // Friend 4 at level 10 gives round(100 * 0.8 + 50) = 130.
            friend_4_damage = (int)Mathf.Round(game_manager.friend_4_level * game_manager.friend_4_level * 0.8f + game_manager.friend_4_level * 5);
            friend_4_att = (int)Mathf.Round((friend_4_damage + friend_4_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_4_damage);

            // Friend 3 has no fractional coefficient, so level 10 gives 100 + 100 = 200.
            friend_3_damage = (int)Mathf.Round(game_manager.friend_3_level * game_manager.friend_3_level + game_manager.friend_3_level * 10);
            friend_3_att = (int)Mathf.Round((friend_3_damage + friend_3_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_3_damage);

            friend_2_damage = (int)Mathf.Round(game_manager.friend_2_level * game_manager.friend_2_level * 0.3f + game_manager.friend_2_level);
            friend_2_att = (int)Mathf.Round((friend_2_damage + friend_2_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_2_damage);

            // Friend 1 at level 10 gives round(100 * 0.5 + 10) = 60.
            friend_1_damage = (int)Mathf.Round(game_manager.friend_1_level * game_manager.friend_1_level * 0.5f + game_manager.friend_1_level);
            friend_1_att = (int)Mathf.Round((friend_1_damage + friend_1_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_friend_1_damage);

            // The player uses the same base formula as friend 7, but its share is scaled by
            // game_manager.item_player_damage.
            player_damage = (int)Mathf.Round(game_manager.player_level * game_manager.player_level * 0.4f + 0.2f);
            player_att = (int)Mathf.Round((player_damage + player_damage * game_manager.boss_count * 0.1f + game_manager.boss_count * 0.3f) * game_manager.item_player_damage);

            // When game_manager.friend_N is 0, that member adds nothing to the total whatever its
            // level. The player's share is never zeroed.
            if (game_manager.friend_1 == 0) {
                friend_1_att = 0;
            }
            if (game_manager.friend_2 == 0) {
                friend_2_att = 0;
            }
            if (game_manager.friend_3 == 0) {
                friend_3_att = 0;
            }
            if (game_manager.friend_4 == 0) {
                friend_4_att = 0;
            }
            if (game_manager.friend_5 == 0) {
                friend_5_att = 0;
            }
            if (game_manager.friend_6 == 0) {
                friend_6_att = 0;
            }
            if (game_manager.friend_7 == 0) {
                friend_7_att = 0;
            }


            // If the player contributes 2003 and every member share is 0, the total is 2003. That
            // meets the 500 and 1000 power thresholds below.
            striking_power_total = friend_7_att + friend_6_att + friend_5_att + friend_4_att + friend_3_att + friend_2_att + friend_1_att + player_att;


            //업적 (모든 분대원 레벨 50 보상)
            if (game_manager.friend_7_level == 50 && friend_7_level_50_save == 0) {
                // Progress 100.0f unlocks the achievement in one report. The callback saves the
                // flag only when success is true, so a failed report is attempted again on the
                // next call.
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_7_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_7_level_50_SAVE", 1);
                    }
                });
            }
            if (game_manager.friend_6_level == 50 && friend_6_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_6_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_6_level_50_SAVE", 1);
                    }
                });
            }
            if (game_manager.friend_5_level == 50 && friend_5_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_5_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_5_level_50_SAVE", 1);
                    }
                });
            }
            if (game_manager.friend_4_level == 50 && friend_4_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_4_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_4_level_50_SAVE", 1);
                    }
                });
            }
            if (game_manager.friend_3_level == 50 && friend_3_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_3_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_3_level_50_SAVE", 1);
                    }
                });
            }
            if (game_manager.friend_2_level == 50 && friend_2_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_2_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_2_level_50_SAVE", 1);
                    }
                });
            }
            if (game_manager.friend_1_level == 50 && friend_1_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_FRIEND_1_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("friend_1_level_50_SAVE", 1);
                    }
                });
            }
            // The player's own level-50 achievement follows the same pattern with its own key.
            if (game_manager.player_level == 50 && player_level_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_PLAYER_LEVEL_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("player_level_50_SAVE", 1);
                    }
                });
            }

            // The power checks are independent ifs, not else-ifs, so one call can report several
            // tiers. A total of 12000 with no flags set reports 10000, 5000, 1000 and 500.
            if (striking_power_total >= 50000 && striking_power_total_save_50000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_50000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_50000", 1);
                    }
                });

            }
            if (striking_power_total >= 40000 && striking_power_total_save_40000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_40000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_40000", 1);
                    }
                });
            }
            if (striking_power_total >= 30000 && striking_power_total_save_30000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_30000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_30000", 1);
                    }
                });
            }
            if (striking_power_total >= 20000 && striking_power_total_save_20000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_20000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_20000", 1);
                    }
                });
            }
            if (striking_power_total >= 10000 && striking_power_total_save_10000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_10000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_10000", 1);
                    }
                });
            }
            if (striking_power_total >= 5000 && striking_power_total_save_5000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_5000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_5000", 1);
                    }
                });
            }
            if (striking_power_total >= 1000 && striking_power_total_save_1000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_1000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_1000", 1);
                    }
                });
            }
            // This is the lowest tier, so a total under 500 reports no power achievement.
            if (striking_power_total >= 500 && striking_power_total_save_500 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_POWER_500", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("striking_power_total_SAVE_500", 1);
                    }
                });
            }
        }
    }

    /// <summary>
    /// Reports boss and zombie-kill achievements straight from game_manager.boss_count and
    /// game_manager.zombie_kill_count, computing nothing first. It has the same login gate as
    /// level_50_power_chk.
    /// </summary>
    public void kill_zombie_chk() {
        if (title_script.google_login_chk == 1) {
            //보스 처치 업적
            if (game_manager.boss_count >= 10 && boss_10_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_10", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("boss_10_SAVE", 1);
                    }
                });
            }
            if (game_manager.boss_count >= 20 && boss_20_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_20", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("boss_20_SAVE", 1);
                    }
                });
            }
            if (game_manager.boss_count >= 30 && boss_30_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_30", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("boss_30_SAVE", 1);
                    }
                });
            }
            if (game_manager.boss_count >= 40 && boss_40_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_40", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("boss_40_SAVE", 1);
                    }
                });
            }
            // The highest boss tier. At 50 or more bosses, all five boss checks can report in the
            // same call.
            if (game_manager.boss_count >= 50 && boss_50_save == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_BOSS_50", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("boss_50_SAVE", 1);
                    }
                });
            }
            //누적 좀비 처치 업적 최상위 처치 목록만 높잡게 만듬
            if (game_manager.zombie_kill_count >= 1000000 && kill_count_save_1000000 == 0) {

                // The kill tiers form an else-if chain starting here, so each call reports at most
                // one: the largest threshold reached whose flag is 0. With 12000 kills and no
                // flags, only 10000 is reported. The 5000 tier is reported on a call made after
                // the 10000 flag has been loaded as 1.
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_1000000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_1000000", 1);
                    }
                });

            }
            else if (game_manager.zombie_kill_count >= 500000 && kill_count_save_500000 == 0) {

                Social.ReportProgress("ACHIEVEMENT_ID_KILL_500000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_500000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 100000 && kill_count_save_100000 == 0) {

                Social.ReportProgress("ACHIEVEMENT_ID_KILL_100000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_100000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 50000 && kill_count_save_50000 == 0) {

                Social.ReportProgress("ACHIEVEMENT_ID_KILL_50000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_50000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 10000 && kill_count_save_10000 == 0) {
                // For this tier to be reached, either kills are below 50000, or every higher tier
                // that is reached already has its flag loaded as 1.
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_10000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_10000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 5000 && kill_count_save_5000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_5000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_5000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 2000 && kill_count_save_2000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_2000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_2000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 1000 && kill_count_save_1000 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_1000", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_1000", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 500 && kill_count_save_500 == 0) {
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_500", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_500", 1);
                    }
                });
            }
            else if (game_manager.zombie_kill_count >= 100 && kill_count_save_100 == 0) {
                // This is the last tier. Below 100 kills, or once every reached tier is flagged,
                // the chain reports nothing.
                Social.ReportProgress("ACHIEVEMENT_ID_KILL_100", 100.0f, (bool success) => {
                    // 업적 해금에 성공한 경우 true, 실패한 경우 false
                    if (success) {
                        PlayerPrefs.SetInt("KILL_COUNT_SAVE_100", 1);
                    }
                });
            }
        }
    }
}
