/*
 * Plays the play scene's sound effects. sound_singleton is the scene's instance; each *_play
 * plays its clip once on sound_manager's AudioSource, whose volume option_script sets from the
 * stored SOUND_CHK (1 mutes it).
 */
using UnityEngine;

public class sound_script : MonoBehaviour {
	/// <summary>
	/// Set in Start, so it is null until this script's Start has run. Callers reaching it before
	/// then get null.
	/// </summary>
	public static sound_script sound_singleton;

	/// <summary>
	/// Filled by name from the sound_manager object, which the play scene gives both this script
	/// and an AudioSource. Its volume therefore governs every effect here.
	/// </summary>
	public AudioSource sound_manager_AudioSource;
	/// <summary>
	/// Each X_play method below plays the field named X_AudioClip.
	/// </summary>
	public AudioClip elect_sound_AudioClip, friend_1_reload_AudioClip, friend_1_shot_AudioClip, friend_2_reload_AudioClip, friend_2_reload_2_AudioClip, friend_2_shot_AudioClip, friend_3_reload_AudioClip, friend_3_shot_AudioClip, friend_4_shot_AudioClip, friend_4_throw_AudioClip, friend_5_reload_AudioClip, friend_5_shot_AudioClip, friend_6_reload_AudioClip, friend_6_shot_AudioClip, player_reload_AudioClip, player_shot_critical_AudioClip, player_shot_AudioClip, zombie_sound_AudioClip;

	void Start () {
		sound_singleton = this;
	}

	public void elect_sound_play () {
		// PlayOneShot layers the clip over sounds already playing on the source instead of cutting
		// them off, so rapid shots overlap.
		sound_manager_AudioSource.PlayOneShot (elect_sound_AudioClip);
	}

	public void friend_1_reload_play () {
		sound_manager_AudioSource.PlayOneShot (friend_1_reload_AudioClip);
	}

	public void friend_1_shot_play () {
		sound_manager_AudioSource.PlayOneShot (friend_1_shot_AudioClip);
	}

	public void friend_2_reload_play () {
		sound_manager_AudioSource.PlayOneShot (friend_2_reload_AudioClip);
	}

	/// <summary>
	/// Companion 2 has a second reload clip of its own, played separately from friend_2_reload.
	/// </summary>
	public void friend_2_reload_2_play () {
		sound_manager_AudioSource.PlayOneShot (friend_2_reload_2_AudioClip);
	}

	public void friend_2_shot_play () {
		sound_manager_AudioSource.PlayOneShot (friend_2_shot_AudioClip);
	}

	public void friend_3_reload_play () {
		sound_manager_AudioSource.PlayOneShot (friend_3_reload_AudioClip);
	}

	public void friend_3_shot_play () {
		sound_manager_AudioSource.PlayOneShot (friend_3_shot_AudioClip);
	}

	public void friend_4_shot_play () {
		sound_manager_AudioSource.PlayOneShot (friend_4_shot_AudioClip);
	}

	/// <summary>
	/// Companion 4 has shot and throw clips but no reload clip.
	/// </summary>
	public void friend_4_throw_play () {
		sound_manager_AudioSource.PlayOneShot (friend_4_throw_AudioClip);
	}

	public void friend_5_reload_play () {
		sound_manager_AudioSource.PlayOneShot (friend_5_reload_AudioClip);
	}

	public void friend_5_shot_play () {
		sound_manager_AudioSource.PlayOneShot (friend_5_shot_AudioClip);
	}

	public void friend_6_reload_play () {
		sound_manager_AudioSource.PlayOneShot (friend_6_reload_AudioClip);
	}

	public void friend_6_shot_play () {
		sound_manager_AudioSource.PlayOneShot (friend_6_shot_AudioClip);
	}

	public void player_reload_play () {
		sound_manager_AudioSource.PlayOneShot (player_reload_AudioClip);
	}

	public void player_shot_critical_play () {
		// A critical shot plays this clip, separate from the player's normal shot clip.
		sound_manager_AudioSource.PlayOneShot (player_shot_critical_AudioClip);
	}

	public void player_shot_play () {
		sound_manager_AudioSource.PlayOneShot (player_shot_AudioClip);
	}

	public void zombie_sound_play () {
		sound_manager_AudioSource.PlayOneShot (zombie_sound_AudioClip);
	}
}
