/*
 * Saves game progress to one Play Games saved game and loads it back. SaveGame copies
 * game_manager's static values into a SaveData, serializes it with BinaryFormatter, then opens the
 * saved game, reads it, and commits the new bytes with updated metadata only after a successful
 * read. LoadGame opens and reads the same saved game, deserializes it through a binder that
 * accepts only the SaveData type name, copies the values into game_manager and PlayerPrefs, then
 * reloads the title scene after a short delay. Each step after the open runs inside a Play Games
 * callback, and a non-success status ends the chain without feedback. currentGame holds the
 * metadata from the latest successful open, which the write step needs.
 */
using System;
using System.Collections;
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine.SceneManagement;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

// 세이브 스크립트
[System.Serializable]
public class SaveData {
    /// <summary>
    /// Filled from game_manager.tutorial_bool, boss_count, game_score, search_full_time and
    /// zombie_kill_count in SaveGame and written back to them in LoadGame; BinaryFormatter stores
    /// each field by name, so renaming or retyping one changes how existing saves map onto it.
    /// </summary>
    public int t_b;
    public int b_c;
    public int g_s;
    public int s_f_t;
    public int k_z;

    /// <summary>
    /// Copied to and from game_manager.friend_1 through friend_7.
    /// </summary>
    public int f_1;
    public int f_2;
    public int f_3;
    public int f_4;
    public int f_5;
    public int f_6;
    public int f_7;
    
    /// <summary>
    /// p_l holds player_level; f_1_l to f_7_l hold the seven companion levels.
    /// </summary>
    public int p_l;
    public int f_1_l;
    public int f_2_l;
    public int f_3_l;
    public int f_4_l;
    public int f_5_l;
    public int f_6_l;
    public int f_7_l;
    
    /// <summary>
    /// Filled from all_speed_level, a float like the speed and damage groups below.
    /// </summary>
    public float a_s;

    /// <summary>
    /// Player plus six companion speed values; this group and the damage and critical-chance groups
    /// below have no seventh companion entry.
    /// </summary>
    public float p_s;
    public float f_1_s;
    public float f_2_s;
    public float f_3_s;
    public float f_4_s;
    public float f_5_s;
    public float f_6_s;

    public float p_d;
    public float f_1_d;
    public float f_2_d;
    public float f_3_d;
    public float f_4_d;
    public float f_5_d;
    public float f_6_d;

    /// <summary>
    /// Critical-chance values are ints, unlike the float speed and damage groups above.
    /// </summary>
    public int p_c;
    public int f_1_c;
    public int f_2_c;
    public int f_3_c;
    public int f_4_c;
    public int f_5_c;
    public int f_6_c;

    /// <summary>
    /// Filled from item_att_2_count and item_spd_2_count in SaveGame and written back to them in
    /// LoadGame.
    /// </summary>
    public int item_a;
    public int item_s;


    // 데이터를 바이너리 형식으로 변환
    public static byte[] ToBytes(SaveData data) {
        // Serializes the object into a new MemoryStream and returns a copy of its contents;
        // ToArray runs before the using block disposes the stream.
        BinaryFormatter bf = new BinaryFormatter();
        using (MemoryStream ms = new MemoryStream()) {
            bf.Serialize(ms, data);
            return ms.ToArray();
        }
    }

    // 바이너리 데이터를 SaveData 객체로 변환
    public static SaveData FromBytes(byte[] data) {
        using (MemoryStream ms = new MemoryStream()) {
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new SaveDataBinder();
            // Write leaves the position at the end of the stream, so the Seek back to 0 is needed
            // or Deserialize would start reading past the data.
            ms.Write(data, 0, data.Length);
            ms.Seek(0, SeekOrigin.Begin);
            // Throws SerializationException if the binder rejects a type name or the bytes are not
            // a valid stream, and the cast throws if the root object is not a SaveData; LoadGame
            // catches either and logs it.
            SaveData saveData = (SaveData)bf.Deserialize(ms);
            return saveData;
        }
    }

