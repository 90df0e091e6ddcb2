// One test for each part of the game, driven the way the runner joins the scripts.
using System;
using System.Linq;
using GooglePlayGames;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test begins from the state GameTest sets up, drives scenes through Host and UnityHost, and
/// then checks the scripts' static fields, PlayerPrefs and the captured console. Many of these
/// values are static, so a test resets the counters it reads before it starts.
/// </summary>
public class GameplayTests : GameTest
{
    [Fact]
    public void Title_picks_language_applies_mute_raises_update_popup_and_tap_signs_in_to_loading()
    {
        // The Korean system language is expected to give sysLanguage 0. A saved SOUND_CHK of 1 is
        // expected to mute the title sound, so its volume reads 0.
        Application.systemLanguage = SystemLanguage.Korean;
        PlayerPrefs.SetInt("SOUND_CHK", 1);
        // The version file served on this machine is what makes update_pop appear within the five
        // seconds waited below.
        ServeVersion("v3");
        Host.Start("zombie_is_coming_title");
        Host.Wait(5);
        Assert.Equal(0, title_script.sysLanguage);
        Assert.Equal(0, Obj("sound_title").GetComponent<AudioSource>().volume);
        Assert.Equal(1, Obj("music_manager").GetComponent<AudioSource>().playCount);
        Assert.True(Obj("update_pop").activeSelf);
        // The popup is closed before tapping, and the title scene is then expected to start
        // sign-in and move on to loading.
        Host.Command("click title_script update_pop_close");
        UnityHost.Tap(0, 0);
        UnityHost.Tap(0, 0);
        // Two taps with no frame between them must still give only one play of the title sound.
        Assert.Equal(1, Obj("sound_title").GetComponent<AudioSource>().playCount);
        // This 0.7 s is the game time allowed for sign-in to set google_login_chk and for the
        // scene to change to loading.
        Host.Wait(0.7f);
        Assert.Equal(1, title_script.google_login_chk);
        Assert.Equal("zombie_is_coming_loading", Host.scene);
    }

    [Fact]
    public void Loading_shows_a_tip_from_the_language_half_and_loads_play()
    {
        // With sysLanguage 1 the tip must come from sprite indices 8 to 15 of the tip sheet.
        title_script.sysLanguage = 1;
        Host.Start("zombie_is_coming_loading");
        // One frame runs Start, which is when the tip sprite has been chosen by the time it is
        // read.
        Host.Step();
        var loading = Host.Find<loading_play_scene>();
        // IndexOf gives -1 for a sprite that is not in the sheet, and that fails the range check
        // as well.
        int tip = Array.IndexOf(loading.tip_sprite_script.sprite_img, loading.tip_SpriteRenderer.sprite);
        Assert.InRange(tip, 8, 15);
        Host.Wait(0.6f);
        Assert.Equal("zombie_is_coming_play", Host.scene);
    }

    [Fact]
    public void Play_setup_loads_progress_raises_zeros_fades_in_and_reports_leaderboards()
    {
        // Only the score and the kill count are saved before the scene starts. The other fields
        // are expected to take their starting values: level 1, damage item 1, and a search time of
        // 1200.
        PlayerPrefs.SetInt("GAME_SCORE", 500);
        PlayerPrefs.SetInt("ZOMBIE_KILL_COUNT", 30);
        PlayFromTitle();
        Assert.Equal(500, game_manager.game_score);
        Assert.Equal(1, game_manager.player_level);
        Assert.Equal(1f, game_manager.item_player_damage);
        Assert.Equal(1200, game_manager.search_full_time);
        Assert.Equal("PLAY", game_manager.game_state);
        Assert.False(Obj("bg_black").activeSelf);
        // Reports() is keyed as "score <leaderboard id>" with the reported value as text, so the
        // striking-power board is expected to receive the player level, 1.
        Assert.Contains("score ZOMBIE_KILL_LEADERBOARD_ID", PlayGamesPlatform.Reports().Keys);
        Assert.Equal("1", PlayGamesPlatform.Reports()["score STRIKING_POWER_LEADERBOARD_ID"]);
    }

