/*
 * Holds the Inspector-assigned scene references and a little private state for an upgrade screen
 * with eleven rows: the player, seven companions, search, speed and air strike. Each row has level
 * digits and a nine-place cost readout, which is an Image and a sprite_script per decimal place
 * plus two comma objects. Each row also has upgrade button, "not" image and max objects, and its
 * own private int cost. Only the player and companion rows carry attack readouts, and only
 * companions 2 to 7 add face, name, not-find and IAP objects. Shared colours, one cached 0.01 s
 * wait and links to boss, air strike, achievement and boss list scripts complete the shared state.
 */
using UnityEngine;
using UnityEngine.UI;
using Stores;
using UnityEngine.Purchasing;

public partial class upgrade_script : MonoBehaviour
{
	/// <summary>
	/// Seven info buttons, one per companion numbered 1 to 7. Like every public field of this
	/// MonoBehaviour, Unity serializes them, so they are wired in the Inspector, and any left
	/// unassigned stays null and throws when used.
	/// </summary>
	public GameObject friend_1_info_btn;
	public GameObject friend_2_info_btn;
	public GameObject friend_3_info_btn;
	public GameObject friend_4_info_btn;
	public GameObject friend_5_info_btn;
	public GameObject friend_6_info_btn;
	public GameObject friend_7_info_btn;

	/// <summary>
	/// The matching info objects, with the same numbering as the buttons above. In these
	/// declarations, the shared N in friend_N_info_btn and friend_N_info_obj is the only thing that
	/// ties a button to its object.
	/// </summary>
	public GameObject friend_1_info_obj;
	public GameObject friend_2_info_obj;
	public GameObject friend_3_info_obj;
	public GameObject friend_4_info_obj;
	public GameObject friend_5_info_obj;
	public GameObject friend_6_info_obj;
	public GameObject friend_7_info_obj;

	/// <summary>
	/// Direct references to other components in the scene, typed to the game's own script classes
	/// so their public members can be reached without a lookup. Each must be assigned before any
	/// access through it can succeed.
	/// </summary>
	public boss_script boss_boss_script;
	public air_strike_script air_strike_effect_air_strike_script;
	public GameObject air_strike_scroll_obj;
	public GameObject upgrade_scroll_obj;
	public GameObject score_obj;
	
	/// <summary>
	/// Declared as an Image rather than a GameObject, so its colour and alpha can be set directly,
	/// for example with the color_0 and color_1 values declared below.
	/// </summary>
	public Image bg_black_upgrade_Image;//bg
	public GameObject upgrade_text_obj;

	/// <summary>
	/// Private and unserialized, so it starts at 0 on every new instance and is not stored with the
	/// scene.
	/// </summary>
	int upgrade_fire_ani_count = 0;

	/// <summary>
	/// The upgrade effect is kept both as an Image, which gives colour and alpha control, and as a
	/// sprite_script of the same prefix. This is the same Image and sprite_script pairing used by
	/// every digit on the screen.
	/// </summary>
	public Image upgrade_fire_Image;//effect
	public GameObject upgrade_player_icon_obj;
	public sprite_script upgrade_fire_sprite_script; //effect

	/// <summary>
	/// There is one private int cost per row, eleven in all: speed, search, companions 7 down to 1,
	/// player and air strike. This one has no initializer but, being a field, starts at 0 exactly
	/// like the others with an explicit "= 0". None is serialized, so all of them begin at 0 on
	/// each load.
	/// </summary>
	int speed_up_cost;
	
	/// <summary>
	/// The speed row has a name image, a two-place level readout (the 1 and 10 places, so at most
	/// 99 can be shown) grouped under speed_lv_1_obj, and a three-place current-value readout.
	/// </summary>
	public Image speed_name_Image;//speed
	public sprite_script speed_name_sprite_script;
	/// <summary>
	/// The level group is a GameObject kept apart from its two digit Images, so the level readout
	/// as a whole can be toggled while each digit keeps its own sprite and colour.
	/// </summary>
	public GameObject speed_lv_1_obj;
	public Image speed_lv_1_Image;
	public Image speed_lv_10_Image;
	public sprite_script speed_lv_1_sprite_script;
	public sprite_script speed_lv_10_sprite_script;
	/// <summary>
	/// The value has three places (1, 10 and 100), so this readout can show up to 999. Each Image
	/// has a sprite_script with the same suffix in the block right after it.
	/// </summary>
	public Image speed_now_1_Image;
	public Image speed_now_10_Image;
	public Image speed_now_100_Image;
	public sprite_script speed_now_1_sprite_script;
	public sprite_script speed_now_10_sprite_script;
	public sprite_script speed_now_100_sprite_script;
	
