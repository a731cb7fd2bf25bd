/*
 * Gives the same card behaviour as the lyric teacher, but it feeds the vocal score. A slot number
 * in the object's name picks a random level, and that level's cost and vocal score go into static
 * tables shared by every vocal card. The card's sprites come from the reco_ asset set. After the
 * tutorial, each click flips the check box and moves the budget, vocal score, selected-vocal list
 * and vocal count up or down together.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class produce_VocalT : MonoBehaviour
{
	private void Start()
	{
		this.set_item.SetActive(false);
		this.ChckBox.sprite = this.check[0];
		// The second '/'-separated part of the name is the slot; slots 1..5 map to level pairs 0-1
		// through 8-9 since the upper bound is excluded.
		this.Name_N = base.gameObject.name.Split(this.sp);
		// Parsing throws a FormatException when the second part is not an integer.
		int num = int.Parse(this.Name_N[1]);
		if (num == 1)
		{
			this.produce_VocalT_N = UnityEngine.Random.Range(0, 2);
		}
		if (num == 2)
		{
			this.produce_VocalT_N = UnityEngine.Random.Range(2, 4);
		}
		if (num == 3)
		{
			this.produce_VocalT_N = UnityEngine.Random.Range(4, 6);
		}
		if (num == 4)
		{
			this.produce_VocalT_N = UnityEngine.Random.Range(6, 8);
		}
		if (num == 5)
		{
			this.produce_VocalT_N = UnityEngine.Random.Range(8, 10);
		}
		this.lv_text.text = string.Format("LV.{0}", this.produce_VocalT_N + 1);
		// Text_cont's CustomProcess_2 runs before SetData, which puts text_controll.G_text into
		// the budget label.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		this.SetData();
		this.SetImage();
	}

	/// <summary>
	/// Only the entry for this card's level is written, and other indices keep whatever earlier
	/// cards stored, or 0. Level 7, for example, costs 70,000,000 and adds 4,000,000 vocal score.
	/// </summary>
	public void SetData()
	{
		if (this.produce_VocalT_N == 0)
		{
			produce_VocalT.Budget_Vocal[0] = 1000000L;
			produce_VocalT.Plus_Vocal[0] = 50L;
		}
		if (this.produce_VocalT_N == 1)
		{
			produce_VocalT.Budget_Vocal[1] = 3000000L;
			produce_VocalT.Plus_Vocal[1] = 500L;
		}
		if (this.produce_VocalT_N == 2)
		{
			produce_VocalT.Budget_Vocal[2] = 5000000L;
			produce_VocalT.Plus_Vocal[2] = 3000L;
		}
		if (this.produce_VocalT_N == 3)
		{
			produce_VocalT.Budget_Vocal[3] = 7000000L;
			produce_VocalT.Plus_Vocal[3] = 15000L;
		}
		if (this.produce_VocalT_N == 4)
		{
			produce_VocalT.Budget_Vocal[4] = 10000000L;
			produce_VocalT.Plus_Vocal[4] = 40000L;
		}
		if (this.produce_VocalT_N == 5)
		{
			produce_VocalT.Budget_Vocal[5] = 30000000L;
			produce_VocalT.Plus_Vocal[5] = 115000L;
		}
		if (this.produce_VocalT_N == 6)
		{
			produce_VocalT.Budget_Vocal[6] = 50000000L;
			produce_VocalT.Plus_Vocal[6] = 550000L;
		}
		if (this.produce_VocalT_N == 7)
		{
			produce_VocalT.Budget_Vocal[7] = 70000000L;
			produce_VocalT.Plus_Vocal[7] = 4000000L;
		}
		if (this.produce_VocalT_N == 8)
		{
			produce_VocalT.Budget_Vocal[8] = 100000000L;
			produce_VocalT.Plus_Vocal[8] = 10000000L;
		}
		if (this.produce_VocalT_N == 9)
		{
			produce_VocalT.Budget_Vocal[9] = 300000000L;
			produce_VocalT.Plus_Vocal[9] = 50000000L;
			// Level 9 is the only level that shows set_item.
			this.set_item.SetActive(true);
		}
		this.Budget_t.text = string.Format("{0:n0}{1}", produce_VocalT.Budget_Vocal[this.produce_VocalT_N], text_controll.G_text);
		this.Point_t.text = string.Format("{0:n0}", produce_VocalT.Plus_Vocal[this.produce_VocalT_N]);
	}

	public void SetImage()
	{
		// Paths end in the level index, so level 6 loads reco_th_6, reco_tclo_6 and reco_leg_6,
		// the last one used for both legs.
		this.t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_" + this.produce_VocalT_N);
		this.t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_tclo_" + this.produce_VocalT_N);
		this.leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_" + this.produce_VocalT_N);
		this.leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_" + this.produce_VocalT_N);
	}

	/// <summary>
	/// Plays the click sound on every press, but the selection changes only when Tutorial_N is not
	/// 0.
	/// </summary>
	public void SelectVocalT()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			this.RealSelectVocalT();
		}
	}

	/// <summary>
	/// The check sprite doubles as the selection state, and BudgetArrow is set on both select and
	/// deselect.
	/// </summary>
	public void RealSelectVocalT()
	{
		Producing_controll.BudgetArrow = true;
		this.Name_N = base.gameObject.name.Split(this.sp);
		if (this.ChckBox.sprite == this.check[0])
		{
			Vocal_T_select = true;
			this.ChckBox.sprite = this.check[1];
			this.RedLine.SetActive(true);
			// Select and deselect use the same table entry, so a select followed by a deselect
			// returns budget_total and vocal_Sco to their earlier values.
			Producing_controll.budget_total += produce_VocalT.Budget_Vocal[this.produce_VocalT_N];
			Producing_controll.vocal_Sco += produce_VocalT.Plus_Vocal[this.produce_VocalT_N];
			ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
			produ_concept_cotroll.SelectedTeacher_vocal_N.Add(this.produce_VocalT_N);
			Producing_controll.NumofVocalT++;
			// Without this return the following test would see check[1] and reverse the selection
			// in the same click.
			return;
		}
		if (this.ChckBox.sprite == this.check[1])
		{
			Vocal_T_select = false;
			this.ChckBox.sprite = this.check[0];
			this.RedLine.SetActive(false);
			Producing_controll.budget_total -= produce_VocalT.Budget_Vocal[this.produce_VocalT_N];
			Producing_controll.vocal_Sco -= produce_VocalT.Plus_Vocal[this.produce_VocalT_N];
			ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
			// List.Remove takes out one occurrence of this level value and does nothing if none is
			// present.
			produ_concept_cotroll.SelectedTeacher_vocal_N.Remove(this.produce_VocalT_N);
			Producing_controll.NumofVocalT--;
		}
	}

	[SerializeField]
	private char sp = '/';

	[SerializeField]
	private string[] Name_N;

	[SerializeField]
	private Text lv_text;

	[SerializeField]
	private Text Budget_t;

	[SerializeField]
	private Text Point_t;

	[SerializeField]
	private int produce_VocalT_N;

	[SerializeField]
	public static long[] Budget_Vocal = new long[10];

	[SerializeField]
	public static long[] Plus_Vocal = new long[10];

	[SerializeField]
	private Image t_head;

	[SerializeField]
	private Image t_clo;

	[SerializeField]
	private Image leg1;

	[SerializeField]
	private Image leg2;

	/// <summary>
	/// Shared by every vocal card, it holds the result of whichever card toggled last.
	/// </summary>
	public static bool Vocal_T_select;

	[SerializeField]
	private Image ChckBox;

	[SerializeField]
	private Sprite[] check;

	[SerializeField]
	private GameObject RedLine;

	[SerializeField]
	private GameObject set_item;
}