    [Fact]
    public void Tap_fires_a_bullet_and_auto_fire_hits_the_boss_with_damage_number_and_effect()
    {
        // damage_count is static and keeps its value from earlier tests, so it is reset first.
        hit_damage_script.damage_count = 0;
        Play(tutorial: 0);
        // Screen 1280 by 720 with one world unit per pixel maps the tap at (740, 360) to world
        // (100, 0), so the bullet is expected between x 100 and 150.
        Host.Command("tap 740 360");
        Assert.InRange(Obj("bullet").transform.position.x, 100, 150);
        Assert.True(WaitFor(() => hit_damage_script.damage_count == 1, 3));
        Assert.True(Obj("num_set").activeSelf);
        Assert.InRange(Obj("hit_effect").transform.position.x, 200 + 150 + 30, 200 + 150 + 200);

        // A shot whose ray meets no collider leaves the auto fire running.
        var origin = Obj("auto_fire_player").transform;
        var home = origin.position;
        // Moving the firing origin to x 5000 makes its ray meet no collider, so the raycast
        // returns a hit whose collider is null.
        origin.position = new Vector3(5000, 0, 0);
        Host.Wait(3);
        origin.position = home;
        hit_damage_script.damage_count = 0;
        Assert.True(WaitFor(() => hit_damage_script.damage_count == 1, 3));
        // Scripts must not throw while the rays miss, or UnityHost.Report would have added the
        // exception here.
        Assert.Empty(UnityHost.errors);
    }

    [Fact]
    public void Zombies_walk_in_die_pay_score_and_a_kill_and_respawn()
    {
        // The default tutorial value of 1 means the tutorial is done, so zombies walk at full
        // speed.
        Play();
        var zombie = Obj("zombie_1_2");
        float x = zombie.transform.position.x;
        Host.Wait(1);
        // In one second zombie_1_2 must move 100 units to the left, checked to one decimal place.
        Assert.Equal(x - 100, zombie.transform.position.x, 1);
        int score = game_manager.game_score, kills = game_manager.zombie_kill_count;
        // A forced hit damage of 1000 kills the zombie within half a second. The kill is then
        // expected to add 2 to the score and 1 to the kill count, and to send the zombie back to x
        // 600 or beyond with its collider enabled again.
        zombie_script.zombie_1_2_hit_damage = 1000;
        Host.Wait(0.5f);
        Assert.Equal(score + 2, game_manager.game_score);
        Assert.Equal(kills + 1, game_manager.zombie_kill_count);
        Assert.True(zombie.transform.position.x >= 600);
        Assert.True(Obj("zombie_1_2").GetComponent<BoxCollider2D>().enabled);
    }

    [Fact]
    public void Zombies_only_creep_while_the_tutorial_is_on()
    {
        // A tutorial value of 0 keeps the tutorial on. zombie_1_1 is then expected to creep 0.5
        // units in one second, to two decimal places, while zombie_1_2 stays where it is.
        Play(tutorial: 0);
        float x11 = Obj("zombie_1_1").transform.position.x, x12 = Obj("zombie_1_2").transform.position.x;
        Host.Wait(1);
        Assert.Equal(x11 - 0.5f, Obj("zombie_1_1").transform.position.x, 2);
        Assert.Equal(x12, Obj("zombie_1_2").transform.position.x);
    }

    [Fact]
    public void Companions_guns_rocket_bomb_and_electric_damage_zombies_or_the_boss()
    {
        // Companions 1, 2, 3, 5 and 6 are owned, and their static damage counters are cleared
        // below because they outlive a test.
        foreach (int i in new[] { 1, 2, 3, 5, 6 }) PlayerPrefs.SetInt("FRIEND_" + i, 1);
        hit_damage_script_f_1.damage_count = hit_damage_script_f_2.damage_count = hit_damage_script_f_3.damage_count = 0;
        hit_damage_script_f_5.damage_count = hit_damage_script_f_6.damage_count = 0;
        Play(tutorial: 0);
        var friend_5_sheet = Host.Find<friend_script>().friend_5_sprite_script;
        friend_5_sheet.sprite_img = friend_5_sheet.sprite_img[..10];
        // Four of the five companions have their firing origins moved out of reach for 8 s, which
        // sends their rays past every collider without any script throwing. They are then put
        // back, and all five counters must rise within 15 s.
        var origins = new[] { 1, 2, 5, 6 }.Select(i => Obj("auto_fire_friend_" + i).transform).ToList();
        var homes = origins.Select(o => o.position).ToList();
        origins.ForEach(o => o.position = new Vector3(5000, 0, 0));
        Host.Wait(8);
        Assert.Empty(UnityHost.errors);
        for (int i = 0; i < origins.Count; i++) origins[i].position = homes[i];
        Assert.True(WaitFor(() => new[] { hit_damage_script_f_1.damage_count, hit_damage_script_f_2.damage_count, hit_damage_script_f_3.damage_count,
            hit_damage_script_f_5.damage_count, hit_damage_script_f_6.damage_count }.All(d => d > 0), 15));

        // The bomb lands near x 0 and the electric field reaches zombies past x -100; no firing row meets these two.
        PlayerPrefs.DeleteAll();
        // PlayerPrefs was cleared, so this second Play loads only companions 4 and 7.
        PlayerPrefs.SetInt("FRIEND_4", 1);
        PlayerPrefs.SetInt("FRIEND_7", 1);
        Play(tutorial: 0);
        // Raised hit points keep both zombies alive until each has taken some damage.
        zombie_script.zombie_2_2_hp = zombie_script.zombie_3_2_hp = 100000;
        Obj("zombie_2_2").transform.position = new Vector3(-105, 240, 0);
        Obj("zombie_3_2").transform.position = new Vector3(60, 25, 0);
        Obj("zombie_3_2").GetComponent<BoxCollider2D>().size = new Vector2(100, 50);
        Assert.True(WaitFor(() => zombie_script.zombie_2_2_hit_damage > 0 && zombie_script.zombie_3_2_hit_damage > 0, 20));
    }