    // SaveData 외의 타입은 역직렬화하지 않는다
    sealed class SaveDataBinder : SerializationBinder {
        /// <summary>
        /// Compares only the type name with SaveData's full name; assemblyName is ignored, so a
        /// stream from a different assembly name still binds when the type name matches. Every
        /// other name throws.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName) {
            if (typeName == typeof(SaveData).FullName) {
                return typeof(SaveData);
            }
            throw new SerializationException("Unexpected type: " + typeName);
        }
    }
}

public class cloudsave_script : MonoBehaviour
{
    // 구글 클라우드 저장하기에 어떤 데이타가 저장되어있는지 확인하는 변수
    private ISavedGameMetadata currentGame;

    // 데이타 확인 팝업
    public GameObject data_chk_pop_obj;

    /// <summary>
    /// Opens the named saved game, allowing a cached copy; when the plugin finds conflicting
    /// versions it keeps the one with the longest played time before calling callback.
    /// </summary>
    void ReadSaveGame(string filename, System.Action<SavedGameRequestStatus, ISavedGameMetadata> callback) {
        ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
        savedGameClient.OpenWithAutomaticConflictResolution(filename, DataSource.ReadCacheOrNetwork, ConflictResolutionStrategy.UseLongestPlaytime, callback);
    }
    void WriteSaveGame(ISavedGameMetadata game, byte[] savedData, System.Action<SavedGameRequestStatus, ISavedGameMetadata> callback) {
        SavedGameMetadataUpdate.Builder builder = new SavedGameMetadataUpdate.Builder();
        // The new played time is the total played minutes plus one: a TotalTimePlayed of 1 hour 5
        // minutes is 65 minutes, so the update sets 66 minutes. The description carries the local
        // time of the save.
        SavedGameMetadataUpdate updatedMetadata = builder.WithUpdatedPlayedTime(TimeSpan.FromMinutes(game.TotalTimePlayed.TotalMinutes + 1)).WithUpdatedDescription("Saved at: " + DateTime.Now).Build();

        ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
        // CommitUpdate takes the metadata returned by an open, which is why SaveGame passes
        // currentGame from its open callback.
        savedGameClient.CommitUpdate(game, updatedMetadata, savedData, callback);
    }

    /// <summary>
    /// Runs as three chained callbacks declared in reverse order: callback handles the open and
    /// starts the read, and readBinaryCallback starts WriteSaveGame. The bytes read are ignored;
    /// the read only gates the write.
    /// </summary>
    public void SaveGame() {
        print("savegame");

        // 파일을 연 뒤에 쓸 데이터
        byte[] saved_bytes = null;

        System.Action<SavedGameRequestStatus, ISavedGameMetadata> OpenCallback = (status, game) => {
        };

        System.Action<SavedGameRequestStatus, byte[]> readBinaryCallback = (status, data) => {
            if (status == SavedGameRequestStatus.Success) {
                // 파일을 읽은 다음 데이터를 쓰기
                WriteSaveGame(currentGame, saved_bytes, OpenCallback);
            }
        };

        // currentGame is set here on a successful open and used by readBinaryCallback; a failed
        // open leaves it unchanged and stops the save.
        System.Action<SavedGameRequestStatus, ISavedGameMetadata> callback = (status, game) => {
            if (status == SavedGameRequestStatus.Success) {
                currentGame = game;
                PlayGamesPlatform.Instance.SavedGame.ReadBinaryData(game, readBinaryCallback);
            }
        };



        // Snapshot of game_manager's static values at call time; changes made after this line are
        // not part of this save.
        SaveData save_data = new SaveData() {
            t_b = game_manager.tutorial_bool,
            b_c = game_manager.boss_count,
            g_s = game_manager.game_score,
            s_f_t = game_manager.search_full_time,
            k_z = game_manager.zombie_kill_count,

            f_1 = game_manager.friend_1,
            f_2 = game_manager.friend_2,
            f_3 = game_manager.friend_3,
            f_4 = game_manager.friend_4,
            f_5 = game_manager.friend_5,
            f_6 = game_manager.friend_6,
            f_7 = game_manager.friend_7,

            p_l = game_manager.player_level,
            f_1_l = game_manager.friend_1_level,
            f_2_l = game_manager.friend_2_level,
            f_3_l = game_manager.friend_3_level,
            f_4_l = game_manager.friend_4_level,
            f_5_l = game_manager.friend_5_level,
            f_6_l = game_manager.friend_6_level,
            f_7_l = game_manager.friend_7_level,

            a_s = game_manager.all_speed_level,
            
            p_s = game_manager.item_player_speed,
            f_1_s = game_manager.item_friend_1_speed,
            f_2_s = game_manager.item_friend_2_speed,
            f_3_s = game_manager.item_friend_3_speed,
            f_4_s = game_manager.item_friend_4_speed,
            f_5_s = game_manager.item_friend_5_speed,
            f_6_s = game_manager.item_friend_6_speed,

            p_d = game_manager.item_player_damage,
            f_1_d = game_manager.item_friend_1_damage,
            f_2_d = game_manager.item_friend_2_damage,
            f_3_d = game_manager.item_friend_3_damage,
            f_4_d = game_manager.item_friend_4_damage,
            f_5_d = game_manager.item_friend_5_damage,
            f_6_d = game_manager.item_friend_6_damage,
            
            p_c = game_manager.item_player_cri_chance,
            f_1_c = game_manager.item_friend_1_cri_chance,
            f_2_c = game_manager.item_friend_2_cri_chance,
            f_3_c = game_manager.item_friend_3_cri_chance,
            f_4_c = game_manager.item_friend_4_cri_chance,
            f_5_c = game_manager.item_friend_5_cri_chance,
            f_6_c = game_manager.item_friend_6_cri_chance,

            item_s = game_manager.item_spd_2_count,
            item_a = game_manager.item_att_2_count
        };
        

        // 먼저 파일을 읽기
        string filename = "Zombieiscoming";
        // Must run before ReadSaveGame, since the write step reads saved_bytes through the
        // closure.
        saved_bytes = SaveData.ToBytes(save_data);
        
        ReadSaveGame(filename, callback);
    }

