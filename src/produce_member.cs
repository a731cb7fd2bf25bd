/*
 * Drives one idol row on the production screen: it shows the idol's name and outfit from
 * PlayerPrefs and, when clicked, adds that idol to the production or takes it out. Start finds the
 * shared ProducingIdol_controll and Producing_controll on PRODUCING(Clone), reads the idol's eight
 * stats as strings, and draws the row. A click goes through CheckIdol to RealCheckIdol, which
 * flips the check box and records or clears the idol number in ProduceIdolNumbers. LoadData then
 * adds or subtracts the stats in Producing_controll and spawns a down arrow for each nonzero mood
 * stat.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class produce_member : MonoBehaviour
{
	private void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		text_controll.CustomProcess();
		this._ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
		this._Producing_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>();
		// Rows listed under proIdollist hide their check box, and RealCheckIdol ignores clicks on
		// them.
		if (base.transform.parent.name == "proIdollist")
		{
			this.Check.gameObject.SetActive(false);
		}
		this.Check.sprite = this.Check_sp[0];
		this.RedLine.SetActive(false);
		// The object name must have at least three '/'-separated parts; the third is the idol
		// number used in every PlayerPrefs key below.
		this.name_N = base.gameObject.name.Split(this.sp);
		// The stats stay strings here; LoadData parses them on every toggle, so each must hold an
		// integer.
		this.sing = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_sing");
		this.dance = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_dance");
		this.write = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_write");
		this.comp = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_comp");
		this.cool = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_cool");
		this.cute = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_cute");
		this.pretty = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_pretty");
		this.sexy = PlayerPrefs.GetString("Char_N_" + this.name_N[2] + "_sexy");
		this.SetImage();
	}

	/// <summary>
	/// The player's stage name is used when it is non-empty. Otherwise the row shows the default
	/// name in the language set by lang_int, "1" to "9", and any other value leaves Name_t
	/// unchanged.
	/// </summary>
	public void SetImage()
	{
		this.name_N = base.gameObject.name.Split(this.sp);
		string @string = PlayerPrefs.GetString("Me_Idol_stagename" + this.name_N[2]);
		if (@string.Length > 0)
		{
			this.Name_t.text = PlayerPrefs.GetString("Me_Idol_stagename" + this.name_N[2]);
		}
		else
		{
			if (setting_controll.lang_int == "1")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_kr");
			}
			if (setting_controll.lang_int == "2")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_eng");
			}
			if (setting_controll.lang_int == "3")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_port");
			}
			if (setting_controll.lang_int == "4")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_jp");
			}
			if (setting_controll.lang_int == "5")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_ch");
			}
			if (setting_controll.lang_int == "6")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_ch_b");
			}
			if (setting_controll.lang_int == "7")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_tl");
			}
			if (setting_controll.lang_int == "8")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_ind");
			}
			if (setting_controll.lang_int == "9")
			{
				this.Name_t.text = PlayerPrefs.GetString("BCD_N_" + this.name_N[2] + "_stagename_esp");
			}
		}
		this.SetIdolImg();
	}

	public void SetIdolImg()
	{
		// Basic IDs come from MainPlayerprefs tables indexed by the idol number, so that part of
		// the name must be an integer inside those arrays.
		this.BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(this.name_N[2])];
		this.BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(this.name_N[2])];
		this.NewHairID = PlayerPrefs.GetString("NewHair" + this.name_N[2]);
		this.NewCloID = PlayerPrefs.GetString("NewClo" + this.name_N[2]);
		string @string = PlayerPrefs.GetString("IdolHair" + this.name_N[2]);
		string string2 = PlayerPrefs.GetString("IdolClo" + this.name_N[2]);
		string string3 = PlayerPrefs.GetString("IdolSpHair" + this.name_N[2], null);
		string string4 = PlayerPrefs.GetString("IdolSpClo" + this.name_N[2], null);
		// An idol still wearing its basic hair draws it from the training set with the _b suffix;
		// any other stored hair draws NewHairID from the idol set instead.
		if (this.BasicHairID == @string)
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + this.BasicHairID + "_b");
		}
		else
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.NewHairID + "_b");
		}
		// Clothes follow the same rule: _a is the body sprite and _d the leg sprite, which both
		// legs share.
		if (this.BasicCloID == string2)
		{
			this.Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + this.BasicCloID + "_a");
			this.Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + this.BasicCloID + "_d");
			this.Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + this.BasicCloID + "_d");
		}
		else
		{
			this.Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.NewCloID + "_a");
			this.Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.NewCloID + "_d");
			this.Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.NewCloID + "_d");
		}
		if (string3.Length > 0)
		{
			// Only these two special hairs are animated and get an animator controller; other IDs
			// get a still _b sprite with the Animator disabled.
			if (string3 == "Sh_co_3" || string3 == "Sh_p_3")
			{
				this.SpHair.GetComponent<Animator>().enabled = true;
				this.SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + string3);
			}
			if (string3 != "Sh_co_3" && string3 != "Sh_p_3")
			{
				this.SpHair.GetComponent<Animator>().enabled = false;
				this.SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + string3 + "_b");
			}
		}
		else
		{
			// With no special hair saved, the layer shows a transparent sprite with its Animator
			// off.
			this.SpHair.GetComponent<Animator>().enabled = false;
			this.SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
		if (string4.Length > 0)
		{
			// Sc_co_0 is the only animated special outfit, and the early returns end the method
			// once SpClo is set.
			if (string4 == "Sc_co_0")
			{
				this.SpClo.GetComponent<Animator>().enabled = true;
				this.SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + string4);
				return;
			}
			this.SpClo.GetComponent<Animator>().enabled = false;
			this.SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + string4 + "_a");
			return;
		}
		else
		{
			this.SpClo.GetComponent<Animator>().enabled = false;
			this.SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
	}

	/// <summary>
	/// During tutorial step 0 the toggle runs only after an album title, a topic and a non-empty
	/// concept are chosen, and then the gray panel and a single TUTO_pro_next prompt are shown.
	/// Outside the tutorial it toggles at once.
	/// </summary>
	public void CheckIdol()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			if (album_title_controll.title_N != 0 && topic_pick_controll.TopicSelected && Producing_controll.concetp_string != string.Empty)
			{
				this.RealCheckIdol();
				TUTORIAL component = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
				component.Gray_panel.SetActive(true);
				// The lookup by name keeps repeat clicks from stacking more than one prompt.
				if (!GameObject.Find("TUTO_pro_next(Clone)"))
				{
					GameObject gameObject = GameObject.Find("TUTORIAL(Clone)");
					GameObject gameObject2 = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_pro_next");
					GameObject gameObject3 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_next"));
					gameObject3.transform.SetParent(gameObject.transform);
					gameObject3.transform.localPosition = new Vector3(590f, -1484f, 0f);
					// SetParent keeps the world transform, so the prefab's local scale is copied
					// back after reparenting; the arrows below follow the same pattern.
					gameObject3.transform.localScale = gameObject2.transform.localScale;
					return;
				}
			}
		}
		else
		{
			this.RealCheckIdol();
		}
	}

	public void RealCheckIdol()
	{
		// The number of idols in the current group, used to mark the select-all button when every
		// one is chosen.
		int @int = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		if (base.transform.parent.name != "proIdollist")
		{
			if (!ProducingIdol_controll.OpenProduce)
			{
				ProducingIdol_controll.OpenProduce = true;
			}
			if (base.gameObject.name != "proIdollist")
			{
				this.Idol_Numbers = this.name_N[2];
				Producing_controll.BudgetArrow = false;
				// The check sprite is the selection state: Check_sp[0] means unselected and
				// Check_sp[1] selected. plusminus records the direction for LoadData and
				// InstantArrowUnder.
				if (this.Check.sprite == this.Check_sp[0])
				{
					this.plusminus = 0;
					this.Check.sprite = this.Check_sp[1];
					this.RedLine.SetActive(true);
					// The idol number goes into the first empty slot; if no slot is empty it is
					// not stored, though NumofProduce still rises.
					for (int i = 0; i < this._ProducingIdol_controll.ProduceIdolNumbers.Length; i++)
					{
						if (this._ProducingIdol_controll.ProduceIdolNumbers[i] == null)
						{
							this._ProducingIdol_controll.ProduceIdolNumbers[i] = this.Idol_Numbers;
							break;
						}
					}
					ProducingIdol_controll.NumofProduce++;
					// With 4 idols in the group, the fourth selection makes NumofProduce 4 and
					// checks the select-all button.
					if (@int == ProducingIdol_controll.NumofProduce)
					{
						this._ProducingIdol_controll.AllSelectBtn.sprite = this.Check_sp[1];
					}
					this.LoadData();
					if (Tutorial_controll.Tutorial_N == 0 && album_title_controll.title_N != 0 && topic_pick_controll.TopicSelected && Producing_controll.concetp_string != string.Empty && ProducingIdol_controll.NumofProduce > 0)
					{
						TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(557f, -1298f, 0f);
					}
				}
				else if (this.Check.sprite == this.Check_sp[1])
				{
					this.plusminus = 1;
					ProducingIdol_controll.NumofProduce--;
					this.Check.sprite = this.Check_sp[0];
					this.RedLine.SetActive(false);
					// Every slot holding this idol number is cleared, and each clear is followed
					// by a compaction pass.
					for (int j = 0; j < this._ProducingIdol_controll.ProduceIdolNumbers.Length; j++)
					{
						if (this._ProducingIdol_controll.ProduceIdolNumbers[j] == this.Idol_Numbers)
						{
							this._ProducingIdol_controll.ProduceIdolNumbers[j] = null;
							this.SetArrayAgain();
						}
					}
					// Any deselection means not all idols are chosen, so the select-all button is
					// unchecked.
					this._ProducingIdol_controll.AllSelectBtn.sprite = this.Check_sp[0];
					this.LoadData();
					if (Tutorial_controll.Tutorial_N == 0 && ProducingIdol_controll.NumofProduce <= 0)
					{
						TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-666f, -220f, 0f);
					}
				}
			}
		}
	}

	/// <summary>
	/// Makes one left-shift pass: each empty slot below index 9 takes the next slot's value and
	/// that slot is emptied, so an empty slot travels to the end. For [a, null, c, d, null, ...]
	/// the pass gives [a, c, d, null, ...]. The slot at index 9 and any after it are always set to
	/// null.
	/// </summary>
	public void SetArrayAgain()
	{
		for (int i = 0; i < this._ProducingIdol_controll.ProduceIdolNumbers.Length; i++)
		{
			if (i + 1 < 10)
			{
				if (this._ProducingIdol_controll.ProduceIdolNumbers[i] == null)
				{
					this._ProducingIdol_controll.ProduceIdolNumbers[i] = this._ProducingIdol_controll.ProduceIdolNumbers[i + 1];
					this._ProducingIdol_controll.ProduceIdolNumbers[i + 1] = null;
				}
			}
			else
			{
				this._ProducingIdol_controll.ProduceIdolNumbers[i] = null;
			}
		}
	}

	/// <summary>
	/// plusminus 0 adds this idol's eight stats to the shared scores and 1 subtracts them, so a
	/// select followed by a deselect cancels out. Each nonzero mood stat then gets its own arrow:
	/// cool 3, cute 0, pretty 0 and sexy 2 spawn two arrows, at x -504 and 881.
	/// </summary>
	public void LoadData()
	{
		if (this.plusminus == 0)
		{
			Producing_controll.vocal_Sco += long.Parse(this.sing);
			Producing_controll.dance_Sco += long.Parse(this.dance);
			Producing_controll.lyr_Sco += long.Parse(this.write);
			Producing_controll.com_Sco += long.Parse(this.comp);
			Producing_controll.COOL_Sco += int.Parse(this.cool);
			Producing_controll.CUTE_Sco += int.Parse(this.cute);
			Producing_controll.PRETTY_Sco += int.Parse(this.pretty);
			Producing_controll.SEXY_Sco += int.Parse(this.sexy);
		}
		if (this.plusminus == 1)
		{
			Producing_controll.vocal_Sco -= long.Parse(this.sing);
			Producing_controll.dance_Sco -= long.Parse(this.dance);
			Producing_controll.lyr_Sco -= long.Parse(this.write);
			Producing_controll.com_Sco -= long.Parse(this.comp);
			Producing_controll.COOL_Sco -= int.Parse(this.cool);
			Producing_controll.CUTE_Sco -= int.Parse(this.cute);
			Producing_controll.PRETTY_Sco -= int.Parse(this.pretty);
			Producing_controll.SEXY_Sco -= int.Parse(this.sexy);
		}
		if (int.Parse(this.cool) != 0)
		{
			this.InstantArrowUnder();
			this.SetPosition_cool();
		}
		if (int.Parse(this.cute) != 0)
		{
			this.InstantArrowUnder();
			this.SetPosition_cute();
		}
		if (int.Parse(this.pretty) != 0)
		{
			this.InstantArrowUnder();
			this.SetPosition_pretty();
		}
		if (int.Parse(this.sexy) != 0)
		{
			this.InstantArrowUnder();
			this.SetPosition_sexy();
		}
		// Abilities are recomputed only after all eight totals have changed.
		this._Producing_controll.abilty_sco_Controll();
	}

	/// <summary>
	/// Sets the shared arrow direction from plusminus before creating a Pro_Arrow_down under
	/// Main_panel. pro_arrow holds only the newest arrow, so each SetPosition call must come right
	/// after its own InstantArrowUnder.
	/// </summary>
	public void InstantArrowUnder()
	{
		Pro_Arrow_down.Arrow_plusminus_down = this.plusminus;
		this.parent = GameObject.Find("Main_panel");
		this.pro_arrow_r = (GameObject)Resources.Load("Prefab/PRODUCING/Pro_Arrow_down");
		this.pro_arrow = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/PRODUCING/Pro_Arrow_down"));
		this.pro_arrow.transform.SetParent(this.parent.transform);
		this.pro_arrow.transform.localScale = this.pro_arrow_r.transform.localScale;
	}

	/// <summary>
	/// The four mood arrows share y 703 and differ only in x.
	/// </summary>
	public void SetPosition_cool()
	{
		this.pro_arrow.transform.localPosition = new Vector3(-504f, 703f, 0f);
	}

	public void SetPosition_cute()
	{
		this.pro_arrow.transform.localPosition = new Vector3(-47f, 703f, 0f);
	}

	public void SetPosition_pretty()
	{
		this.pro_arrow.transform.localPosition = new Vector3(412f, 703f, 0f);
	}

	public void SetPosition_sexy()
	{
		this.pro_arrow.transform.localPosition = new Vector3(881f, 703f, 0f);
	}

	[SerializeField]
	private char sp = '/'; // the rows are named "IdolMember/<slot>/<idol>" (ProducingIdol_controll)

	[SerializeField]
	private string[] name_N;

	[SerializeField]
	private string BasicHairID;

	[SerializeField]
	private string BasicCloID;

	[SerializeField]
	private string NewHairID;

	[SerializeField]
	private string NewCloID;

	[SerializeField]
	private Image Head;

	[SerializeField]
	private Image Clo;

	[SerializeField]
	private Image Leg1;

	[SerializeField]
	private Image Leg2;

	[SerializeField]
	private Image SpHair;

	[SerializeField]
	private Image SpClo;

	[SerializeField]
	private Text Name_t;

	[SerializeField]
	public GameObject RedLine;

	[SerializeField]
	private Image Check;

	[SerializeField]
	private Sprite[] Check_sp;

	[SerializeField]
	private GameObject pro_arrow;

	[SerializeField]
	private GameObject pro_arrow_r;

	[SerializeField]
	private GameObject parent;

	/// <summary>
	/// Holds 0 while this idol's stats are added and 1 while they are removed; RealCheckIdol sets
	/// it before LoadData reads it.
	/// </summary>
	[SerializeField]
	private int plusminus;

	[SerializeField]
	private ProducingIdol_controll _ProducingIdol_controll;

	[SerializeField]
	private Producing_controll _Producing_controll;

	/// <summary>
	/// The idol number taken from the name, as stored in ProduceIdolNumbers.
	/// </summary>
	[SerializeField]
	private string Idol_Numbers;

	[SerializeField]
	private string sing;

	[SerializeField]
	private string dance;

	[SerializeField]
	private string write;

	[SerializeField]
	private string comp;

	[SerializeField]
	private string cool;

	[SerializeField]
	private string cute;

	[SerializeField]
	private string pretty;

	[SerializeField]
	private string sexy;
}
