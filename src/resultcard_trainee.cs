/*
 * Builds a result card for the character whose index is gacha_controll.Result_Numbers_i, reading
 * names, outfit keys and fan counts from PlayerPrefs and static tables, and drawing them on two
 * parallel sets of images and texts: plain names and underscore-suffixed names. Start sets up
 * audio and language, computes the basic rank, draws the basic look, then branches on
 * gacha_controll.GotoResult. When that flag is false, change_lang schedules same_trainee_text and
 * SetRankT for 3.5 seconds later, and those replace the basic look and rank on the plain set with
 * the idol look and the "Char_N_" rank. Fan counts map to rank strings through the same fixed
 * brackets in SetBasicRankImg and SetRankImg. btn_exit resets casting state and destroys the card.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class resultcard_trainee : MonoBehaviour
{


	private void Start()
	{

		// Publishes this object's name through a static field on Main_controll, so other code can
		// reach the card by name.
		Main_controll.GameOBJ_name = gameObject.name;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
		// The language code is a string kept in a static field. It is used as the column key into
		// text_controll.data rows, and the values "1" to "9" pick the name tables in change_lang.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		// Runs before change_lang, which reads text_controll.data rows.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// Sets the names and content text. When GotoResult is false it also queues the delayed
		// calls that finish the card.
		change_lang();
		// Must run before the rank text is written at the end of Start, because it fills
		// Basic_Rank and the BackImg background.
		SetBasicRankImg();
		// The two checks on GotoResult act as an if/else. Both branches draw the basic look on
		// both image sets.
		if (gacha_controll.GotoResult)
		{
			GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("");
			SetBasicImg();
		}

		if (!gacha_controll.GotoResult)
		{

			// Same-character path. The suffixed set gets the current idol look right away, and the
			// plain set keeps the basic look until same_trainee_text swaps it after the delay.
			GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
			SetBasicImg();
			SetMemberImg_new();
			// Stays hidden until SetRankT shows it again 3.5 seconds later.
			Rank_t_.gameObject.SetActive(false);
			// Reads OwnRank, which must hold at least one character here because Substring(0, 1)
			// throws on an empty string.
			SetOwnRankImg_();



		}

		// For example, a stored fan count of 7500 gives "D Rank". On the delayed path, SetRankT
		// later overwrites this with OwnRank.
		Rank_t.text = $"{Basic_Rank} Rank";

	}

	/// <summary>
	/// Called only through Invoke by its name string from change_lang, so renaming it silently
	/// stops the call. Rank_t ends up showing OwnRank and Rank_t_ shows Rank, which is recomputed
	/// from the "Char_N_" fan key. BackImg_ follows Rank (set inside SetRankImg) and BackImg
	/// follows OwnRank.
	/// </summary>
	public void SetRankT()
	{
		SetRankImg();
		// Undoes the hide done in Start's same-character branch.
		Rank_t_.gameObject.SetActive(true);
		Rank_t.text = $"{OwnRank} Rank";
		Rank_t_.text = $"{Rank} Rank";
		SetOwnRankImg();
	}
	/// <summary>
	/// Also reached only through Invoke by name, 3.5 seconds after change_lang. It moves the plain
	/// image set from the basic look to the idol look, spawns the effect prefab, and rewrites the
	/// content and name texts.
	/// </summary>
	public void same_trainee_text()
	{
		SetMemberImg_pro();
		// The prefab is loaded twice. The uninstantiated asset kept in _child2 serves only as the
		// scale template for the instance stored in _child.
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/effect_2");
		Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/effect_2"));
		// The parent is looked up by object name each call, so a scene object named "result_card"
		// must exist.
		Main_controll._child.transform.SetParent(GameObject.Find("result_card").transform);
		Main_controll._child.transform.localPosition = new Vector3(361, -168, 0);
		// SetParent keeps the world scale by default, so the prefab's own scale is copied back
		// onto the instance after parenting.
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		if (gacha_controll.GotoResult)
		{
			content_text.text = $"{text_controll.data[369][setting_controll.lang_int]}";
		}
		if (!gacha_controll.GotoResult)
		{
			// Hidden while the text is rebuilt. The last line of this method shows it again on
			// every path.
			btn_esc.SetActive(false);
			if (!gacha_controll.TraineeOrMember)
			{
				// Rows 441 and 442 are joined with a newline. change_lang showed only row 441
				// before the delay.
				content_text.text = $"{text_controll.data[441][setting_controll.lang_int]}\n{text_controll.data[442][setting_controll.lang_int]}";
			}
			if (gacha_controll.TraineeOrMember)
			{

				// Built from the group name, row 549, a space and StageName on the first line,
				// followed by rows 1388 and 442. The two name texts then switch from the localized
				// base name to StageName.
				content_text.text = $"{gacha_controll.GachaGroupName + text_controll.data[549][setting_controll.lang_int] + " " + StageName}\n{text_controll.data[1388][setting_controll.lang_int]}\n{text_controll.data[442][setting_controll.lang_int]}";
				Name_t.text = $"{StageName}";
				Name_t_.text = $"{StageName}";
			}
		}
		btn_esc.SetActive(true);
	}
	/// <summary>
	/// Resolves StageName first. A non-empty custom name under "Me_Idol_stagename"+index wins over
	/// everything else. Otherwise the name comes from the per-language key: index 12 with language
	/// "2" reads "BCD_N_12_stagename_eng". For a code outside "1" to "9", StageName keeps whatever
	/// it held before.
	/// </summary>
	public void change_lang()
	{
		string a = PlayerPrefs.GetString("Me_Idol_stagename" + gacha_controll.Result_Numbers_i);


		// An absent key makes GetString return an empty string, which sends control to the
		// per-language lookup.
		if (a.Length > 0)
		{
			StageName = PlayerPrefs.GetString("Me_Idol_stagename" + gacha_controll.Result_Numbers_i);
		}
		else
		{
			if (setting_controll.lang_int == "1")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_port");
			}
			if (setting_controll.lang_int == "4")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9")
			{
				StageName = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_stagename_esp");
			}
		}

		// The per-language block at the end of this method overwrites Name_t_ for codes "1" to
		// "9". So this value stays only for other codes, or until same_trainee_text sets it again.
		if (gacha_controll.TraineeOrMember)
		{
			Name_t_.text = string.Format($"{StageName}");
		}
		// Row 368 is shown on both paths.
		casting_comple_text.text = $"{text_controll.data[368][setting_controll.lang_int]}";
		if (gacha_controll.GotoResult)
		{
			content_text.text = $"{text_controll.data[369][setting_controll.lang_int]}";
		}
		if (!gacha_controll.GotoResult)
		{
			// The exit button stays hidden until same_trainee_text shows it 3.5 seconds later.
			btn_esc.SetActive(false);
			if (!gacha_controll.TraineeOrMember)
			{
				content_text.text = $"{text_controll.data[441][setting_controll.lang_int]}";
			}
			if (gacha_controll.TraineeOrMember)
			{

				content_text.text = $"{gacha_controll.GachaGroupName + text_controll.data[549][setting_controll.lang_int] + " " + StageName}\n{text_controll.data[1388][setting_controll.lang_int]}";
			}
			// Both calls use the same 3.5 second delay and are looked up by method name. Unity
			// drops pending Invoke calls if this object is destroyed first.
			Invoke("same_trainee_text", 3.5f);
			Invoke("SetRankT", 3.5f);
		}
		// Both name texts get the same entry, taken from a MainPlayerprefs table indexed by
		// Result_Numbers_i. The index must be inside that table's bounds for the current language.
		if (setting_controll.lang_int == "1")
		{

			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_kr_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_kr_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "2")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_eng_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_eng_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "3")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_port_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_port_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "4")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_jp_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_jp_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "5")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_ch_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_ch_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "6")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_ch_b_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_ch_b_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "7")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_tl_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_tl_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "8")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_ind_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_ind_str[gacha_controll.Result_Numbers_i]}");

		}
		if (setting_controll.lang_int == "9")
		{
			Name_t_.text = string.Format($"{MainPlayerprefs.BCD_name_esp_str[gacha_controll.Result_Numbers_i]}");
			Name_t.text = string.Format($"{MainPlayerprefs.BCD_name_esp_str[gacha_controll.Result_Numbers_i]}");

		}



	}
	/// <summary>
	/// Paints both image sets opaque white and makes the two special layers fully transparent with
	/// alpha 0. It then loads the trainee hair ("_b" suffix), clothing ("_a") and both legs ("_d")
	/// from the base keys. The arms are recoloured but keep their current sprites.
	/// </summary>
	public void SetBasicImg()
	{
		Head.color = new Color32(255, 255, 255, 255);
		Clo.color = new Color32(255, 255, 255, 255);
		Leg1.color = new Color32(255, 255, 255, 255);
		Leg2.color = new Color32(255, 255, 255, 255);
		SpHair.color = new Color32(0, 0, 0, 0);
		SpClo.color = new Color32(0, 0, 0, 0);
		arm1.color = new Color32(255, 255, 255, 255);
		arm2.color = new Color32(255, 255, 255, 255);

		Head_.color = new Color32(255, 255, 255, 255);
		Clo_.color = new Color32(255, 255, 255, 255);
		Leg1_.color = new Color32(255, 255, 255, 255);
		Leg2_.color = new Color32(255, 255, 255, 255);
		SpHair_.color = new Color32(0, 0, 0, 0);
		SpClo_.color = new Color32(0, 0, 0, 0);
		arm1_.color = new Color32(255, 255, 255, 255);
		arm2_.color = new Color32(255, 255, 255, 255);
		// The base hair and clothing keys come from static tables indexed by the same character
		// number used everywhere in this class.
		string b_h = MainPlayerprefs.BCD_Basic_Hair[gacha_controll.Result_Numbers_i];
		string b_c = MainPlayerprefs.BCD_Basic_Clo[gacha_controll.Result_Numbers_i];
		Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + b_h + "_b");
		Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_a");
		Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");
		Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");

		Head_.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + b_h + "_b");
		Clo_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_a");
		Leg1_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");
		Leg2_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");

	}
	/// <summary>
	/// Draws the current look on the suffixed set. If the stored IdolHair equals the base hair, the
	/// trainee hair is kept. Otherwise the idol hair named by NewHair is used, and clothing and
	/// legs follow the same rule with IdolClo and NewClo. The special hair and clothing layers are
	/// turned opaque here, unlike in SetBasicImg.
	/// </summary>
	public void SetMemberImg_new()
	{
		Head_.color = new Color32(255, 255, 255, 255);
		Clo_.color = new Color32(255, 255, 255, 255);
		Leg1_.color = new Color32(255, 255, 255, 255);
		Leg2_.color = new Color32(255, 255, 255, 255);
		SpHair_.color = new Color32(255, 255, 255, 255);
		SpClo_.color = new Color32(255, 255, 255, 255);
		arm1_.color = new Color32(255, 255, 255, 255);
		arm2_.color = new Color32(255, 255, 255, 255);
		string b_h = MainPlayerprefs.BCD_Basic_Hair[gacha_controll.Result_Numbers_i];
		string b_c = MainPlayerprefs.BCD_Basic_Clo[gacha_controll.Result_Numbers_i];
		string i_h = PlayerPrefs.GetString("NewHair" + gacha_controll.Result_Numbers_i);
		string i_c = PlayerPrefs.GetString("NewClo" + gacha_controll.Result_Numbers_i);
		string i_h_2 = PlayerPrefs.GetString("IdolHair" + gacha_controll.Result_Numbers_i);
		string i_c_2 = PlayerPrefs.GetString("IdolClo" + gacha_controll.Result_Numbers_i);
		string i_h_3 = PlayerPrefs.GetString("IdolSpHair" + gacha_controll.Result_Numbers_i, null);
		string i_c_3 = PlayerPrefs.GetString("IdolSpClo" + gacha_controll.Result_Numbers_i, null);

		// The two checks are exact opposites, so exactly one hair sprite is loaded.
		if (b_h == i_h_2)
		{
			Head_.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + b_h + "_b");
		}

		if (b_h != i_h_2)
		{
			Head_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + i_h + "_b");
		}

		if (b_c == i_c_2)
		{
			Clo_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_a");
			Leg1_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");
			Leg2_.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");
		}
		if (b_c != i_c_2)
		{
			Clo_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + i_c + "_a");
			Leg1_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + i_c + "_d");
			Leg2_.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + i_c + "_d");
		}
		if (i_h_3.Length > 0)
		{
			// Only these two hair keys are driven by an animation controller from Sp_Hair/Anim.
			// Every other key gets a static "_b" sprite with the Animator switched off.
			if (i_h_3 == "Sh_co_3" || i_h_3 == "Sh_p_3")
			{
				SpHair_.GetComponent<Animator>().enabled = true;
				SpHair_.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + i_h_3);
			}
			if (i_h_3 != "Sh_co_3" && i_h_3 != "Sh_p_3")
			{
				SpHair_.GetComponent<Animator>().enabled = false;
				SpHair_.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + i_h_3 + "_b");
			}
		}
		// With no special hair stored, the layer gets the "Character/Transperant" sprite and its
		// Animator is disabled.
		if (i_h_3.Length <= 0)
		{
			SpHair_.GetComponent<Animator>().enabled = false;
			SpHair_.sprite = Resources.Load<Sprite>("Character/Transperant");
		}

		if (i_c_3.Length > 0)
		{
			// "Sc_co_0" is the only clothing key that uses an animation controller. The others
			// load a static "_a" sprite.
			if (i_c_3 == "Sc_co_0")
			{
				SpClo_.GetComponent<Animator>().enabled = true;
				SpClo_.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + i_c_3);
			}
			if (i_c_3 != "Sc_co_0")
			{
				SpClo_.GetComponent<Animator>().enabled = false;
				SpClo_.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + i_c_3 + "_a");
			}
		}
		if (i_c_3.Length <= 0)
		{
			SpClo_.GetComponent<Animator>().enabled = false;
			SpClo_.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
	}
	/// <summary>
	/// Same selection rules as SetMemberImg_new, applied to the plain set. same_trainee_text calls
	/// it so the front card changes from the basic look to the idol look after the delay.
	/// </summary>
	public void SetMemberImg_pro()
	{
		Head.color = new Color32(255, 255, 255, 255);
		Clo.color = new Color32(255, 255, 255, 255);
		Leg1.color = new Color32(255, 255, 255, 255);
		Leg2.color = new Color32(255, 255, 255, 255);
		SpHair.color = new Color32(255, 255, 255, 255);
		SpClo.color = new Color32(255, 255, 255, 255);
		arm1.color = new Color32(255, 255, 255, 255);
		arm2.color = new Color32(255, 255, 255, 255);


		string b_h = MainPlayerprefs.BCD_Basic_Hair[gacha_controll.Result_Numbers_i];
		string b_c = MainPlayerprefs.BCD_Basic_Clo[gacha_controll.Result_Numbers_i];
		string i_h = PlayerPrefs.GetString("NewHair" + gacha_controll.Result_Numbers_i);
		string i_c = PlayerPrefs.GetString("NewClo" + gacha_controll.Result_Numbers_i);
		string i_h_2 = PlayerPrefs.GetString("IdolHair" + gacha_controll.Result_Numbers_i);
		string i_c_2 = PlayerPrefs.GetString("IdolClo" + gacha_controll.Result_Numbers_i);
		string i_h_3 = PlayerPrefs.GetString("IdolSpHair" + gacha_controll.Result_Numbers_i, null);
		string i_c_3 = PlayerPrefs.GetString("IdolSpClo" + gacha_controll.Result_Numbers_i, null);
		if (b_h == i_h_2)
		{
			Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + b_h + "_b");
		}

		if (b_h != i_h_2)
		{
			Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + i_h + "_b");
		}

		if (b_c == i_c_2)
		{
			Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_a");
			Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");
			Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + b_c + "_d");
		}
		if (b_c != i_c_2)
		{
			Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + i_c + "_a");
			Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + i_c + "_d");
			Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + i_c + "_d");
		}

		if (i_h_3.Length > 0)
		{
			if (i_h_3 == "Sh_co_3" || i_h_3 == "Sh_p_3")
			{
				SpHair.GetComponent<Animator>().enabled = true;
				SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + i_h_3);
			}
			if (i_h_3 != "Sh_co_3" && i_h_3 != "Sh_p_3")
			{
				SpHair.GetComponent<Animator>().enabled = false;
				SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + i_h_3 + "_b");
			}
		}
		if (i_h_3.Length <= 0)
		{
			SpHair.GetComponent<Animator>().enabled = false;
			SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
		}

		if (i_c_3.Length > 0)
		{
			if (i_c_3 == "Sc_co_0")
			{
				SpClo.GetComponent<Animator>().enabled = true;
				SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + i_c_3);
			}
			if (i_c_3 != "Sc_co_0")
			{
				SpClo.GetComponent<Animator>().enabled = false;
				SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + i_c_3 + "_a");
			}
		}
		if (i_c_3.Length <= 0)
		{
			SpClo.GetComponent<Animator>().enabled = false;
			SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
	}
	/// <summary>
	/// Reads the "BCD_N_" fan string and parses it as float. float.Parse throws on empty or
	/// non-numeric text. The value is then truncated to long, picks a background and sets
	/// Basic_Rank. The outer brackets do not overlap, so exactly one block runs for any
	/// non-negative count.
	/// </summary>
	public void SetBasicRankImg()
	{

		Fan = PlayerPrefs.GetString("BCD_N_" + gacha_controll.Result_Numbers_i + "_fan");
		float fan;
		// float holds about seven significant digits, so large counts shift: "123456789" parses to
		// 123456792. A count just below a bracket edge can round across it.
		fan = float.Parse(Fan);
		Fan_rate = (long)fan;

		// A negative count also enters this block. It gets the "_70_f" sprite, but no sub-range
		// matches, so Basic_Rank keeps its previous value.
		if (Fan_rate < 1000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_f");
			if (Fan_rate >= 0 && Fan_rate < 100)
			{
				Basic_Rank = "F-";
			}
			if (Fan_rate >= 100 && Fan_rate < 500)
			{
				Basic_Rank = "F";
			}
			if (Fan_rate >= 500 && Fan_rate < 1000)
			{
				Basic_Rank = "F+";
			}

		}
		if (Fan_rate >= 1000 && Fan_rate < 30000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_d");
			if (Fan_rate >= 1000 && Fan_rate < 5000)
			{
				Basic_Rank = "D-";
			}
			if (Fan_rate >= 5000 && Fan_rate < 10000)
			{
				Basic_Rank = "D";
			}
			if (Fan_rate >= 10000 && Fan_rate < 30000)
			{
				Basic_Rank = "D+";
			}

		}
		if (Fan_rate >= 30000 && Fan_rate < 200000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_c");
			if (Fan_rate >= 30000 && Fan_rate < 50000)
			{
				Basic_Rank = "C-";
			}
			if (Fan_rate >= 50000 && Fan_rate < 100000)
			{
				Basic_Rank = "C";
			}
			if (Fan_rate >= 100000 && Fan_rate < 200000)
			{
				Basic_Rank = "C+";
			}

		}
		if (Fan_rate >= 200000 && Fan_rate < 3000000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_b");
			if (Fan_rate >= 200000 && Fan_rate < 500000)
			{
				Basic_Rank = "B-";
			}
			if (Fan_rate >= 500000 && Fan_rate < 1000000)
			{
				Basic_Rank = "B";
			}
			if (Fan_rate >= 1000000 && Fan_rate < 3000000)
			{
				Basic_Rank = "B+";
			}
		}
		if (Fan_rate >= 3000000 && Fan_rate < 20000000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_a");
			if (Fan_rate >= 3000000 && Fan_rate < 5000000)
			{
				Basic_Rank = "A-";
			}
			if (Fan_rate >= 5000000 && Fan_rate < 10000000)
			{
				Basic_Rank = "A";
			}
			if (Fan_rate >= 10000000 && Fan_rate < 20000000)
			{
				Basic_Rank = "A+";
			}
		}
		// From S upward the background is an Animator controller instead of a static sprite. For
		// example, 25,000,000 gives "S-" with the S controller.
		if (Fan_rate >= 20000000 && Fan_rate < 200000000)
		{

			BackImg.gameObject.GetComponent<Animator>().enabled = true;
			BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
			if (Fan_rate >= 20000000 && Fan_rate < 50000000)
			{
				Basic_Rank = "S-";
			}
			if (Fan_rate >= 50000000 && Fan_rate < 100000000)
			{
				Basic_Rank = "S";
			}
			if (Fan_rate >= 100000000 && Fan_rate < 200000000)
			{
				Basic_Rank = "S+";
			}
		}
		if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = true;
			BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
			if (Fan_rate >= 200000000 && Fan_rate < 500000000)
			{
				Basic_Rank = "SS-";
			}
			if (Fan_rate >= 500000000 && Fan_rate < 1000000000)
			{
				Basic_Rank = "SS";
			}
			if (Fan_rate >= 1000000000 && Fan_rate < 2000000000)
			{
				Basic_Rank = "SS+";
			}
		}

		// Open-ended top bracket. 10,000,000,000 and above gives "P+", and the literals past int
		// range are long constants.
		if (Fan_rate >= 2000000000)
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = true;
			BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
			if (Fan_rate >= 2000000000 && Fan_rate < 5000000000)
			{
				Basic_Rank = "P-";
			}
			if (Fan_rate >= 5000000000 && Fan_rate < 10000000000)
			{
				Basic_Rank = "P";
			}
			if (Fan_rate >= 10000000000)
			{
				Basic_Rank = "P+";
			}
		}
	}
	/// <summary>
	/// Same brackets as SetBasicRankImg, but the fan count comes from the "Char_N_" key, and the
	/// result goes to Rank and BackImg_ instead of Basic_Rank and BackImg.
	/// </summary>
	public void SetRankImg()
	{
		Fan = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan");
		float fan;
		fan = float.Parse(Fan);
		Fan_rate = (long)fan;

		if (Fan_rate < 1000)
		{

			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_f");
			if (Fan_rate >= 0 && Fan_rate < 100)
			{
				Rank = "F-";
			}
			if (Fan_rate >= 100 && Fan_rate < 500)
			{
				Rank = "F";
			}
			if (Fan_rate >= 500 && Fan_rate < 1000)
			{
				Rank = "F+";
			}

		}
		if (Fan_rate >= 1000 && Fan_rate < 30000)
		{

			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_d");
			if (Fan_rate >= 1000 && Fan_rate < 5000)
			{
				Rank = "D-";
			}
			if (Fan_rate >= 5000 && Fan_rate < 10000)
			{
				Rank = "D";
			}
			if (Fan_rate >= 10000 && Fan_rate < 30000)
			{
				Rank = "D+";
			}

		}
		if (Fan_rate >= 30000 && Fan_rate < 200000)
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_c");
			if (Fan_rate >= 30000 && Fan_rate < 50000)
			{
				Rank = "C-";
			}
			if (Fan_rate >= 50000 && Fan_rate < 100000)
			{
				Rank = "C";
			}
			if (Fan_rate >= 100000 && Fan_rate < 200000)
			{
				Rank = "C+";
			}

		}
		if (Fan_rate >= 200000 && Fan_rate < 3000000)
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_b");
			if (Fan_rate >= 200000 && Fan_rate < 500000)
			{
				Rank = "B-";
			}
			if (Fan_rate >= 500000 && Fan_rate < 1000000)
			{
				Rank = "B";
			}
			if (Fan_rate >= 1000000 && Fan_rate < 3000000)
			{
				Rank = "B+";
			}
		}
		if (Fan_rate >= 3000000 && Fan_rate < 20000000)
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_a");
			if (Fan_rate >= 3000000 && Fan_rate < 5000000)
			{
				Rank = "A-";
			}
			if (Fan_rate >= 5000000 && Fan_rate < 10000000)
			{
				Rank = "A";
			}
			if (Fan_rate >= 10000000 && Fan_rate < 20000000)
			{
				Rank = "A+";
			}
		}
		if (Fan_rate >= 20000000 && Fan_rate < 200000000)
		{

			BackImg_.gameObject.GetComponent<Animator>().enabled = true;
			BackImg_.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
			if (Fan_rate >= 20000000 && Fan_rate < 50000000)
			{
				Rank = "S-";
			}
			if (Fan_rate >= 50000000 && Fan_rate < 100000000)
			{
				Rank = "S";
			}
			if (Fan_rate >= 100000000 && Fan_rate < 200000000)
			{
				Rank = "S+";
			}
		}
		if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = true;
			BackImg_.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
			if (Fan_rate >= 200000000 && Fan_rate < 500000000)
			{
				Rank = "SS-";
			}
			if (Fan_rate >= 500000000 && Fan_rate < 1000000000)
			{
				Rank = "SS";
			}
			if (Fan_rate >= 1000000000 && Fan_rate < 2000000000)
			{
				Rank = "SS+";
			}
		}

		if (Fan_rate >= 2000000000)
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = true;
			BackImg_.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
			if (Fan_rate >= 2000000000 && Fan_rate < 5000000000)
			{
				Rank = "P-";
			}
			if (Fan_rate >= 5000000000 && Fan_rate < 10000000000)
			{
				Rank = "P";
			}
			if (Fan_rate >= 10000000000)
			{
				Rank = "P+";
			}
		}
	}

	/// <summary>
	/// Picks BackImg's background from the first letter of OwnRank alone. For example, "C+" gives
	/// "_70_c". A letter outside F, D, C, B, A, S and P leaves the background unchanged. An empty
	/// OwnRank throws at the Substring call.
	/// </summary>
	public void SetOwnRankImg()
	{
		string b = OwnRank.Substring(0, 1);
		if (b == "F")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_f");
		}
		if (b == "D")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_d");
		}
		if (b == "C")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_c");
		}
		if (b == "B")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_b");
		}
		if (b == "A")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = false;
			BackImg.sprite = Resources.Load<Sprite>("_70_a");
		}
		// Every rank starting with S first gets the S controller. The check below replaces it with
		// the SS controller when the second letter is also S, so "SS-" ends on SS and "S+" stays
		// on S.
		if (b == "S")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = true;
			BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
		}
		// The length check keeps Substring(1, 1) from throwing on a bare "S".
		if (b == "S" && OwnRank.Length > 1)
		{
			if (b == "S" && OwnRank.Substring(1, 1) == "S")
			{
				BackImg.gameObject.GetComponent<Animator>().enabled = true;
				BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
			}
		}
		if (b == "P")
		{
			BackImg.gameObject.GetComponent<Animator>().enabled = true;
			BackImg.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
		}
	}
	/// <summary>
	/// Same mapping as SetOwnRankImg, applied to BackImg_ and logging the letter. Start calls it on
	/// the same-character path, before the delayed SetRankT runs SetRankImg, which resets BackImg_
	/// from the "Char_N_" fan count.
	/// </summary>
	public void SetOwnRankImg_()
	{
		string b = OwnRank.Substring(0, 1);
		Debug.Log("SetOwnRankImg_" + b);
		if (b == "F")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_f");
		}
		if (b == "D")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_d");
		}
		if (b == "C")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_c");
		}
		if (b == "B")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_b");
		}
		if (b == "A")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = false;
			BackImg_.sprite = Resources.Load<Sprite>("_70_a");
		}
		if (b == "S")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = true;
			BackImg_.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
		}
		if (b == "S" && OwnRank.Length > 1)
		{
			if (b == "S" && OwnRank.Substring(1, 1) == "S")
			{
				BackImg_.gameObject.GetComponent<Animator>().enabled = true;
				BackImg_.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
			}
		}
		if (b == "P")
		{
			BackImg_.gameObject.GetComponent<Animator>().enabled = true;
			BackImg_.gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
		}
	}
	/// <summary>
	/// Plays the button sound, clears casting_controll.casting_N and casting_ing_controll.street_N,
	/// then destroys the card. Destroy takes effect at the end of the frame, so the lines after it
	/// still run.
	/// </summary>
	public void btn_exit()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		casting_controll.casting_N = 0;
		casting_ing_controll.street_N = false;
		Destroy(this.gameObject);
		// Relies on Unity's implicit bool conversion of a found object. Find is called again for
		// the destroy.
		if (GameObject.Find("ATTENDANCE(Clone)"))
		{
			Destroy(GameObject.Find("ATTENDANCE(Clone)"));
		}


	}
}
