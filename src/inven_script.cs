/*
 * Shows an inventory panel listing which of three item slots the player and companions one to six
 * have filled, with each label in one of two languages. Opening works only from the PLAY state
 * once tutorial_bool is 1. It switches game_state to INVEN, picks the label language, toggles item
 * icons and face sprites from static game_manager values, then slides the panel onscreen and dims
 * the background. Closing always sets PLAY and moves everything back offscreen. Panels are shown
 * and hidden by position and alpha, not by deactivating them.
 */
using UnityEngine;
using UnityEngine.UI;

public class inven_script : MonoBehaviour {

	/// <summary>
	/// Full-screen dimmer whose alpha is 0.6 while the panel is open and 0 while it is closed, so
	/// the image stays active and only its colour changes.
	/// </summary>
	public Image bg_black_inven_Image;


	/// <summary>
	/// Title object that slides to x -470 on open and x -1500 on close. inven_text_kr and
	/// inven_text_en are its two language variants.
	/// </summary>
	public GameObject inven_text_obj;
	public GameObject inven_text_kr;
	public GameObject inven_text_en;
	/// <summary>
	/// language_set toggles this pair, but inven_set never touches it, so its visibility depends
	/// only on the language and not on which items are held.
	/// </summary>
	public GameObject item_no_text_kr;
	public GameObject item_no_text_en;
	/// <summary>
	/// Gets the sprite indexed by title_script.sysLanguage in Start, so its sprite_script list
	/// needs one entry per language index in use.
	/// </summary>
	public Image inven_text_Image;
	public sprite_script inven_text_sprite_script;


	/// <summary>
	/// Panel body. Only its y changes, 0 to show and -850 to hide, and it keeps whatever x the
	/// scene layout gives it.
	/// </summary>
	public GameObject inven_box_obj;

	/// <summary>
	/// Each slot has a parent object that inven_set shows or hides from a game_manager value, plus
	/// kr/en children that language_set toggles. Slot 1 follows the damage value, slot 2 speed and
	/// slot 3 cri_chance.
	/// </summary>
	public GameObject player_item_1_obj;
	public GameObject player_item_1_kr_obj;
	public GameObject player_item_1_en_obj;
	public GameObject player_item_2_obj;
	public GameObject player_item_2_kr_obj;
	public GameObject player_item_2_en_obj;
	public GameObject player_item_3_obj;
	public GameObject player_item_3_kr_obj;
	public GameObject player_item_3_en_obj;

	/// <summary>
	/// Companion slots repeat the player's three-slot layout for friend_1 to friend_6, and each
	/// reads its own item_friend_N fields.
	/// </summary>
	public GameObject friend_1_item_1_obj;
	public GameObject friend_1_item_1_kr_obj;
	public GameObject friend_1_item_1_en_obj;
	public GameObject friend_1_item_2_obj;
	public GameObject friend_1_item_2_kr_obj;
	public GameObject friend_1_item_2_en_obj;
	public GameObject friend_1_item_3_obj;
	public GameObject friend_1_item_3_kr_obj;
	public GameObject friend_1_item_3_en_obj;

	public GameObject friend_2_item_1_obj;
	public GameObject friend_2_item_1_kr_obj;
	public GameObject friend_2_item_1_en_obj;
	public GameObject friend_2_item_2_obj;
	public GameObject friend_2_item_2_kr_obj;
	public GameObject friend_2_item_2_en_obj;
	public GameObject friend_2_item_3_obj;
	public GameObject friend_2_item_3_kr_obj;
	public GameObject friend_2_item_3_en_obj;

	public GameObject friend_3_item_1_obj;
	public GameObject friend_3_item_1_kr_obj;
	public GameObject friend_3_item_1_en_obj;
	public GameObject friend_3_item_2_obj;
	public GameObject friend_3_item_2_kr_obj;
	public GameObject friend_3_item_2_en_obj;
	public GameObject friend_3_item_3_obj;
	public GameObject friend_3_item_3_kr_obj;
	public GameObject friend_3_item_3_en_obj;

	public GameObject friend_4_item_1_obj;
	public GameObject friend_4_item_1_kr_obj;
	public GameObject friend_4_item_1_en_obj;
	public GameObject friend_4_item_2_obj;
	public GameObject friend_4_item_2_kr_obj;
	public GameObject friend_4_item_2_en_obj;
	public GameObject friend_4_item_3_obj;
	public GameObject friend_4_item_3_kr_obj;
	public GameObject friend_4_item_3_en_obj;

