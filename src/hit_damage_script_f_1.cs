/*
 * Companion 1's damage number: the display of hit_damage_script with its own damage_count.
 */
public class hit_damage_script_f_1 : hit_damage_script {
	public static new int damage_count;

	protected override int damage_now () {
		return damage_count;
	}
}