    [Fact]
    public void Boss_flashes_on_a_hit_and_the_air_strike_brings_the_next_boss()
    {
        // The score is set to 10000 so the air strike below can be paid for. The assertions then
        // expect it to cost 500 (10000 - 500 = 9500).
        Play();
        game_manager.game_score = 10000;
        Host.Step();
        var boss = Host.Find<boss_script>();
        // StartCoroutine runs the routine up to its first yield at once, so the boss's green
        // channel has already changed when it is read.
        boss.StartCoroutine(boss.boss_hit_img());
        Assert.NotEqual(1f, boss.boss_set_1_SpriteRenderer.color.g);
        // The strike is expected to mark the boss as dying at once. After 1.5 s the boss must be
        // gone, BOSS_COUNT must be 1, boss set 2 must be active in place of set 1, and the strike
        // effect must sit at x -1500.
        Host.Command("click upgrade_script air_strike_up_click");
        Assert.True(boss_script.boss_dead_ing);
        Assert.Equal(10000 - 500, game_manager.game_score);
        Host.Wait(1.5f);
        Assert.False(boss_script.boss_dead_ing);
        Assert.Equal(1, PlayerPrefs.GetInt("BOSS_COUNT"));
        Assert.Equal(2, boss_script.boss_set_now);
        Assert.True(Obj("boss_set_2").activeSelf);
        Assert.False(Obj("boss_set_1").activeSelf);
        Assert.Equal(0, Obj("air_strike_effect").transform.position.x + 1500);
    }

    [Fact]
    public void Boss_list_reveals_the_beaten_bosses()
    {
        // Two beaten bosses must hide the question mark of boss 2 (alpha 0) and leave boss 3's at
        // alpha 1.
        PlayerPrefs.SetInt("BOSS_COUNT", 2);
        Play();
        Host.Command("click upgrade_script air_strike_ui_open");
        var list = Host.Find<boss_list_script>();
        Assert.Equal(0f, list.boss_list_2_q_mark_image.color.a);
        Assert.Equal(1f, list.boss_list_3_q_mark_image.color.a);
    }

    [Fact]
    public void Upgrade_shop_opens_after_the_tutorial_and_buys_levels()
    {
        // A saved speed level of 0.05 is expected to place speed_lv_1 at local x 20.
        PlayerPrefs.SetInt("GAME_SCORE", 2000);
        PlayerPrefs.SetInt("FRIEND_1", 1);
        PlayerPrefs.SetFloat("ALL_SPEED_LEVEL", 0.05f);
        Play();
        Host.Command("click upgrade_script upgrade_ui_open");
        Assert.Equal("UPGRADE", game_manager.game_state);
        Assert.Equal(20, Obj("speed_lv_1").transform.localPosition.x);
        Host.Command("click upgrade_script player_up_click");
        Host.Command("click upgrade_script friend_1_up_click");
        // One player level costs 400 and one companion 1 level costs 490, leaving 2000 - 400 - 490
        // = 1110. Each bought level is saved as level 2.
        Assert.Equal(2000 - 400 - 490, game_manager.game_score);
        Assert.Equal(2, PlayerPrefs.GetInt("PLAYER_LEVEL"));
        Assert.Equal(2, PlayerPrefs.GetInt("FRIEND_1_LEVEL"));
    }