	public GameObject friend_5_item_1_obj;
	public GameObject friend_5_item_1_kr_obj;
	public GameObject friend_5_item_1_en_obj;
	public GameObject friend_5_item_2_obj;
	public GameObject friend_5_item_2_kr_obj;
	public GameObject friend_5_item_2_en_obj;
	public GameObject friend_5_item_3_obj;
	public GameObject friend_5_item_3_kr_obj;
	public GameObject friend_5_item_3_en_obj;

	public GameObject friend_6_item_1_obj;
	public GameObject friend_6_item_1_kr_obj;
	public GameObject friend_6_item_1_en_obj;
	public GameObject friend_6_item_2_obj;
	public GameObject friend_6_item_2_kr_obj;
	public GameObject friend_6_item_2_en_obj;
	public GameObject friend_6_item_3_obj;
	public GameObject friend_6_item_3_kr_obj;
	public GameObject friend_6_item_3_en_obj;

	/// <summary>
	/// Face portraits exist only for companions 2 to 6. Each takes its sprite from its own list
	/// indexed by game_manager.friend_N, so every value friend_N can hold needs an entry in that
	/// list.
	/// </summary>
	public Image friend_2_face_Image;
	public sprite_script friend_2_face_sprite_script;

	public Image friend_3_face_Image;
	public sprite_script friend_3_face_sprite_script;

	public Image friend_4_face_Image;
	public sprite_script friend_4_face_sprite_script;

	public Image friend_5_face_Image;
	public sprite_script friend_5_face_sprite_script;

	public Image friend_6_face_Image;
	public sprite_script friend_6_face_sprite_script;



	// Use this for initialization
	void Start () {
		// This runs once when the component starts, so the title sprite does not follow a language
		// change made after that.
		inven_text_Image.sprite = inven_text_sprite_script.sprite_img [title_script.sysLanguage];
	}

	public void inven_open(){
		// The call is ignored in any other state or before tutorial_bool is 1, so it cannot open
		// over the options panel, which sets game_state to OPTION.
		if (game_manager.game_state == "PLAY" && game_manager.tutorial_bool == 1) {
			// Setting the state first makes the guard above fail on a repeated tap, so the panel
			// is not rebuilt while open.
			game_manager.game_state = "INVEN";

			// Both refreshes run on every open, so the panel shows the current items and language
			// rather than older values. They touch separate objects (language children versus slot
			// parents), so their order does not matter.
			language_set ();
			inven_set ();

			bg_black_inven_Image.color = new Color (1f, 1f, 1f, 0.6f);
			// Only y is reset; x comes from the scene layout.
			inven_box_obj.transform.localPosition = new Vector3 (inven_box_obj.transform.localPosition.x, 0f, 0f);
			inven_text_obj.transform.localPosition = new Vector3 (-470f, 266f, 0f);
		}

	}

	public void inven_close(){
		// PLAY is set without checking the current state, so this returns to PLAY whichever screen
		// set game_state last.
		game_manager.game_state = "PLAY";

		bg_black_inven_Image.color = new Color (1f, 1f, 1f, 0f);
		// The panel and title go back to the same offscreen spots that inven_open moves them from.
		inven_box_obj.transform.localPosition = new Vector3 (inven_box_obj.transform.localPosition.x, -850f, 0f);
		inven_text_obj.transform.localPosition = new Vector3 (-1500f, 266f, 0f);

	}