	/// <summary>
	/// cost_set is one GameObject above the whole cost readout, so the digits and commas can be
	/// shown or hidden together. cost_icon is a separate object beside it.
	/// </summary>
	public GameObject speed_cost_set;
	public GameObject speed_cost_icon;
	/// <summary>
	/// There are nine places, from 1 up to 100000000 in powers of ten. A cost of 1234567 fills the
	/// places 1 through 1000000 with the digits 7, 6, 5, 4, 3, 2 and 1, leaving the two highest
	/// places at zero. The largest value nine places can hold is 999,999,999.
	/// </summary>
	public Image speed_cost_1_Image;
	public Image speed_cost_10_Image;
	public Image speed_cost_100_Image;
	public Image speed_cost_1000_Image;
	public Image speed_cost_10000_Image;
	public Image speed_cost_100000_Image;
	public Image speed_cost_1000000_Image;
	public Image speed_cost_10000000_Image;
	public Image speed_cost_100000000_Image;
	/// <summary>
	/// These are the sprite_script counterparts of the nine cost Images above, in the same suffix
	/// order.
	/// </summary>
	public sprite_script speed_cost_1_sprite_script;
	public sprite_script speed_cost_10_sprite_script;
	public sprite_script speed_cost_100_sprite_script;
	public sprite_script speed_cost_1000_sprite_script;
	public sprite_script speed_cost_10000_sprite_script;
	public sprite_script speed_cost_100000_sprite_script;
	public sprite_script speed_cost_1000000_sprite_script;
	public sprite_script speed_cost_10000000_sprite_script;
	public sprite_script speed_cost_100000000_sprite_script;
	/// <summary>
	/// Two commas are what a nine-place number needs when written in groups of three, as in
	/// 123,456,789. A value under 1,000 needs neither comma, and a value under 1,000,000 needs only
	/// the first.
	/// </summary>
	public GameObject speed_cost_comma_1;
	public GameObject speed_cost_comma_2;

	/// <summary>
	/// Every row ends with the same trio: an up_not Image, an up button and an up_max object. Each
	/// up_not Image also has a sprite_script in the block near the end of the class.
	/// </summary>
	public Image speed_up_not_Image;
	public GameObject speed_up_btn;
	public GameObject speed_up_max;

	int search_up_cost = 0;

	/// <summary>
	/// The search row mirrors the speed row, except that its time readout has two places (1 and
	/// 10). It can therefore show at most 99, against 999 for the speed value.
	/// </summary>
	public Image search_name_Image;// search
	public sprite_script search_name_sprite_script;
	public GameObject search_lv_1_obj;
	public Image search_lv_1_Image;
	public sprite_script search_lv_1_sprite_script;
	public Image search_lv_10_Image;
	public sprite_script search_lv_10_sprite_script;
	public Image search_time_1_Image;
	public Image search_time_10_Image;
	public sprite_script search_time_1_sprite_script;
	public sprite_script search_time_10_sprite_script;
	
	/// <summary>
	/// This cost block has the same nine places and two commas as the speed row's.
	/// </summary>
	public GameObject search_cost_set;
	public GameObject search_cost_icon;
	public Image search_cost_1_Image;
	public Image search_cost_10_Image;
	public Image search_cost_100_Image;
	public Image search_cost_1000_Image;
	public Image search_cost_10000_Image;
	public Image search_cost_100000_Image;
	public Image search_cost_1000000_Image;
	public Image search_cost_10000000_Image;
	public Image search_cost_100000000_Image;
	public sprite_script search_cost_1_sprite_script;
	public sprite_script search_cost_10_sprite_script;
	public sprite_script search_cost_100_sprite_script;
	public sprite_script search_cost_1000_sprite_script;
	public sprite_script search_cost_10000_sprite_script;
	public sprite_script search_cost_100000_sprite_script;
	public sprite_script search_cost_1000000_sprite_script;
	public sprite_script search_cost_10000000_sprite_script;
	public sprite_script search_cost_100000000_sprite_script;
	public GameObject search_cost_comma_1;
	public GameObject search_cost_comma_2;

	public Image search_up_not_Image;
	public GameObject search_up_btn;
	public GameObject search_up_max;
	
	/// <summary>
	/// The companion blocks run in descending order from 7 to 2 and repeat one field layout.
	/// Companion 1 and the player differ, as noted at their blocks.
	/// </summary>
	int friend_7_up_cost = 0;

	/// <summary>
	/// Companions 2 to 7 each begin with face, name and not_find pairs of an Image and a
	/// sprite_script. Companion 1 and the player have none of these.
	/// </summary>
	public Image friend_7_face_Image;// friend 7
	public sprite_script friend_7_face_sprite_script;
	public Image friend_7_name_Image;
	public sprite_script friend_7_name_sprite_script;
	public Image friend_7_not_find_Image;
	public sprite_script friend_7_not_find_sprite_script;
	public GameObject friend_7_lv_1_obj;
	public Image friend_7_lv_1_Image;
	public Image friend_7_lv_10_Image;
	public sprite_script friend_7_lv_1_sprite_script;
	public sprite_script friend_7_lv_10_sprite_script;
	
