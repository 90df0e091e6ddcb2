/*
 * Sets this object's Image sprite at start to the entry indexed by the system language.
 */
using UnityEngine;
using UnityEngine.UI;

public class language_script : MonoBehaviour {

	// Use this for initialization
	void Start () {
		GetComponent<Image> ().sprite = GetComponent<sprite_script> ().sprite_img [title_script.sysLanguage];
	}

}
