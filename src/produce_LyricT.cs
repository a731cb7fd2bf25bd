/*
 * Sets up one selectable teacher card and keeps the shared production totals in step with its
 * check box. Start rolls a level from the slot number in the object's name, fills that level's
 * entries in the static cost and score tables, and loads the level's sprites. After the tutorial,
 * each click toggles the card, adding or removing its cost and lyric score in Producing_controll
 * and its level in the selected-teacher list.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class produce_LyricT : MonoBehaviour
{
	private void Start()
	{
		this.set_item.SetActive(false);
		this.ChckBox.sprite = this.check[0];
		// The object name must hold a slot number after the first '/'; a name without one throws
		// here, and a slot outside 1..5 leaves the level at 0.
		this.Name_N = base.gameObject.name.Split(this.sp);
		// Each slot draws from its own pair because Random.Range excludes the upper bound for
		// ints, so slot 3 gives level 4 or 5, shown as LV.5 or LV.6.
		int num = int.Parse(this.Name_N[1]);
		if (num == 1)
		{
			this.produce_LyricT_N = UnityEngine.Random.Range(0, 2);
		}
		if (num == 2)
		{
			this.produce_LyricT_N = UnityEngine.Random.Range(2, 4);
		}
		if (num == 3)
		{
			this.produce_LyricT_N = UnityEngine.Random.Range(4, 6);
		}
		if (num == 4)
		{
			this.produce_LyricT_N = UnityEngine.Random.Range(6, 8);
		}
		if (num == 5)
		{
			this.produce_LyricT_N = UnityEngine.Random.Range(8, 10);
		}
		this.lv_text.text = string.Format("LV.{0}", this.produce_LyricT_N + 1);
		this.SetData();
		this.SetImage();
	}

	/// <summary>
	/// Writes only the entry for this card's level into the static tables, which every card of this
	/// type shares; cards with equal levels write identical values. The budget is shown with group
	/// separators plus the G_text suffix, so level 4 shows 10,000,000 followed by that suffix.
	/// </summary>
	public void SetData()
	{
		if (this.produce_LyricT_N == 0)
		{
			produce_LyricT.Budget_Lyric[0] = 1000000L;
			produce_LyricT.Plus_Lyric[0] = 50L;
		}
		if (this.produce_LyricT_N == 1)
		{
			produce_LyricT.Budget_Lyric[1] = 3000000L;
			produce_LyricT.Plus_Lyric[1] = 500L;
		}
		if (this.produce_LyricT_N == 2)
		{
			produce_LyricT.Budget_Lyric[2] = 5000000L;
			produce_LyricT.Plus_Lyric[2] = 3000L;
		}
		if (this.produce_LyricT_N == 3)
		{
			produce_LyricT.Budget_Lyric[3] = 7000000L;
			produce_LyricT.Plus_Lyric[3] = 15000L;
		}
		if (this.produce_LyricT_N == 4)
		{
			produce_LyricT.Budget_Lyric[4] = 10000000L;
			produce_LyricT.Plus_Lyric[4] = 40000L;
		}
		if (this.produce_LyricT_N == 5)
		{
			produce_LyricT.Budget_Lyric[5] = 30000000L;
			produce_LyricT.Plus_Lyric[5] = 115000L;
		}
		if (this.produce_LyricT_N == 6)
		{
			produce_LyricT.Budget_Lyric[6] = 50000000L;
			produce_LyricT.Plus_Lyric[6] = 550000L;
		}
		if (this.produce_LyricT_N == 7)
		{
			produce_LyricT.Budget_Lyric[7] = 70000000L;
			produce_LyricT.Plus_Lyric[7] = 4000000L;
		}
		if (this.produce_LyricT_N == 8)
		{
			produce_LyricT.Budget_Lyric[8] = 100000000L;
			produce_LyricT.Plus_Lyric[8] = 10000000L;
		}
		if (this.produce_LyricT_N == 9)
		{
			produce_LyricT.Budget_Lyric[9] = 300000000L;
			produce_LyricT.Plus_Lyric[9] = 50000000L;
			// Only the top level, 9, reveals set_item, which Start hid first.
			this.set_item.SetActive(true);
		}
		this.Budget_t.text = string.Format("{0:n0}{1}", produce_LyricT.Budget_Lyric[this.produce_LyricT_N], text_controll.G_text);
		this.Point_t.text = string.Format("{0:n0}", produce_LyricT.Plus_Lyric[this.produce_LyricT_N]);
	}

	public void SetImage()
	{
		// Every sprite path ends in the level index, so level 3 loads write_th_3, write_tclo_3 and
		// write_leg_3, the last one for both legs.
		this.t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/write_th_" + this.produce_LyricT_N);
		this.t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_tclo_" + this.produce_LyricT_N);
		this.leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_leg_" + this.produce_LyricT_N);
		this.leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_leg_" + this.produce_LyricT_N);
	}

	/// <summary>
	/// Plays the click sound on every press, but ignores the toggle while Tutorial_N is 0.
	/// </summary>
	public void SelectLyricT()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N != 0)
		{
			this.RealSelectLyricT();
		}
	}

	/// <summary>
	/// The checkbox sprite is the only selection state: check[0] means unselected and check[1]
	/// selected. Deselecting subtracts the same table entries that selecting added, since the level
	/// never changes after Start.
	/// </summary>
	public void RealSelectLyricT()
	{
		Producing_controll.BudgetArrow = true;
		if (this.ChckBox.sprite == this.check[0])
		{
			this.ChckBox.sprite = this.check[1];
			this.RedLine.SetActive(true);
			// Lyric_T_select is one static flag for all cards, so it reflects the latest toggle
			// rather than whether any card is selected.
			Lyric_T_select = true;
			Producing_controll.budget_total += produce_LyricT.Budget_Lyric[this.produce_LyricT_N];
			Producing_controll.lyr_Sco += produce_LyricT.Plus_Lyric[this.produce_LyricT_N];
			ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
			produ_concept_cotroll.SelectedTeacher_write_N.Add(this.produce_LyricT_N);
			Producing_controll.NumofLyricT++;
			// Returning here keeps the second test, which would now match check[1], from undoing
			// the selection in the same click.
			return;
		}
		if (this.ChckBox.sprite == this.check[1])
		{
			this.ChckBox.sprite = this.check[0];
			this.RedLine.SetActive(false);
			Lyric_T_select = false;
			Producing_controll.budget_total -= produce_LyricT.Budget_Lyric[this.produce_LyricT_N];
			Producing_controll.lyr_Sco -= produce_LyricT.Plus_Lyric[this.produce_LyricT_N];
			ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
			// Remove drops only the first matching level, so two selected cards of equal level
			// leave one entry after one is cleared.
			produ_concept_cotroll.SelectedTeacher_write_N.Remove(this.produce_LyricT_N);
			Producing_controll.NumofLyricT--;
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
	private int produce_LyricT_N;

	[SerializeField]
	public static long[] Budget_Lyric = new long[10];

	[SerializeField]
	public static long[] Plus_Lyric = new long[10];

	[SerializeField]
	private Image t_head;

	[SerializeField]
	private Image t_clo;

	[SerializeField]
	private Image leg1;

	[SerializeField]
	private Image leg2;

	public static bool Lyric_T_select;

	[SerializeField]
	private Image ChckBox;

	[SerializeField]
	private Sprite[] check;

	[SerializeField]
	private GameObject RedLine;

	[SerializeField]
	private GameObject set_item;
}