	/// <summary>
	/// The attack readout has six places, from 1 to 100000, so it shows up to 999,999. One comma is
	/// enough for the grouping 123,456, and attack_num_set groups the whole readout as one object.
	/// </summary>
	public GameObject friend_7_attack_num_set;
	public Image friend_7_att_1_Image;
	public Image friend_7_att_10_Image;
	public Image friend_7_att_100_Image;
	public Image friend_7_att_1000_Image;
	public Image friend_7_att_10000_Image;
	public Image friend_7_att_100000_Image;
	public GameObject friend_7_att_comma_1;
	public sprite_script friend_7_att_1_sprite_script;
	public sprite_script friend_7_att_10_sprite_script;
	public sprite_script friend_7_att_100_sprite_script;
	public sprite_script friend_7_att_1000_sprite_script;
	public sprite_script friend_7_att_10000_sprite_script;
	public sprite_script friend_7_att_100000_sprite_script;

	/// <summary>
	/// This cost block has the same layout as the speed row: a set object, an icon, nine digit
	/// pairs and two commas.
	/// </summary>
	public GameObject friend_7_cost_set;
	public GameObject friend_7_cost_icon;
	public Image friend_7_cost_1_Image;
	public Image friend_7_cost_10_Image;
	public Image friend_7_cost_100_Image;
	public Image friend_7_cost_1000_Image;
	public Image friend_7_cost_10000_Image;
	public Image friend_7_cost_100000_Image;
	public Image friend_7_cost_1000000_Image;
	public Image friend_7_cost_10000000_Image;
	public Image friend_7_cost_100000000_Image;
	public sprite_script friend_7_cost_1_sprite_script;
	public sprite_script friend_7_cost_10_sprite_script;
	public sprite_script friend_7_cost_100_sprite_script;
	public sprite_script friend_7_cost_1000_sprite_script;
	public sprite_script friend_7_cost_10000_sprite_script;
	public sprite_script friend_7_cost_100000_sprite_script;
	public sprite_script friend_7_cost_1000000_sprite_script;
	public sprite_script friend_7_cost_10000000_sprite_script;
	public sprite_script friend_7_cost_100000000_sprite_script;
	public GameObject friend_7_cost_comma_1;
	public GameObject friend_7_cost_comma_2;
		
	public Image friend_7_up_not_Image;
	public GameObject friend_7_up_btn;
	public GameObject friend_7_up_max;

	/// <summary>
	/// The cost_iap and btn_iap objects sit next to the regular up_btn. Only companions 2 to 7 have
	/// this pair; the companion 1, player, search, speed and air strike rows have no IAP objects.
	/// </summary>
	public GameObject friend_7_cost_iap;
	public GameObject friend_7_btn_iap;
	
	/// <summary>
	/// The companion 6 block matches companion 7 field for field, including its IAP pair.
	/// </summary>
	int friend_6_up_cost = 0;

	public Image friend_6_face_Image;// friend 6
	public sprite_script friend_6_face_sprite_script;
	public Image friend_6_name_Image;
	public sprite_script friend_6_name_sprite_script;
	public Image friend_6_not_find_Image;
	public sprite_script friend_6_not_find_sprite_script;
	public GameObject friend_6_lv_1_obj;
	public Image friend_6_lv_1_Image;
	public Image friend_6_lv_10_Image;
	public sprite_script friend_6_lv_1_sprite_script;
	public sprite_script friend_6_lv_10_sprite_script;
	
	public GameObject friend_6_attack_num_set;
	public Image friend_6_att_1_Image;
	public Image friend_6_att_10_Image;
	public Image friend_6_att_100_Image;
	public Image friend_6_att_1000_Image;
	public Image friend_6_att_10000_Image;
	public Image friend_6_att_100000_Image;
	public GameObject friend_6_att_comma_1;
	public sprite_script friend_6_att_1_sprite_script;
	public sprite_script friend_6_att_10_sprite_script;
	public sprite_script friend_6_att_100_sprite_script;
	public sprite_script friend_6_att_1000_sprite_script;
	public sprite_script friend_6_att_10000_sprite_script;
	public sprite_script friend_6_att_100000_sprite_script;