    /// <summary>
    /// Same open-then-read chain as SaveGame, but the read result is deserialized and applied
    /// instead of leading to a write.
    /// </summary>
    public void LoadGame() {
        
        print("loadgame");

        System.Action<SavedGameRequestStatus, byte[]> readBinaryCallback = (status, data) => {
            if (status == SavedGameRequestStatus.Success) {
                // If FromBytes throws, nothing in game_manager or PlayerPrefs has been changed yet
                // and the title scene is not reloaded; the error is only logged.
                try {
                    // 데이터를 바이너리에서 SaveData 객체로 변환
                    SaveData loadedData = SaveData.FromBytes(data);

                    // Each SaveData field goes back into the game_manager static it was filled
                    // from in SaveGame.
                    game_manager.tutorial_bool = loadedData.t_b;
                    game_manager.boss_count = loadedData.b_c;
                    game_manager.game_score = loadedData.g_s;
                    game_manager.search_full_time = loadedData.s_f_t;
                    game_manager.zombie_kill_count = loadedData.k_z;

                    game_manager.friend_1 = loadedData.f_1;
                    game_manager.friend_2 = loadedData.f_2;
                    game_manager.friend_3 = loadedData.f_3;
                    game_manager.friend_4 = loadedData.f_4;
                    game_manager.friend_5 = loadedData.f_5;
                    game_manager.friend_6 = loadedData.f_6;
                    game_manager.friend_7 = loadedData.f_7;

                    game_manager.player_level = loadedData.p_l;
                    game_manager.friend_1_level = loadedData.f_1_l;
                    game_manager.friend_2_level = loadedData.f_2_l;
                    game_manager.friend_3_level = loadedData.f_3_l;
                    game_manager.friend_4_level = loadedData.f_4_l;
                    game_manager.friend_5_level = loadedData.f_5_l;
                    game_manager.friend_6_level = loadedData.f_6_l;
                    game_manager.friend_7_level = loadedData.f_7_l;

                    game_manager.all_speed_level = loadedData.a_s;
                    game_manager.item_player_speed = loadedData.p_s;
                    game_manager.item_friend_1_speed = loadedData.f_1_s;
                    game_manager.item_friend_2_speed = loadedData.f_2_s;
                    game_manager.item_friend_3_speed = loadedData.f_3_s;
                    game_manager.item_friend_4_speed = loadedData.f_4_s;
                    game_manager.item_friend_5_speed = loadedData.f_5_s;
                    game_manager.item_friend_6_speed = loadedData.f_6_s;
                    
                    game_manager.item_player_damage = loadedData.p_d;
                    game_manager.item_friend_1_damage = loadedData.f_1_d;
                    game_manager.item_friend_2_damage = loadedData.f_2_d;
                    game_manager.item_friend_3_damage = loadedData.f_3_d;
                    game_manager.item_friend_4_damage = loadedData.f_4_d;
                    game_manager.item_friend_5_damage = loadedData.f_5_d;
                    game_manager.item_friend_6_damage = loadedData.f_6_d;

                    game_manager.item_player_cri_chance = loadedData.p_c;
                    game_manager.item_friend_1_cri_chance = loadedData.f_1_c;
                    game_manager.item_friend_2_cri_chance = loadedData.f_2_c;
                    game_manager.item_friend_3_cri_chance = loadedData.f_3_c;
                    game_manager.item_friend_4_cri_chance = loadedData.f_4_c;
                    game_manager.item_friend_5_cri_chance = loadedData.f_5_c;
                    game_manager.item_friend_6_cri_chance = loadedData.f_6_c;

                    game_manager.item_att_2_count = loadedData.item_a;
                    game_manager.item_spd_2_count = loadedData.item_s;


                    // PlayerPrefs is written from game_manager after the assignments above, so the
                    // local preferences hold the loaded values under these keys.
                    PlayerPrefs.SetInt("TUTORIAL_BOOL", game_manager.tutorial_bool);
                    PlayerPrefs.SetInt("BOSS_COUNT", game_manager.boss_count);
                    PlayerPrefs.SetInt("GAME_SCORE", game_manager.game_score);
                    PlayerPrefs.SetInt("SEARCH_FULL_TIME", game_manager.search_full_time);
                    PlayerPrefs.SetInt("ZOMBIE_KILL_COUNT", game_manager.zombie_kill_count);

                    PlayerPrefs.SetInt("FRIEND_1", game_manager.friend_1);
                    PlayerPrefs.SetInt("FRIEND_2", game_manager.friend_2);
                    PlayerPrefs.SetInt("FRIEND_3", game_manager.friend_3);
                    PlayerPrefs.SetInt("FRIEND_4", game_manager.friend_4);
                    PlayerPrefs.SetInt("FRIEND_5", game_manager.friend_5);
                    PlayerPrefs.SetInt("FRIEND_6", game_manager.friend_6);
                    PlayerPrefs.SetInt("FRIEND_7", game_manager.friend_7);
                    
                    PlayerPrefs.SetInt("PLAYER_LEVEL", game_manager.player_level);
                    PlayerPrefs.SetInt("FRIEND_1_LEVEL", game_manager.friend_1_level);
                    PlayerPrefs.SetInt("FRIEND_2_LEVEL", game_manager.friend_2_level);
                    PlayerPrefs.SetInt("FRIEND_3_LEVEL", game_manager.friend_3_level);
                    PlayerPrefs.SetInt("FRIEND_4_LEVEL", game_manager.friend_4_level);
                    PlayerPrefs.SetInt("FRIEND_5_LEVEL", game_manager.friend_5_level);
                    PlayerPrefs.SetInt("FRIEND_6_LEVEL", game_manager.friend_6_level);
                    PlayerPrefs.SetInt("FRIEND_7_LEVEL", game_manager.friend_7_level);

                    PlayerPrefs.SetFloat("ALL_SPEED_LEVEL", game_manager.all_speed_level);

                    PlayerPrefs.SetFloat("ITEM_PLAYER_SPEED", game_manager.item_player_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_1_SPEED", game_manager.item_friend_1_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_2_SPEED", game_manager.item_friend_2_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_3_SPEED", game_manager.item_friend_3_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_4_SPEED", game_manager.item_friend_4_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_5_SPEED", game_manager.item_friend_5_speed);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_6_SPEED", game_manager.item_friend_6_speed);

                    PlayerPrefs.SetFloat("ITEM_PLAYER_DAMAGE", game_manager.item_player_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_1_DAMAGE", game_manager.item_friend_1_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_2_DAMAGE", game_manager.item_friend_2_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_3_DAMAGE", game_manager.item_friend_3_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_4_DAMAGE", game_manager.item_friend_4_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_5_DAMAGE", game_manager.item_friend_5_damage);
                    PlayerPrefs.SetFloat("ITEM_FRIEND_6_DAMAGE", game_manager.item_friend_6_damage);

                    PlayerPrefs.SetInt("ITEM_PLAYER_CRI_CHANCE", game_manager.item_player_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_1_CRI_CHANCE", game_manager.item_friend_1_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_2_CRI_CHANCE", game_manager.item_friend_2_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_3_CRI_CHANCE", game_manager.item_friend_3_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_4_CRI_CHANCE", game_manager.item_friend_4_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_5_CRI_CHANCE", game_manager.item_friend_5_cri_chance);
                    PlayerPrefs.SetInt("ITEM_FRIEND_6_CRI_CHANCE", game_manager.item_friend_6_cri_chance);

                    PlayerPrefs.SetInt("ITEM_ATT_2_COUNT", game_manager.item_att_2_count);
                    PlayerPrefs.SetInt("ITEM_SPD_2_COUNT", game_manager.item_spd_2_count);

                    // The reload starts only after every value has been stored, so the title scene
                    // begins with the loaded data already in game_manager's statics and
                    // PlayerPrefs.
                    StartCoroutine(reset_game());
                } catch (Exception e) {
                    Debug.LogError("Failed to read binary data: " + e.ToString());
                }
            }
        };

        // As in SaveGame, currentGame is updated on a successful open before the read is
        // requested.
        System.Action<SavedGameRequestStatus, ISavedGameMetadata> callback = (status, game) => {
            if (status == SavedGameRequestStatus.Success) {
                currentGame = game;
                PlayGamesPlatform.Instance.SavedGame.ReadBinaryData(game, readBinaryCallback);
            }
        };

        string filename = "Zombieiscoming";
        ReadSaveGame(filename, callback);
        
    }

    /// <summary>
    /// Opens the plugin's saved-game picker with at most five entries, no create-new entry and
    /// deletion allowed; the selection is passed to OnSavedGameSelected.
    /// </summary>
    public void ShowSelectUI() {
        uint maxNumToDisplay = 5;
        bool allowCreateNew = false;
        bool allowDelete = true;

        ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
        savedGameClient.ShowSelectSavedGameUI("Select saved game",
            maxNumToDisplay,
            allowCreateNew,
            allowDelete,
            OnSavedGameSelected);
    }

    public void OnSavedGameSelected(SelectUIStatus status, ISavedGameMetadata game) {
    }

    public void show_save_ui() {
        ShowSelectUI();
    }

    /// <summary>
    /// Shows the data_chk_pop_obj popup and starts a save in the same call.
    /// </summary>
    public void cloud_save() {
        data_chk_pop_obj.SetActive(true);
        SaveGame();
    }

    public void cloud_load() {
        LoadGame();
    }

    /// <summary>
    /// Starts a save, hides the popup, then opens the picker 0.3 seconds later; SaveGame only
    /// starts the callback chain, so the delay does not wait for the commit.
    /// </summary>
    public void cloud_save_chk() {
        SaveGame();
        data_chk_pop_obj.SetActive(false);

        StartCoroutine(show_save_ui_coroutine());
    }

    IEnumerator show_save_ui_coroutine() {
        yield return new WaitForSeconds(.3f); // 0.3초 대기
        ShowSelectUI();
    }

    /// <summary>
    /// Waits 0.1 seconds, then loads the title scene asynchronously; game_manager's fields are
    /// static, so the loaded values outlive the scene change.
    /// </summary>
    IEnumerator reset_game() {
        yield return new WaitForSeconds(.1f); // 0.1초 대기
        SceneManager.LoadSceneAsync("zombie_is_coming_title");
    }

}