    [Fact]
    public void Upgrade_shop_stays_shut_in_the_tutorial_and_hides_unaffordable_buys()
    {
        // With the tutorial on, opening the shop must leave the state at PLAY. The buy button is
        // hidden, and a click on it must change neither the score nor PLAYER_LEVEL.
        Play(tutorial: 0);
        Host.Command("click upgrade_script upgrade_ui_open");
        Assert.Equal("PLAY", game_manager.game_state);
        Assert.False(Obj("player_up_btn").activeSelf);
        Host.Command("click upgrade_script player_up_click");
        Assert.Equal(0, game_manager.game_score);
        Assert.False(PlayerPrefs.HasKey("PLAYER_LEVEL"));
        Assert.Contains("Button hidden: player_up_btn", log.ToString());
    }

    [Fact]
    public void Search_gauge_fills_then_the_box_finds_a_saved_item()
    {
        // A saved full time of 300 must keep the search box hidden at 3.5 s and show it by 4.1 s.
        PlayerPrefs.SetInt("SEARCH_FULL_TIME", 300);
        Play();
        Host.Wait(3.5f);
        Assert.False(Obj("search_box").activeSelf);
        Host.Wait(0.6f);
        Assert.True(Obj("search_box").activeSelf);
        Host.Command("click searching_script search_open");
        Assert.Equal("SEARCH", game_manager.game_state);
        // Seven wielders times three stats give 21 item keys, and opening the box must save
        // exactly one of them.
        var saved = new[] { "PLAYER", "FRIEND_1", "FRIEND_2", "FRIEND_3", "FRIEND_4", "FRIEND_5", "FRIEND_6" }
            .SelectMany(w => new[] { "DAMAGE", "SPEED", "CRI_CHANCE" }.Select(k => "ITEM_" + w + "_" + k)).Where(PlayerPrefs.HasKey).ToList();
        Assert.Single(saved);
        // A field name is its key in lower case, so ITEM_PLAYER_DAMAGE is read from
        // item_player_damage. Convert.ToSingle lets the same check work whether the field holds an
        // int or a float.
        var field = typeof(game_manager).GetField(saved[0].ToLower());
        Assert.Equal(Convert.ToSingle(field.GetValue(null)), PlayerPrefs.GetFloat(saved[0]));
        // Escape is expected to close the box and return the state to PLAY.
        Host.Command("key escape");
        Assert.Equal("PLAY", game_manager.game_state);
        Assert.False(Obj("search_box").activeSelf);
    }

    [Fact]
    public void Inventory_shows_held_items_and_hides_empty_slots()
    {
        // The assertions pair slot 1 with the damage item and slot 3 with the critical-chance
        // item. Slots with no saved item must stay hidden.
        PlayerPrefs.SetFloat("ITEM_PLAYER_DAMAGE", 1.2f);
        PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE", 5);
        Play();
        Host.Command("click inven_script inven_open");
        Assert.Equal("INVEN", game_manager.game_state);
        Assert.True(Obj("player_item_1").activeSelf);
        Assert.False(Obj("player_item_2").activeSelf);
        Assert.True(Obj("friend_1_item_3").activeSelf);
        Assert.False(Obj("friend_1_item_1").activeSelf);
    }

    [Fact]
    public void Options_switch_sound_sign_out_show_rankings_and_delete_the_save()
    {
        PlayFromTitle();
        Host.Command("click option_script option_open");
        // One press of each switch from a fresh save must store 1 and silence its AudioSource.
        Host.Command("click option_script music_on_off");
        Host.Command("click option_script sound_on_off");
        Assert.Equal(1, PlayerPrefs.GetInt("MUSIC_CHK"));
        Assert.Equal(1, PlayerPrefs.GetInt("SOUND_CHK"));
        Assert.Equal(0, Obj("music_manager").GetComponent<AudioSource>().volume);
        Assert.Equal(0, Obj("sound_manager").GetComponent<AudioSource>().volume);
        Host.Command("click option_script ranking_view");
        Host.Command("click option_script archive_view");
        Assert.Contains("Play Games score list:", log.ToString());
        Assert.Contains("Play Games achievement list:", log.ToString());
        // Signing out through the option panel must clear the platform's authenticated flag.
        Host.Command("click option_script login_on_off");
        Assert.False(PlayGamesPlatform.Instance.authenticated);
        // Deleting the save must clear PlayerPrefs and return to the title within 1.1 s. A new run
        // from the title must then start again with no kills.
        Host.Command("click option_script delete_save");
        Host.Wait(1.1f);
        Assert.False(PlayerPrefs.HasKey("MUSIC_CHK"));
        Assert.Equal("zombie_is_coming_title", Host.scene);
        PlayFromTitle();
        Assert.Equal("zombie_is_coming_play", Host.scene);
        Assert.Equal(0, game_manager.zombie_kill_count);
    }

