/*
 * The search: during play a gauge fills over game_manager.search_full_time fixed steps, and when it
 * is full the search box appears. Tapping the box opens the search panel (game_state "SEARCH") and
 * finds one item for the player or one of companions 1 to 6: a damage multiplier of 1.2, a speed
 * rate of 0.05 or a critical chance of 5. The item is written to game_manager and saved under its
 * ITEM_* key. search_close hides the panel, and the gauge fills again.
 */
using UnityEngine;
using UnityEngine.UI;

public class searching_script : MonoBehaviour {
	public GameObject search_box_obj, search_pop_obj, search_gauge_obj;
	public Image search_item_Image;
	// One sprite per item kind: damage, speed, critical.
	public sprite_script search_item_sprite_script;

	int search_count;
	string[] item_kind = { "damage", "speed", "cri_chance" };

	void Start () {
		search_count = 0;
		search_box_obj.SetActive (false);
		search_pop_obj.transform.localPosition = new Vector3 (0f, -850f, 0f);
	}

	void FixedUpdate () {
		if (game_manager.game_state == "PLAY" && !search_box_obj.activeSelf) {
			search_count++;
			search_gauge_obj.transform.localScale = new Vector3 ((float)search_count / game_manager.search_full_time, 1f, 1f);
			if (search_count >= game_manager.search_full_time) {
				search_box_obj.SetActive (true);
			}
		}
	}

	public void search_open () {
		if (game_manager.game_state == "PLAY" && search_box_obj.activeSelf) {
			game_manager.game_state = "SEARCH";
			search_box_obj.SetActive (false);
			search_count = 0;
			search_pop_obj.transform.localPosition = new Vector3 (0f, 0f, 0f);
			search_item_find ();
		}
	}

	void search_item_find () {
		int who = Random.Range (0, 7);
		int kind = Random.Range (0, 3);
		string item_name = "item_" + (who == 0 ? "player" : "friend_" + who) + "_" + item_kind [kind];
		System.Reflection.FieldInfo item_field = typeof(game_manager).GetField (item_name);
		if (kind == 2) {
			item_field.SetValue (null, 5);
			PlayerPrefs.SetInt (item_name.ToUpper (), 5);
		} else {
			float item_value = kind == 0 ? 1.2f : 0.05f;
			item_field.SetValue (null, item_value);
			PlayerPrefs.SetFloat (item_name.ToUpper (), item_value);
		}
		search_item_Image.sprite = search_item_sprite_script.sprite_img [kind];
	}

	public void search_close () {
		game_manager.game_state = "PLAY";
		search_pop_obj.transform.localPosition = new Vector3 (0f, -850f, 0f);
	}
}