	void inven_set(){
		// friend_N is used directly as a sprite index. The value 0, which ranking_view treats as
		// an empty companion slot, selects the first sprite in the list.
		friend_2_face_Image.sprite = friend_2_face_sprite_script.sprite_img [game_manager.friend_2];

		friend_3_face_Image.sprite = friend_3_face_sprite_script.sprite_img [game_manager.friend_3];

		friend_4_face_Image.sprite = friend_4_face_sprite_script.sprite_img [game_manager.friend_4];

		friend_5_face_Image.sprite = friend_5_face_sprite_script.sprite_img [game_manager.friend_5];

		friend_6_face_Image.sprite = friend_6_face_sprite_script.sprite_img [game_manager.friend_6];

		// Damage counts as "no item" at exactly 1 because it acts as a multiplier: ranking_view
		// scales attack by it, so 1 leaves attack unchanged. For example, 1.2 shows the icon. The
		// test is exact, so the value must be stored as exactly 1f to hide it. Speed and
		// cri_chance count as empty at 0 instead.
		if (game_manager.item_player_damage == 1f) {
			player_item_1_obj.SetActive (false);
		} else {
			player_item_1_obj.SetActive (true);
		}

		if (game_manager.item_player_speed == 0f) {
			player_item_2_obj.SetActive (false);
		} else {
			player_item_2_obj.SetActive (true);
		}

		if (game_manager.item_player_cri_chance == 0) {
			player_item_3_obj.SetActive (false);
		} else {
			player_item_3_obj.SetActive (true);
		}



		// Each companion block below repeats the player's three tests with its own fields.
		// friend_1 has item slots but no face image in this panel.
		if (game_manager.item_friend_1_damage == 1f) {
			friend_1_item_1_obj.SetActive (false);
		} else {
			friend_1_item_1_obj.SetActive (true);
		}

		if (game_manager.item_friend_1_speed == 0f) {
			friend_1_item_2_obj.SetActive (false);
		} else {
			friend_1_item_2_obj.SetActive (true);
		}

		if (game_manager.item_friend_1_cri_chance == 0) {
			friend_1_item_3_obj.SetActive (false);
		} else {
			friend_1_item_3_obj.SetActive (true);
		}



		if (game_manager.item_friend_2_damage == 1f) {
			friend_2_item_1_obj.SetActive (false);
		} else {
			friend_2_item_1_obj.SetActive (true);
		}

		if (game_manager.item_friend_2_speed == 0f) {
			friend_2_item_2_obj.SetActive (false);
		} else {
			friend_2_item_2_obj.SetActive (true);
		}

		if (game_manager.item_friend_2_cri_chance == 0) {
			friend_2_item_3_obj.SetActive (false);
		} else {
			friend_2_item_3_obj.SetActive (true);
		}



		if (game_manager.item_friend_3_damage == 1f) {
			friend_3_item_1_obj.SetActive (false);
		} else {
			friend_3_item_1_obj.SetActive (true);
		}

		if (game_manager.item_friend_3_speed == 0f) {
			friend_3_item_2_obj.SetActive (false);
		} else {
			friend_3_item_2_obj.SetActive (true);
		}

		if (game_manager.item_friend_3_cri_chance == 0) {
			friend_3_item_3_obj.SetActive (false);
		} else {
			friend_3_item_3_obj.SetActive (true);
		}



		if (game_manager.item_friend_4_damage == 1f) {
			friend_4_item_1_obj.SetActive (false);
		} else {
			friend_4_item_1_obj.SetActive (true);
		}

		if (game_manager.item_friend_4_speed == 0f) {
			friend_4_item_2_obj.SetActive (false);
		} else {
			friend_4_item_2_obj.SetActive (true);
		}

		if (game_manager.item_friend_4_cri_chance == 0) {
			friend_4_item_3_obj.SetActive (false);
		} else {
			friend_4_item_3_obj.SetActive (true);
		}



		if (game_manager.item_friend_5_damage == 1f) {
			friend_5_item_1_obj.SetActive (false);
		} else {
			friend_5_item_1_obj.SetActive (true);
		}

		if (game_manager.item_friend_5_speed == 0f) {
			friend_5_item_2_obj.SetActive (false);
		} else {
			friend_5_item_2_obj.SetActive (true);
		}

		if (game_manager.item_friend_5_cri_chance == 0) {
			friend_5_item_3_obj.SetActive (false);
		} else {
			friend_5_item_3_obj.SetActive (true);
		}



		if (game_manager.item_friend_6_damage == 1f) {
			friend_6_item_1_obj.SetActive (false);
		} else {
			friend_6_item_1_obj.SetActive (true);
		}

		if (game_manager.item_friend_6_speed == 0f) {
			friend_6_item_2_obj.SetActive (false);
		} else {
			friend_6_item_2_obj.SetActive (true);
		}

		if (game_manager.item_friend_6_cri_chance == 0) {
			friend_6_item_3_obj.SetActive (false);
		} else {
			friend_6_item_3_obj.SetActive (true);
		}

	}