    [Fact]
    public void Achievements_are_reported_once_each()
    {
        PlayFromTitle();
        // Each counter is set to exactly its threshold before the checks are run by hand.
        game_manager.boss_count = 10;
        game_manager.zombie_kill_count = 100;
        game_manager.player_level = 50;
        var achieve = Host.Find<achieve_script>();
        achieve.kill_zombie_chk();
        achieve.level_50_power_chk();
        var reports = PlayGamesPlatform.Reports();
        Assert.Contains("achievement ACHIEVEMENT_ID_BOSS_10", reports.Keys);
        Assert.Contains(reports.Keys, k => k.Contains("KILL") && k.Contains("100"));
        Assert.Contains(reports.Keys, k => k.Contains("PLAYER_LEVEL_50"));
        Assert.Contains(reports.Keys, k => k.Contains("500"));
        // The boss achievement must also leave a saved flag in PlayerPrefs.
        Assert.Equal(1, PlayerPrefs.GetInt("boss_10_SAVE"));
        // This counts the achievement report lines so far. After the scene is reloaded from the
        // same save, running the kill check again must add none.
        int lines = log.ToString().Split('\n').Count(l => l.Contains("report achievement"));
        Play();
        Host.Find<achieve_script>().kill_zombie_chk();
        Assert.Equal(lines, log.ToString().Split('\n').Count(l => l.Contains("report achievement")));
    }

    [Fact]
    public void Cloud_save_then_load_brings_the_same_progress_back()
    {
        PlayFromTitle();
        game_manager.game_score = 1234;
        game_manager.friend_3_level = 7;
        game_manager.item_friend_2_speed = 0.05f;
        game_manager.item_att_2_count = 3;
        Host.Command("click cloudsave_script cloud_save");
        // The progress is changed after the cloud save and PlayerPrefs is emptied. Only the cloud
        // load can then bring back the saved values, which it must do, and return to the title
        // within 0.2 s.
        game_manager.game_score = 1;
        game_manager.item_att_2_count = 0;
        PlayerPrefs.DeleteAll();
        Host.Command("click cloudsave_script cloud_load");
        Host.Wait(0.2f);
        Assert.Equal(1234, game_manager.game_score);
        Assert.Equal(7, PlayerPrefs.GetInt("FRIEND_3_LEVEL"));
        Assert.Equal(0.05f, PlayerPrefs.GetFloat("ITEM_FRIEND_2_SPEED"));
        Assert.Equal(3, PlayerPrefs.GetInt("ITEM_ATT_2_COUNT"));
        Assert.Equal("zombie_is_coming_title", Host.scene);
    }

    [Fact]
    public void Back_key_closes_a_panel_and_toggles_the_exit_popup()
    {
        Play();
        Host.Command("click option_script option_open");
        // The stub clears Input.key at the end of each frame, so each escape command counts for
        // one frame only. The first escape must close the option panel, and later ones must open
        // and close end_pop in turn.
        Host.Command("key escape");
        Assert.Equal("PLAY", game_manager.game_state);
        Host.Wait(0.3f);
        Host.Command("key escape");
        Assert.Equal("END_POP", game_manager.game_state);
        Assert.True(Obj("end_pop").activeSelf);
        Host.Wait(0.3f);
        Host.Command("key escape");
        Assert.Equal("PLAY", game_manager.game_state);
        Assert.False(Obj("end_pop").activeSelf);
        Host.Command("click end_pop end_pop_open");
        // Command is expected to return false for the popup's yes button.
        Assert.False(Host.Command("click end_pop end_pop_yes"));
    }

    [Fact]
    public void Interstitial_ad_needs_six_companions_and_the_one_in_five_roll()
    {
        // With five companions, 30 calls must never show the interstitial ad.
        for (int i = 1; i <= 5; i++) PlayerPrefs.SetInt("FRIEND_" + i, 1);
        Play();
        for (int i = 0; i < 30; i++) Host.Find<admob_script>().show_admob();
        Assert.DoesNotContain("Interstitial ad shown", log.ToString());
        PlayerPrefs.SetInt("FRIEND_6", 1);
        // Owning a sixth companion must allow the ad. With a one-in-five chance per call, 30 calls
        // would all miss only about 0.8^30 ≈ 0.12% of the time, and the fixed seed of 7 makes each
        // run repeat the same result.
        Play();
        for (int i = 0; i < 30; i++) Host.Find<admob_script>().show_admob();
        Assert.Contains("Interstitial ad shown", log.ToString());
    }
}
