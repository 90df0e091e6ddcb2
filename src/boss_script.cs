/*
 * Shows one of the five boss sets in play. boss_count, the number of bosses already beaten, picks
 * the set: boss_set_now runs 1 to 5 and starts again at 1, and each set's collider is named
 * boss_set_N so that shots, rockets and bombs route their hits to it. The boss has no health of
 * its own: hits only flash it, and the air strike defeats it through boss_dead_click.
 */
using System.Collections;
using UnityEngine;

public class boss_script : MonoBehaviour {
	public static int boss_set_now;
	// True for the whole defeat; shots, companions and the upgrade panels hold off meanwhile.
	public static bool boss_dead_ing;

	public GameObject boss_set_1_obj, boss_set_2_obj, boss_set_3_obj, boss_set_4_obj, boss_set_5_obj;
	public SpriteRenderer boss_set_1_SpriteRenderer, boss_set_2_SpriteRenderer, boss_set_3_SpriteRenderer, boss_set_4_SpriteRenderer, boss_set_5_SpriteRenderer;

	Color color_1 = new Color (1, 1, 1, 1);
	Color color_hit = new Color (1, 0.4f, 0.4f, 1);

	void Start () {
		boss_dead_ing = false;
		boss_set ();
	}

	// Shows the set that follows boss_count and hides the other four.
	void boss_set () {
		boss_set_now = game_manager.boss_count % 5 + 1;
		boss_set_1_obj.SetActive (boss_set_now == 1);
		boss_set_2_obj.SetActive (boss_set_now == 2);
		boss_set_3_obj.SetActive (boss_set_now == 3);
		boss_set_4_obj.SetActive (boss_set_now == 4);
		boss_set_5_obj.SetActive (boss_set_now == 5);
	}

	SpriteRenderer boss_now_SpriteRenderer () {
		SpriteRenderer[] boss_SpriteRenderer = { boss_set_1_SpriteRenderer, boss_set_2_SpriteRenderer, boss_set_3_SpriteRenderer, boss_set_4_SpriteRenderer, boss_set_5_SpriteRenderer };
		return boss_SpriteRenderer [boss_set_now - 1];
	}

	public IEnumerator boss_hit_img () {
		boss_now_SpriteRenderer ().color = color_hit;
		yield return new WaitForSeconds (0.1f);
		boss_now_SpriteRenderer ().color = color_1;
	}

	public void boss_dead_click () {
		StartCoroutine ("boss_dead");
	}

	// The shown boss fades out over one second, then the next set is shown.
	IEnumerator boss_dead () {
		boss_dead_ing = true;
		SpriteRenderer boss_SpriteRenderer = boss_now_SpriteRenderer ();
		for (int i = 10; i >= 0; i--) {
			boss_SpriteRenderer.color = new Color (1, 1, 1, i * 0.1f);
			yield return new WaitForSeconds (0.1f);
		}
		boss_SpriteRenderer.color = color_1;
		boss_set ();
		boss_dead_ing = false;
	}
}