	void language_set(){
		// Index 0 selects the kr objects and any other value the en ones, so each pair ends with
		// exactly one variant active.
		if (title_script.sysLanguage == 0) {
			inven_text_kr.SetActive (true);
			inven_text_en.SetActive (false);

			item_no_text_kr.SetActive (true);
			item_no_text_en.SetActive (false);



			player_item_1_kr_obj.SetActive (true);
			player_item_1_en_obj.SetActive (false);

			player_item_2_kr_obj.SetActive (true);
			player_item_2_en_obj.SetActive (false);

			player_item_3_kr_obj.SetActive (true);
			player_item_3_en_obj.SetActive (false);


			friend_1_item_1_kr_obj.SetActive (true);
			friend_1_item_1_en_obj.SetActive (false);

			friend_1_item_2_kr_obj.SetActive (true);
			friend_1_item_2_en_obj.SetActive (false);

			friend_1_item_3_kr_obj.SetActive (true);
			friend_1_item_3_en_obj.SetActive (false);

			friend_2_item_1_kr_obj.SetActive (true);
			friend_2_item_1_en_obj.SetActive (false);

			friend_2_item_2_kr_obj.SetActive (true);
			friend_2_item_2_en_obj.SetActive (false);

			friend_2_item_3_kr_obj.SetActive (true);
			friend_2_item_3_en_obj.SetActive (false);


			friend_3_item_1_kr_obj.SetActive (true);
			friend_3_item_1_en_obj.SetActive (false);

			friend_3_item_2_kr_obj.SetActive (true);
			friend_3_item_2_en_obj.SetActive (false);

			friend_3_item_3_kr_obj.SetActive (true);
			friend_3_item_3_en_obj.SetActive (false);

			friend_4_item_1_kr_obj.SetActive (true);
			friend_4_item_1_en_obj.SetActive (false);

			friend_4_item_2_kr_obj.SetActive (true);
			friend_4_item_2_en_obj.SetActive (false);

			friend_4_item_3_kr_obj.SetActive (true);
			friend_4_item_3_en_obj.SetActive (false);

			friend_5_item_1_kr_obj.SetActive (true);
			friend_5_item_1_en_obj.SetActive (false);

			friend_5_item_2_kr_obj.SetActive (true);
			friend_5_item_2_en_obj.SetActive (false);

			friend_5_item_3_kr_obj.SetActive (true);
			friend_5_item_3_en_obj.SetActive (false);

			friend_6_item_1_kr_obj.SetActive (true);
			friend_6_item_1_en_obj.SetActive (false);

			friend_6_item_2_kr_obj.SetActive (true);
			friend_6_item_2_en_obj.SetActive (false);

			friend_6_item_3_kr_obj.SetActive (true);
			friend_6_item_3_en_obj.SetActive (false);

		} else {
			// This branch mirrors the one above. A new slot or label must be added to both, or its
			// variant keeps whatever active state the scene gave it.
			inven_text_kr.SetActive (false);
			inven_text_en.SetActive (true);

			item_no_text_kr.SetActive (false);
			item_no_text_en.SetActive (true);


			player_item_1_kr_obj.SetActive (false);
			player_item_1_en_obj.SetActive (true);

			player_item_2_kr_obj.SetActive (false);
			player_item_2_en_obj.SetActive (true);

			player_item_3_kr_obj.SetActive (false);
			player_item_3_en_obj.SetActive (true);


			friend_1_item_1_kr_obj.SetActive (false);
			friend_1_item_1_en_obj.SetActive (true);

			friend_1_item_2_kr_obj.SetActive (false);
			friend_1_item_2_en_obj.SetActive (true);

			friend_1_item_3_kr_obj.SetActive (false);
			friend_1_item_3_en_obj.SetActive (true);

			friend_2_item_1_kr_obj.SetActive (false);
			friend_2_item_1_en_obj.SetActive (true);

			friend_2_item_2_kr_obj.SetActive (false);
			friend_2_item_2_en_obj.SetActive (true);

			friend_2_item_3_kr_obj.SetActive (false);
			friend_2_item_3_en_obj.SetActive (true);


			friend_3_item_1_kr_obj.SetActive (false);
			friend_3_item_1_en_obj.SetActive (true);

			friend_3_item_2_kr_obj.SetActive (false);
			friend_3_item_2_en_obj.SetActive (true);

			friend_3_item_3_kr_obj.SetActive (false);
			friend_3_item_3_en_obj.SetActive (true);

			friend_4_item_1_kr_obj.SetActive (false);
			friend_4_item_1_en_obj.SetActive (true);

			friend_4_item_2_kr_obj.SetActive (false);
			friend_4_item_2_en_obj.SetActive (true);

			friend_4_item_3_kr_obj.SetActive (false);
			friend_4_item_3_en_obj.SetActive (true);

			friend_5_item_1_kr_obj.SetActive (false);
			friend_5_item_1_en_obj.SetActive (true);

			friend_5_item_2_kr_obj.SetActive (false);
			friend_5_item_2_en_obj.SetActive (true);

			friend_5_item_3_kr_obj.SetActive (false);
			friend_5_item_3_en_obj.SetActive (true);

			friend_6_item_1_kr_obj.SetActive (false);
			friend_6_item_1_en_obj.SetActive (true);

			friend_6_item_2_kr_obj.SetActive (false);
			friend_6_item_2_en_obj.SetActive (true);

			friend_6_item_3_kr_obj.SetActive (false);
			friend_6_item_3_en_obj.SetActive (true);

		}
	}
}
