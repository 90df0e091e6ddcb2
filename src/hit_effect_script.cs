/*
 * Shows the hit effect for a moment at the place the callers write to the static
 * hit_effect_pos_x, _y and _z before calling hit_effect_view, then parks it off-screen.
 */
using System.Collections;
using UnityEngine;

public class hit_effect_script : MonoBehaviour {
	public static float hit_effect_pos_x, hit_effect_pos_y, hit_effect_pos_z;

	public SpriteRenderer hit_effect_SpriteRenderer;
	public sprite_script hit_effect_sprite_script;

	public void hit_effect_view () {
		StopAllCoroutines ();
		StartCoroutine ("hit_effect_ani");
	}

	IEnumerator hit_effect_ani () {
		transform.position = new Vector3 (hit_effect_pos_x, hit_effect_pos_y, hit_effect_pos_z);
		for (int i = 0; i < hit_effect_sprite_script.sprite_img.Length; i++) {
			hit_effect_SpriteRenderer.sprite = hit_effect_sprite_script.sprite_img [i];
			yield return new WaitForSeconds (0.02f);
		}
		transform.position = new Vector3 (0, -500, hit_effect_pos_z);
	}
}