	public GameObject friend_6_cost_set;
	public GameObject friend_6_cost_icon;
	public Image friend_6_cost_1_Image;
	public Image friend_6_cost_10_Image;
	public Image friend_6_cost_100_Image;
	public Image friend_6_cost_1000_Image;
	public Image friend_6_cost_10000_Image;
	public Image friend_6_cost_100000_Image;
	public Image friend_6_cost_1000000_Image;
	public Image friend_6_cost_10000000_Image;
	public Image friend_6_cost_100000000_Image;
	public sprite_script friend_6_cost_1_sprite_script;
	public sprite_script friend_6_cost_10_sprite_script;
	public sprite_script friend_6_cost_100_sprite_script;
	public sprite_script friend_6_cost_1000_sprite_script;
	public sprite_script friend_6_cost_10000_sprite_script;
	public sprite_script friend_6_cost_100000_sprite_script;
	public sprite_script friend_6_cost_1000000_sprite_script;
	public sprite_script friend_6_cost_10000000_sprite_script;
	public sprite_script friend_6_cost_100000000_sprite_script;
	public GameObject friend_6_cost_comma_1;
	public GameObject friend_6_cost_comma_2;
		
	public Image friend_6_up_not_Image;
	public GameObject friend_6_up_btn;
	public GameObject friend_6_up_max;

	public GameObject friend_6_cost_iap;
	public GameObject friend_6_btn_iap;
	
	/// <summary>
	/// The companion 5 block has the same field layout as companion 7.
	/// </summary>
	int friend_5_up_cost = 0;

	public Image friend_5_face_Image;// friend 5
	public sprite_script friend_5_face_sprite_script;
	public Image friend_5_name_Image;
	public sprite_script friend_5_name_sprite_script;
	public Image friend_5_not_find_Image;
	public sprite_script friend_5_not_find_sprite_script;
	public GameObject friend_5_lv_1_obj;
	public Image friend_5_lv_1_Image;
	public Image friend_5_lv_10_Image;
	public sprite_script friend_5_lv_1_sprite_script;
	public sprite_script friend_5_lv_10_sprite_script;
	
	public GameObject friend_5_attack_num_set;
	public Image friend_5_att_1_Image;
	public Image friend_5_att_10_Image;
	public Image friend_5_att_100_Image;
	public Image friend_5_att_1000_Image;
	public Image friend_5_att_10000_Image;
	public Image friend_5_att_100000_Image;
	public GameObject friend_5_att_comma_1;
	public sprite_script friend_5_att_1_sprite_script;
	public sprite_script friend_5_att_10_sprite_script;
	public sprite_script friend_5_att_100_sprite_script;
	public sprite_script friend_5_att_1000_sprite_script;
	public sprite_script friend_5_att_10000_sprite_script;
	public sprite_script friend_5_att_100000_sprite_script;

	public GameObject friend_5_cost_set;
	public GameObject friend_5_cost_icon;
	public Image friend_5_cost_1_Image;
	public Image friend_5_cost_10_Image;
	public Image friend_5_cost_100_Image;
	public Image friend_5_cost_1000_Image;
	public Image friend_5_cost_10000_Image;
	public Image friend_5_cost_100000_Image;
	public Image friend_5_cost_1000000_Image;
	public Image friend_5_cost_10000000_Image;
	public Image friend_5_cost_100000000_Image;
	public sprite_script friend_5_cost_1_sprite_script;
	public sprite_script friend_5_cost_10_sprite_script;
	public sprite_script friend_5_cost_100_sprite_script;
	public sprite_script friend_5_cost_1000_sprite_script;
	public sprite_script friend_5_cost_10000_sprite_script;
	public sprite_script friend_5_cost_100000_sprite_script;
	public sprite_script friend_5_cost_1000000_sprite_script;
	public sprite_script friend_5_cost_10000000_sprite_script;
	public sprite_script friend_5_cost_100000000_sprite_script;
	public GameObject friend_5_cost_comma_1;
	public GameObject friend_5_cost_comma_2;
		
	public Image friend_5_up_not_Image;
	public GameObject friend_5_up_btn;
	public GameObject friend_5_up_max;

	public GameObject friend_5_cost_iap;
	public GameObject friend_5_btn_iap;
	
	/// <summary>
	/// The companion 4 block has the same field layout as companion 7.
	/// </summary>
	int friend_4_up_cost = 0;

	public Image friend_4_face_Image;// friend 4
	public sprite_script friend_4_face_sprite_script;
	public Image friend_4_name_Image;
	public sprite_script friend_4_name_sprite_script;
	public Image friend_4_not_find_Image;
	public sprite_script friend_4_not_find_sprite_script;
	public GameObject friend_4_lv_1_obj;
	public Image friend_4_lv_1_Image;
	public Image friend_4_lv_10_Image;
	public sprite_script friend_4_lv_1_sprite_script;
	public sprite_script friend_4_lv_10_sprite_script;
	
