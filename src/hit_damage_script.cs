/*
 * Shows the player's damage number: the caller sets the static damage_count and then calls
 * hit_damage_view, which draws the number on six digit places (ones first) and hides it again
 * shortly after. hit_damage_script_f_1 to _f_6 are the same display for companions 1 to 6, each
 * with its own damage_count.
 */
using System.Collections;
using UnityEngine;

public class hit_damage_script : MonoBehaviour {
	public static int damage_count;

	public GameObject num_set_obj;
	public SpriteRenderer num_1_SpriteRenderer, num_10_SpriteRenderer, num_100_SpriteRenderer, num_1000_SpriteRenderer, num_10000_SpriteRenderer, num_100000_SpriteRenderer;
	// Digit sprites 0 to 9.
	public sprite_script num_sprite_script;

	Color color_0 = new Color (1, 1, 1, 0);
	Color color_1 = new Color (1, 1, 1, 1);

	protected virtual int damage_now () {
		return damage_count;
	}

	public void hit_damage_view () {
		StopAllCoroutines ();
		StartCoroutine (hit_damage_show (damage_now ()));
	}

	// Places the number does not reach are left transparent.
	IEnumerator hit_damage_show (int damage) {
		SpriteRenderer[] num_SpriteRenderer = { num_1_SpriteRenderer, num_10_SpriteRenderer, num_100_SpriteRenderer, num_1000_SpriteRenderer, num_10000_SpriteRenderer, num_100000_SpriteRenderer };
		string digits = damage.ToString ();
		for (int i = 0; i < num_SpriteRenderer.Length; i++) {
			if (i < digits.Length) {
				num_SpriteRenderer [i].sprite = num_sprite_script.sprite_img [digits [digits.Length - 1 - i] - '0'];
				num_SpriteRenderer [i].color = color_1;
			} else {
				num_SpriteRenderer [i].color = color_0;
			}
		}
		num_set_obj.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		num_set_obj.SetActive (false);
	}
}
