/*
 * Shows the result popup after a trainee eats food from the shop. Start plays the eating sound and
 * schedules the level-up sound 2.5 s later. It then picks the stat label, point value and food
 * icon from shop_controll.FoodType, and then calls SetTraineeImg. SetTraineeImg draws the selected
 * trainee from PlayerPrefs and writes the result message using the Type and PlusPoint that Start
 * has just set. Exitbtn closes the popup, first advancing the tutorial when it is at step 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class NOTIFICATION_foodshop : MonoBehaviour {
	
	public GameObject Effect;

	public Image Head;
	public Image Clo;
	public Image Leg1;
	public Image Leg2;
	public Image food;
	public Image SpHair;
	public Image SpClo;

	public Text notifi_text;
	public Text Info_t;

	/// <summary>
	/// Name, Type and PlusPoint are filled by Start and SetTraineeImg and are only combined into
	/// Info_t's text.
	/// </summary>
	string Name;
	string Type;
	int PlusPoint;

	/// <summary>
	/// The Basic IDs come from MainPlayerprefs tables indexed by the selected idol; the New IDs
	/// come from per-idol PlayerPrefs keys.
	/// </summary>
	string BasicHairID;
	string BasicCloID;
	string NewHairID;
	string NewCloID;

	/// <summary>
	/// Runs through Invoke 2.5 s after Start. It clears the clip on the "Effect_sound" AudioSource
	/// and has audio_controll play its level-up sound.
	/// </summary>
	public void eatting_stop()
	{
		GameObject.Find ("Effect_sound").GetComponent<AudioSource> ().clip = null;
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().levelup ();

	}
	void Start () 
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().eatting ();
		// Invoke looks the method up by its string name, so renaming eatting_stop would leave this
		// call doing nothing.
		Invoke ("eatting_stop", 2.5f);

		Main_controll.GameOBJ_name = gameObject.name;

		// lang_int is reloaded before any lookup because every text_controll.data row is indexed
		// by this language key.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

		// These are independent ifs, one per food type. For a FoodType outside 0–6, Type stays
		// null, PlusPoint stays 0 and the food sprite is left unchanged.
		if (shop_controll.FoodType == 0) 
		{
			Type = "COOL";
			PlusPoint = shop_controll.COOL_N;

			food.sprite = Resources.Load<Sprite> ("icon_72") as Sprite;
			food.SetNativeSize ();
		}
		if (shop_controll.FoodType == 1) 
		{
			Type = "CUTE";
			PlusPoint = shop_controll.CUTE_N;

			food.sprite = Resources.Load<Sprite> ("icon_71") as Sprite;
			food.SetNativeSize ();
		}
		if (shop_controll.FoodType == 2) 
		{
			Type = "PRETTY";
			PlusPoint = shop_controll.PRETTY_N;

			food.sprite = Resources.Load<Sprite> ("icon_75") as Sprite;
			food.SetNativeSize ();
		}
		if (shop_controll.FoodType == 3) 
		{
			Type = "SEXY";
			PlusPoint = shop_controll.SEXY_N;

			food.sprite = Resources.Load<Sprite> ("icon_73") as Sprite;
			food.SetNativeSize ();
		}
		if (shop_controll.FoodType == 4) 
		{
			Type = "HP MAX";
			PlusPoint = shop_controll.HP_N;

			food.sprite = Resources.Load<Sprite> ("icon_74") as Sprite;
			food.SetNativeSize ();
		}
		if (shop_controll.FoodType == 5) 
		{
			Type = "Passion";
			// Passion adds a fixed 30 instead of reading a shop_controll amount.
			PlusPoint = 30;

			food.sprite = Resources.Load<Sprite> ("icon_88") as Sprite;
			food.SetNativeSize ();
		}

		if (shop_controll.FoodType == 6) 
		{
			// Type is a localized string here, and SetTraineeImg compares against that same string
			// to switch the message to a minus sign.
			Type = (string)text_controll.data [123] [setting_controll.lang_int];
			PlusPoint = shop_controll.AGE_N;

			food.sprite = Resources.Load<Sprite> ("icon_88_1") as Sprite;
			food.SetNativeSize ();
		}

		// This must run last, because the message text reads the Type and PlusPoint chosen above.
		SetTraineeImg();
	}

	public void SetTraineeImg()
	{
		// FoodSelectedIdol_N is a numeric string. It serves both as the array index (via
		// int.Parse) and as the suffix of every PlayerPrefs key below.
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair [int.Parse (foodshopMember.FoodSelectedIdol_N)];
		BasicCloID = MainPlayerprefs.BCD_Basic_Clo [int.Parse (foodshopMember.FoodSelectedIdol_N)];

		NewHairID = PlayerPrefs.GetString ("NewHair" + foodshopMember.FoodSelectedIdol_N);
		NewCloID = PlayerPrefs.GetString ("NewClo" + foodshopMember.FoodSelectedIdol_N);

		string stagename = PlayerPrefs.GetString ("Me_Idol_stagename" + foodshopMember.FoodSelectedIdol_N, "");

		// A stage name set by the player wins. Otherwise the default name for the current language
		// is used; for example, lang "2" and idol "3" read "BCD_N_3_stagename_eng". A lang_int
		// outside "1"–"9" leaves Name unchanged.
		if (stagename.Length > 0) {
			Name = PlayerPrefs.GetString ("Me_Idol_stagename" + foodshopMember.FoodSelectedIdol_N);

		} else 
		{
			if (setting_controll.lang_int == "1") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_kr"); 
			}
			if (setting_controll.lang_int == "2") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_eng"); 
			}
			if (setting_controll.lang_int == "3") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_port"); 
			}
			if (setting_controll.lang_int == "4") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_jp"); 
			}
			if (setting_controll.lang_int == "5") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_ch"); 
			}
			if (setting_controll.lang_int == "6") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_ch_b"); 
			}
			if (setting_controll.lang_int == "7") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_tl"); 
			}
			if (setting_controll.lang_int == "8") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_ind"); 
			}
			if (setting_controll.lang_int == "9") 
			{ 
				Name = PlayerPrefs.GetString ("BCD_N_" + foodshopMember.FoodSelectedIdol_N + "_stagename_esp"); 
			} 
		}

		string TraineeHair = PlayerPrefs.GetString ("IdolHair" + foodshopMember.FoodSelectedIdol_N);
		string TraineeClo = PlayerPrefs.GetString ("IdolClo" + foodshopMember.FoodSelectedIdol_N);

		string TraineeSpHair = PlayerPrefs.GetString ("IdolSpHair" + foodshopMember.FoodSelectedIdol_N, null);
		string TraineeSpClo = PlayerPrefs.GetString ("IdolSpClo" + foodshopMember.FoodSelectedIdol_N, null);	

		// When the equipped hair equals the basic hair, the trainee sprite folder is used with the
		// basic ID. Otherwise the idol folder is used with NewHairID, not TraineeHair.
		if (BasicHairID == TraineeHair) {
			Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b") as Sprite;
		} else {
			Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b") as Sprite;
		}

		if (BasicCloID == TraineeClo) {
			Clo.sprite = Resources.Load<Sprite> ("Character/Trains/Train_clo/" + BasicCloID + "_a") as Sprite;
			Leg1.sprite = Resources.Load<Sprite> ("Character/Trains/Train_clo/" + BasicCloID + "_d") as Sprite;
			Leg2.sprite = Resources.Load<Sprite> ("Character/Trains/Train_clo/" + BasicCloID + "_d") as Sprite;
		} else {
			Clo.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + NewCloID + "_a") as Sprite;
			Leg1.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + NewCloID + "_d") as Sprite;
			Leg2.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Clo/" + NewCloID + "_d") as Sprite;
		}

		// An empty special hair ID shows the transparent sprite. Two hair IDs are animated: for
		// those the Animator is enabled and given a controller, and for all others it is disabled
		// so it cannot overwrite the static sprite.
		if (TraineeSpHair.Length > 0) {
			if (TraineeSpHair == "Sh_co_3" || TraineeSpHair == "Sh_p_3") {
				SpHair.GetComponent<Animator> ().enabled = true;
				SpHair.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Idols/Sp_Hair/Anim/" + TraineeSpHair) as RuntimeAnimatorController;
			} 
			if (TraineeSpHair != "Sh_co_3" && TraineeSpHair != "Sh_p_3") {
				SpHair.GetComponent<Animator> ().enabled = false;
				SpHair.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + TraineeSpHair + "_b") as Sprite;
			}
		} else {
			SpHair.GetComponent<Animator> ().enabled = false;
			SpHair.sprite = Resources.Load<Sprite> ("Character/Transperant") as Sprite;
		}

		// Same rule for special clothing: only "Sc_co_0" is animated, and an empty ID shows the
		// transparent sprite.
		if (TraineeSpClo.Length > 0) {
			if (TraineeSpClo == "Sc_co_0") {
				SpClo.GetComponent<Animator> ().enabled = true;
				SpClo.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Idols/Sp_Clo/Anim/" + TraineeSpClo) as RuntimeAnimatorController;
			} else {
				SpClo.GetComponent<Animator> ().enabled = false;
				SpClo.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Clo/" + TraineeSpClo + "_a") as Sprite;
			}
		} else {
			SpClo.GetComponent<Animator> ().enabled = false;
			SpClo.sprite = Resources.Load<Sprite> ("Character/Transperant") as Sprite;
		}

		notifi_text.text = string.Format ("{0}", (string)text_controll.data [99] [setting_controll.lang_int]);

		// Builds "Name + data[726], label, data[727] : +points". Passion uses the localized
		// data[138] as the label in place of the English Type word.
		if (Type == "Passion") {
			Info_t.text = string.Format ("{0}{1} {2} {3} : +{4}", Name, (string)text_controll.data [726] [setting_controll.lang_int], (string)text_controll.data [138] [setting_controll.lang_int], (string)text_controll.data [727] [setting_controll.lang_int], PlusPoint);	
		} else {
			Info_t.text = string.Format ("{0}{1} {2} {3} : +{4}", Name, (string)text_controll.data [726] [setting_controll.lang_int], Type, (string)text_controll.data [727] [setting_controll.lang_int], PlusPoint);	
		}
		// For food type 6 the text just built is replaced, using a minus sign and data[1393]
		// instead of data[727].
		if(Type == (string)text_controll.data[123][setting_controll.lang_int])
		{
			Info_t.text = string.Format ("{0}{1} {2} {3} : -{4}", Name, (string)text_controll.data [726] [setting_controll.lang_int], Type, (string)text_controll.data [1393] [setting_controll.lang_int], PlusPoint);	
		}
	}

	/// <summary>
	/// Plays the button sound and destroys the popup. At tutorial step 0 it also advances the
	/// tutorial and returns Gray_panel under the tutorial clone. The three Find calls on Gray_panel
	/// must come before SetActive(false), because GameObject.Find does not find inactive objects.
	/// </summary>
	public void Exitbtn()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

		if (Tutorial_controll.Tutorial_N == 0) {
			GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ().NextBtn ();

			GameObject.Find ("Gray_panel").transform.SetParent (GameObject.Find ("TUTORIAL(Clone)").transform);
			GameObject.Find ("Gray_panel").transform.SetAsFirstSibling ();
			GameObject.Find ("Gray_panel").SetActive (false);
		}
		Destroy (gameObject);
	}
}