	public GameObject friend_4_attack_num_set;
	public Image friend_4_att_1_Image;
	public Image friend_4_att_10_Image;
	public Image friend_4_att_100_Image;
	public Image friend_4_att_1000_Image;
	public Image friend_4_att_10000_Image;
	public Image friend_4_att_100000_Image;
	public GameObject friend_4_att_comma_1;
	public sprite_script friend_4_att_1_sprite_script;
	public sprite_script friend_4_att_10_sprite_script;
	public sprite_script friend_4_att_100_sprite_script;
	public sprite_script friend_4_att_1000_sprite_script;
	public sprite_script friend_4_att_10000_sprite_script;
	public sprite_script friend_4_att_100000_sprite_script;

	public GameObject friend_4_cost_set;
	public GameObject friend_4_cost_icon;
	public Image friend_4_cost_1_Image;
	public Image friend_4_cost_10_Image;
	public Image friend_4_cost_100_Image;
	public Image friend_4_cost_1000_Image;
	public Image friend_4_cost_10000_Image;
	public Image friend_4_cost_100000_Image;
	public Image friend_4_cost_1000000_Image;
	public Image friend_4_cost_10000000_Image;
	public Image friend_4_cost_100000000_Image;
	public sprite_script friend_4_cost_1_sprite_script;
	public sprite_script friend_4_cost_10_sprite_script;
	public sprite_script friend_4_cost_100_sprite_script;
	public sprite_script friend_4_cost_1000_sprite_script;
	public sprite_script friend_4_cost_10000_sprite_script;
	public sprite_script friend_4_cost_100000_sprite_script;
	public sprite_script friend_4_cost_1000000_sprite_script;
	public sprite_script friend_4_cost_10000000_sprite_script;
	public sprite_script friend_4_cost_100000000_sprite_script;
	public GameObject friend_4_cost_comma_1;
	public GameObject friend_4_cost_comma_2;
		
	public Image friend_4_up_not_Image;
	public GameObject friend_4_up_btn;
	public GameObject friend_4_up_max;

	public GameObject friend_4_cost_iap;
	public GameObject friend_4_btn_iap;
	
	/// <summary>
	/// The companion 3 block has the same field layout as companion 7.
	/// </summary>
	int friend_3_up_cost = 0;

	public Image friend_3_face_Image;// friend 3
	public sprite_script friend_3_face_sprite_script;
	public Image friend_3_name_Image;
	public sprite_script friend_3_name_sprite_script;
	public Image friend_3_not_find_Image;
	public sprite_script friend_3_not_find_sprite_script;
	public GameObject friend_3_lv_1_obj;
	public Image friend_3_lv_1_Image;
	public Image friend_3_lv_10_Image;
	public sprite_script friend_3_lv_1_sprite_script;
	public sprite_script friend_3_lv_10_sprite_script;
	
	public GameObject friend_3_attack_num_set;
	public Image friend_3_att_1_Image;
	public Image friend_3_att_10_Image;
	public Image friend_3_att_100_Image;
	public Image friend_3_att_1000_Image;
	public Image friend_3_att_10000_Image;
	public Image friend_3_att_100000_Image;
	public GameObject friend_3_att_comma_1;
	public sprite_script friend_3_att_1_sprite_script;
	public sprite_script friend_3_att_10_sprite_script;
	public sprite_script friend_3_att_100_sprite_script;
	public sprite_script friend_3_att_1000_sprite_script;
	public sprite_script friend_3_att_10000_sprite_script;
	public sprite_script friend_3_att_100000_sprite_script;

	public GameObject friend_3_cost_set;
	public GameObject friend_3_cost_icon;
	public Image friend_3_cost_1_Image;
	public Image friend_3_cost_10_Image;
	public Image friend_3_cost_100_Image;
	public Image friend_3_cost_1000_Image;
	public Image friend_3_cost_10000_Image;
	public Image friend_3_cost_100000_Image;
	public Image friend_3_cost_1000000_Image;
	public Image friend_3_cost_10000000_Image;
	public Image friend_3_cost_100000000_Image;
	public sprite_script friend_3_cost_1_sprite_script;
	public sprite_script friend_3_cost_10_sprite_script;
	public sprite_script friend_3_cost_100_sprite_script;
	public sprite_script friend_3_cost_1000_sprite_script;
	public sprite_script friend_3_cost_10000_sprite_script;
	public sprite_script friend_3_cost_100000_sprite_script;
	public sprite_script friend_3_cost_1000000_sprite_script;
	public sprite_script friend_3_cost_10000000_sprite_script;
	public sprite_script friend_3_cost_100000000_sprite_script;
	public GameObject friend_3_cost_comma_1;
	public GameObject friend_3_cost_comma_2;
		
	public Image friend_3_up_not_Image;
	public GameObject friend_3_up_btn;
	public GameObject friend_3_up_max;

	public GameObject friend_3_cost_iap;
	public GameObject friend_3_btn_iap;
	
	/// <summary>
	/// The companion 2 block is the last one in the companion 7 layout.
	/// </summary>
	int friend_2_up_cost = 0;

