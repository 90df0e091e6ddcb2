/*
 * Holds an ordered sprite list that other scripts index by frame or language.
 */
using UnityEngine;

public class sprite_script : MonoBehaviour {
	public Sprite[] sprite_img;
}
