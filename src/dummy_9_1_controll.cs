/*
 * Dresses a dummy idol UI figure when it starts. Start reads dummy_idol_controll_2.random_dummy
 * and finds the first slot of the shared idol_N_array that is still 0. It loads hair, clothing and
 * leg sprites from Resources for that slot, marks the slot taken, and calls motion_random to give
 * the figure one of five animator controllers. Slots are claimed in order from 0, so figures
 * started one after another under the same case get different outfits. The array is static, so
 * every instance reads and writes the same slots, whichever case is active.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class dummy_9_1_controll : MonoBehaviour {


	/// <summary>
	/// A nonzero entry means that outfit slot is taken. The array's length comes from
	/// dummy_idol_controll_2.idol_N when the class is initialized. Being static, it is shared by
	/// all instances and keeps its values between Start calls; nothing here sets an entry back to
	/// 0.
	/// </summary>
	static public int[] idol_N_array = new int[dummy_idol_controll_2.idol_N];
	// Use this for initialization
	void Start () {
		// Each case picks the first slot still 0, dresses the figure, marks the slot, starts a
		// motion and returns, so one Start applies at most one outfit. If random_dummy matches no
		// case, or every slot the case tests is already taken, Start returns without changing the
		// sprites or the animator (except the case 5 clothing below).
		if (dummy_idol_controll_2.random_dummy == 3) {

			// Example: with random_dummy 3, the first figure to start while slot 0 is still 0 gets
			// mh_s_14_b hair. The next figure finds slot 0 set and falls through to the slot 1
			// branch.
			if (idol_N_array [0] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_14_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_s_15_a");
				// Both legs get the same _d sprite. Per slot, only the hair and the _a clothing
				// sprite vary.
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_s_15_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_s_15_d");

				// Setting the slot before returning is what sends the next instance on to slot 1.
				// Because the array is shared, a slot claimed under another case also counts here.
				idol_N_array [0] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/mh_s_12_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_s_14_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_s_14_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_s_14_d");
				idol_N_array [1] = 1;
				motion_random ();
				return;
			}


		}

		// Case 5 can fill up to five slots, but it changes only the hair from slot to slot.
		if (dummy_idol_controll_2.random_dummy == 5) {

			// This clothing is set before any slot test, so it is applied even when none of the
			// hair branches below matches.
			clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_p_15_a");
			leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_p_15_d");
			leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_p_15_d");

			if (idol_N_array [0] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_ct_21_b");

				idol_N_array [0] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_ct_19_b");
				idol_N_array [1] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_ct_15_b");
				idol_N_array [2] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] != 0 && idol_N_array [3] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_co_17_b");
				idol_N_array [3] = 1;
				motion_random ();
				return;
			}

			// This branch reads slot 4 but never writes it. While idol_N_array[4] stays 0, every
			// later Start under case 5 with slots 0–3 taken ends here with fh_ct_1_b hair.
			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] != 0 && idol_N_array [3] != 0 && idol_N_array [4] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_ct_1_b");
				motion_random ();
				return;
			}

		}
		// Case 9 changes both hair and clothing for each of four slots.
		if (dummy_idol_controll_2.random_dummy == 9) {
			if (idol_N_array [0] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_s_16_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_16_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_16_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_16_d");

				idol_N_array [0] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_co_22_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_5_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_5_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_5_d");

				idol_N_array [1] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_s_9_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_19_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_19_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_19_d");

				idol_N_array [2] = 1;
				motion_random ();
				return;
			}



			// Slot 3 is tested here but not set, so once slots 0–2 are taken, each further case 9
			// figure gets this same outfit.
			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] != 0 && idol_N_array [3] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_s_13_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_21_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_21_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_21_d");

				motion_random ();
				return;
			}
		}
		// Case 10 covers five slots, each with its own hair and clothing.
		if (dummy_idol_controll_2.random_dummy == 10) {
			if (idol_N_array [0] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_co_15_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_19_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_19_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_19_d");

				idol_N_array [0] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_co_16_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_19_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_19_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_co_19_d");

				idol_N_array [1] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_ct_15_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_0_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_0_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_s_0_d");

				idol_N_array [2] = 1;
				motion_random ();
				return;
			}

			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] != 0 && idol_N_array [3] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_p_23_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_co_1_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_co_1_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_co_1_d");

				// Only slots 0 through 3 are marked in this case. The slot 4 branch below leaves
				// its entry at 0, so it is reused by every later case 10 figure once slots 0–3 are
				// taken.
				idol_N_array [3] = 1;
				motion_random ();
				return;
			}
			if (idol_N_array [0] != 0 && idol_N_array [1] != 0 && idol_N_array [2] != 0 && idol_N_array [3] != 0 && idol_N_array [4] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_p_4_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_co_0_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_co_0_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/mc_co_0_d");

				motion_random ();
				return;
			}

		}
		// Case 14 handles only slots 0 and 1. A third figure under this case leaves its sprites
		// and animator unchanged.
		if (dummy_idol_controll_2.random_dummy == 14) {
			
			
			if (idol_N_array [0] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_co_5_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_2_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_2_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_2_d");
				
				idol_N_array [0] = 1;
				motion_random ();
				return;
			}


			if (idol_N_array [0] != 0 && idol_N_array [1] == 0) {
				hair.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/fh_ct_11_b");
				clo.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_21_a");
				leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_21_d");
				leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/fc_ct_21_d");

				idol_N_array [1] = 1;
				motion_random ();
				return;
			}
		}
	}


	/// <summary>
	/// Replaces the runtimeAnimatorController on motion with one of five sche_idol controllers
	/// chosen at random. Every dressing branch in Start calls it just before returning, so each
	/// dressed figure also gets a new motion.
	/// </summary>
	public void motion_random(){
		// Random.Range with int arguments excludes the upper bound, so random_motion is 0 to 4 and
		// exactly one branch below runs. For example, 2 loads sche_idol_3.
		int random_motion = Random.Range (0,5);

		if (random_motion == 0) {
			motion.runtimeAnimatorController = Resources.Load <RuntimeAnimatorController>("schedule/Animation/sche_idol_1");
		}

		if (random_motion == 1) {
			motion.runtimeAnimatorController = Resources.Load <RuntimeAnimatorController>("schedule/Animation/sche_idol_2");
		}

		if (random_motion == 2) {
			motion.runtimeAnimatorController = Resources.Load <RuntimeAnimatorController>("schedule/Animation/sche_idol_3");
		}

		if (random_motion == 3) {
			motion.runtimeAnimatorController = Resources.Load <RuntimeAnimatorController>("schedule/Animation/sche_idol_4");
		}

		if (random_motion == 4) {
			motion.runtimeAnimatorController = Resources.Load <RuntimeAnimatorController>("schedule/Animation/sche_idol_5");
		}
	}
}