	public Image friend_2_face_Image;// friend 2
	public sprite_script friend_2_face_sprite_script;
	public Image friend_2_name_Image;
	public sprite_script friend_2_name_sprite_script;
	public Image friend_2_not_find_Image;
	public sprite_script friend_2_not_find_sprite_script;
	public GameObject friend_2_lv_1_obj;
	public Image friend_2_lv_1_Image;
	public Image friend_2_lv_10_Image;
	public sprite_script friend_2_lv_1_sprite_script;
	public sprite_script friend_2_lv_10_sprite_script;
	
	public GameObject friend_2_attack_num_set;
	public Image friend_2_att_1_Image;
	public Image friend_2_att_10_Image;
	public Image friend_2_att_100_Image;
	public Image friend_2_att_1000_Image;
	public Image friend_2_att_10000_Image;
	public Image friend_2_att_100000_Image;
	public GameObject friend_2_att_comma_1;
	public sprite_script friend_2_att_1_sprite_script;
	public sprite_script friend_2_att_10_sprite_script;
	public sprite_script friend_2_att_100_sprite_script;
	public sprite_script friend_2_att_1000_sprite_script;
	public sprite_script friend_2_att_10000_sprite_script;
	public sprite_script friend_2_att_100000_sprite_script;

	public GameObject friend_2_cost_set;
	public GameObject friend_2_cost_icon;
	public Image friend_2_cost_1_Image;
	public Image friend_2_cost_10_Image;
	public Image friend_2_cost_100_Image;
	public Image friend_2_cost_1000_Image;
	public Image friend_2_cost_10000_Image;
	public Image friend_2_cost_100000_Image;
	public Image friend_2_cost_1000000_Image;
	public Image friend_2_cost_10000000_Image;
	public Image friend_2_cost_100000000_Image;
	public sprite_script friend_2_cost_1_sprite_script;
	public sprite_script friend_2_cost_10_sprite_script;
	public sprite_script friend_2_cost_100_sprite_script;
	public sprite_script friend_2_cost_1000_sprite_script;
	public sprite_script friend_2_cost_10000_sprite_script;
	public sprite_script friend_2_cost_100000_sprite_script;
	public sprite_script friend_2_cost_1000000_sprite_script;
	public sprite_script friend_2_cost_10000000_sprite_script;
	public sprite_script friend_2_cost_100000000_sprite_script;
	public GameObject friend_2_cost_comma_1;
	public GameObject friend_2_cost_comma_2;
		
	public Image friend_2_up_not_Image;
	public GameObject friend_2_up_btn;
	public GameObject friend_2_up_max;

	public GameObject friend_2_cost_iap;
	public GameObject friend_2_btn_iap;
	
	/// <summary>
	/// The companion 1 block lacks the face, name, not_find, cost_set, cost_iap and btn_iap fields
	/// that companions 2 to 7 have. Its cost icon and digits have no grouping set object.
	/// </summary>
	int friend_1_up_cost = 0;

	public GameObject friend_1_lv_1_obj;// friend 1
	public Image friend_1_lv_1_Image;
	public Image friend_1_lv_10_Image;
	public sprite_script friend_1_lv_1_sprite_script;
	public sprite_script friend_1_lv_10_sprite_script;
	
	/// <summary>
	/// Six attack places and one comma, laid out the same as the other companions' attack readouts.
	/// </summary>
	public GameObject friend_1_attack_num_set;
	public Image friend_1_att_1_Image;
	public Image friend_1_att_10_Image;
	public Image friend_1_att_100_Image;
	public Image friend_1_att_1000_Image;
	public Image friend_1_att_10000_Image;
	public Image friend_1_att_100000_Image;
	public GameObject friend_1_att_comma_1;
	public sprite_script friend_1_att_1_sprite_script;
	public sprite_script friend_1_att_10_sprite_script;
	public sprite_script friend_1_att_100_sprite_script;
	public sprite_script friend_1_att_1000_sprite_script;
	public sprite_script friend_1_att_10000_sprite_script;
	public sprite_script friend_1_att_100000_sprite_script;

	public GameObject friend_1_cost_icon;
	public Image friend_1_cost_1_Image;
	public Image friend_1_cost_10_Image;
	public Image friend_1_cost_100_Image;
	public Image friend_1_cost_1000_Image;
	public Image friend_1_cost_10000_Image;
	public Image friend_1_cost_100000_Image;
	public Image friend_1_cost_1000000_Image;
	public Image friend_1_cost_10000000_Image;
	public Image friend_1_cost_100000000_Image;
	public sprite_script friend_1_cost_1_sprite_script;
	public sprite_script friend_1_cost_10_sprite_script;
	public sprite_script friend_1_cost_100_sprite_script;
	public sprite_script friend_1_cost_1000_sprite_script;
	public sprite_script friend_1_cost_10000_sprite_script;
	public sprite_script friend_1_cost_100000_sprite_script;
	public sprite_script friend_1_cost_1000000_sprite_script;
	public sprite_script friend_1_cost_10000000_sprite_script;
	public sprite_script friend_1_cost_100000000_sprite_script;
	public GameObject friend_1_cost_comma_1;
	public GameObject friend_1_cost_comma_2;
		
