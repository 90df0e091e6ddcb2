/*
 * The exit popup of the play scene. The back key opens it from play and closes it again; its yes
 * button quits the game and its no button is end_pop_close.
 */
using UnityEngine;

public class end_pop : MonoBehaviour {
	public GameObject end_pop_obj;

	void Start () {
		end_pop_obj.SetActive (false);
	}

	public void end_pop_open () {
		end_pop_obj.SetActive (true);
		game_manager.game_state = "END_POP";
	}

	public void end_pop_close () {
		end_pop_obj.SetActive (false);
		game_manager.game_state = "PLAY";
	}

	public void end_pop_yes () {
		Application.Quit ();
	}
}