	public Image friend_1_up_not_Image;
	public GameObject friend_1_up_btn;
	public GameObject friend_1_up_max;
	
	/// <summary>
	/// The player block has the same shape as companion 1: two-place level, six-place attack and
	/// nine-place cost, with no cost_set or IAP fields. Its attack grouping object is named
	/// attack_num_set, without a prefix.
	/// </summary>
	int player_up_cost = 0;

	public GameObject player_lv_1_obj;//player
	public Image player_lv_1_Image;
	public Image player_lv_10_Image;
	public sprite_script player_lv_1_sprite_script;
	public sprite_script player_lv_10_sprite_script;
	
	public GameObject attack_num_set;
	public Image player_att_1_Image;
	public Image player_att_10_Image;
	public Image player_att_100_Image;
	public Image player_att_1000_Image;
	public Image player_att_10000_Image;
	public Image player_att_100000_Image;
	public GameObject player_att_comma_1;
	public sprite_script player_att_1_sprite_script;
	public sprite_script player_att_10_sprite_script;
	public sprite_script player_att_100_sprite_script;
	public sprite_script player_att_1000_sprite_script;
	public sprite_script player_att_10000_sprite_script;
	public sprite_script player_att_100000_sprite_script;

	/// <summary>
	/// There is no player_cost_set, so the player's cost readout has only its icon, nine digit
	/// pairs and two commas.
	/// </summary>
	public GameObject player_cost_icon;
	public Image player_cost_1_Image;
	public Image player_cost_10_Image;
	public Image player_cost_100_Image;
	public Image player_cost_1000_Image;
	public Image player_cost_10000_Image;
	public Image player_cost_100000_Image;
	public Image player_cost_1000000_Image;
	public Image player_cost_10000000_Image;
	public Image player_cost_100000000_Image;
	public sprite_script player_cost_1_sprite_script;
	public sprite_script player_cost_10_sprite_script;
	public sprite_script player_cost_100_sprite_script;
	public sprite_script player_cost_1000_sprite_script;
	public sprite_script player_cost_10000_sprite_script;
	public sprite_script player_cost_100000_sprite_script;
	public sprite_script player_cost_1000000_sprite_script;
	public sprite_script player_cost_10000000_sprite_script;
	public sprite_script player_cost_100000000_sprite_script;
	public GameObject player_cost_comma_1;
	public GameObject player_cost_comma_2;
		
	public Image player_up_not_Image;
	public GameObject player_up_btn;
	public GameObject player_up_max;

	/// <summary>
	/// The air strike upgrade object and its x button are declared apart from the air strike row
	/// fields that follow.
	/// </summary>
	public GameObject air_strike_up_obj;
	public GameObject air_strike_up_x_btn_obj;
	
	/// <summary>
	/// The air strike row has level and cost readouts but no attack digits and no cost_set. Its up
	/// Image and sprite_script are declared in this block, while the other ten rows' up pairs are
	/// grouped near the end of the class.
	/// </summary>
	int air_strike_cost = 0;

	public Image air_strike_up_Image;// air strike
	public sprite_script air_strike_up_sprite_script;
	public GameObject air_strike_lv_1_obj;
	public Image air_strike_lv_1_Image;
	public Image air_strike_lv_10_Image;
	public sprite_script air_strike_lv_1_sprite_script;
	public sprite_script air_strike_lv_10_sprite_script;

	/// <summary>
	/// Nine cost places and two commas, the same as in every other row.
	/// </summary>
	public GameObject air_strike_cost_icon;
	public Image air_strike_cost_1_Image;
	public Image air_strike_cost_10_Image;
	public Image air_strike_cost_100_Image;
	public Image air_strike_cost_1000_Image;
	public Image air_strike_cost_10000_Image;
	public Image air_strike_cost_100000_Image;
	public Image air_strike_cost_1000000_Image;
	public Image air_strike_cost_10000000_Image;
	public Image air_strike_cost_100000000_Image;
	public sprite_script air_strike_cost_1_sprite_script;
	public sprite_script air_strike_cost_10_sprite_script;
	public sprite_script air_strike_cost_100_sprite_script;
	public sprite_script air_strike_cost_1000_sprite_script;
	public sprite_script air_strike_cost_10000_sprite_script;
	public sprite_script air_strike_cost_100000_sprite_script;
	public sprite_script air_strike_cost_1000000_sprite_script;
	public sprite_script air_strike_cost_10000000_sprite_script;
	public sprite_script air_strike_cost_100000000_sprite_script;
	public GameObject air_strike_cost_comma_1;
	public GameObject air_strike_cost_comma_2;
		
	public Image air_strike_up_not_Image;
	public GameObject air_strike_up_btn;
	public GameObject air_strike_up_max;

	/// <summary>
	/// There are ten face objects: player, companions 1 to 7, search and speed, with none for air
	/// strike. Companions 2 to 7 therefore have both one of these objects and the face Image and
	/// sprite_script pair in their own block.
	/// </summary>
	public GameObject player_face_obj;
	public GameObject friend_1_face_obj;
	public GameObject friend_2_face_obj;
	public GameObject friend_3_face_obj;
	public GameObject friend_4_face_obj;
	public GameObject friend_5_face_obj;
	public GameObject friend_6_face_obj;
	public GameObject friend_7_face_obj;
	public GameObject search_face_obj;
	public GameObject speed_face_obj;

	/// <summary>
	/// Color takes red, green, blue and alpha from 0 to 1. Setting an Image's color multiplies its
	/// sprite, so opaque white shows the sprite unchanged. The same white at alpha 0 makes it
	/// invisible while the component stays enabled.
	/// </summary>
	Color color_1 = new Color (1, 1, 1, 1);
	Color color_0 = new Color (1, 1, 1, 0);

	/// <summary>
	/// Each pair below has the same RGB and differs only in alpha, 0 or 1. The digits in the field
	/// names are the components rounded to three places: 0.8627451 becomes 0863, and 0.3529412 and
	/// 0.2352941 become 0353 and 0235.
	/// </summary>
	Color color_1_0863_0_0 = new Color (1f, 0.8627451f, 0, 0);
	Color color_1_0863_0_1 = new Color (1f, 0.8627451f, 0, 1);

	Color color_0353_0235_0_0 = new Color (0.3529412f, 0.2352941f, 0, 0);
	Color color_0353_0235_0_1 = new Color (0.3529412f, 0.2352941f, 0, 1);

	/// <summary>
	/// This wait is created once with the component, so every yield can reuse it instead of
	/// allocating a new instruction. A coroutine yielding it resumes after at least 0.01 s of
	/// scaled time. At 60 fps, about 0.0167 s a frame, that comes to one frame per yield, and with
	/// Time.timeScale at 0 it does not resume.
	/// </summary>
	WaitForSeconds waitsec_001 = new WaitForSeconds (0.01f);

	/// <summary>
	/// This is a reference to the scene's achieve_script component, and like the other script links
	/// it must be assigned in the Inspector.
	/// </summary>
	public achieve_script achieve_achieve_script;

	public GameObject first_airstrike_text_obj;


	/// <summary>
	/// There are ten up pairs of an Image and a sprite_script, in row order: player, companions 1
	/// to 7, search and speed. The eleventh, for air strike, is declared with its own row above.
	/// </summary>
	public Image player_up_Image;
	public sprite_script player_up_sprite_script;
	public Image friend_1_up_Image;
	public sprite_script friend_1_up_sprite_script;
	public Image friend_2_up_Image;
	public sprite_script friend_2_up_sprite_script;
	public Image friend_3_up_Image;
	public sprite_script friend_3_up_sprite_script;
	public Image friend_4_up_Image;
	public sprite_script friend_4_up_sprite_script;
	public Image friend_5_up_Image;
	public sprite_script friend_5_up_sprite_script;
	public Image friend_6_up_Image;
	public sprite_script friend_6_up_sprite_script;
	public Image friend_7_up_Image;
	public sprite_script friend_7_up_sprite_script;
	public Image search_up_Image;
	public sprite_script search_up_sprite_script;
	public Image speed_up_Image;
	public sprite_script speed_up_sprite_script;

	
	/// <summary>
	/// There are eleven up_not sprite_script fields, air strike first and then the same ten rows in
	/// the same order. Each one pairs with the up_not Image declared in its row.
	/// </summary>
	public sprite_script air_strike_up_not_sprite_script;//upgrade not
	public sprite_script player_up_not_sprite_script;
	public sprite_script friend_1_up_not_sprite_script;
	public sprite_script friend_2_up_not_sprite_script;
	public sprite_script friend_3_up_not_sprite_script;
	public sprite_script friend_4_up_not_sprite_script;
	public sprite_script friend_5_up_not_sprite_script;
	public sprite_script friend_6_up_not_sprite_script;
	public sprite_script friend_7_up_not_sprite_script;
	public sprite_script search_up_not_sprite_script;
	public sprite_script speed_up_not_sprite_script;

	/// <summary>
	/// This is a reference to the scene's boss_list_script component, held alongside
	/// boss_boss_script, and it also needs an Inspector assignment.
	/// </summary>
	public boss_list_script boss_list_script_script;


}
