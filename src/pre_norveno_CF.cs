/*
 * Runs one schedule performance scene. On Start it reads the language, idol count and week from
 * PlayerPrefs, places one idol prefab for each performing member, and starts a once-per-second
 * cycle of talk images. A chain of fan_Spawn stages then ticks on timers, and each tick raises the
 * fan count. When a stage passes its count limit, the team's total rank decides whether the next,
 * faster stage runs or the performance ends, and any tick that finds the relevant HP at zero
 * cancels every stage and ends early. paper_destory then picks success, great success or failure,
 * and next_sche later opens either the notification panel or the weekly result panel. Most state
 * is shared through static fields of other controllers, and every delay shrinks with the static
 * speed buff factor.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scene controller whose flow is driven mainly by string-named Invoke and InvokeRepeating calls,
/// so renaming any method below also requires changing the string literals that schedule or cancel
/// it.
/// </summary>
public class pre_norveno_CF : MonoBehaviour
{
	/// <summary>
	/// Called every second by InvokeRepeating. It hides all talk images, then shows at most one
	/// according to the tick count: ticks 1-12 step through images 0 to 3, three ticks each, and
	/// ticks 13-24 repeat that pattern. For example, norveno 5 or 17 shows img_talk[1], while from
	/// tick 25 on every image stays hidden.
	/// </summary>
	public void norveno_talk()
	{
		this.norveno++;
		// Clearing every image first leaves at most one visible after the checks below, because
		// the four tick ranges do not overlap.
		for (int i = 0; i < this.img_talk.Length; i++)
		{
			this.img_talk[i].SetActive(false);
		}
		// These checks index img_talk up to 3, so the array needs at least four entries.
		if (this.norveno == 1 || this.norveno == 2 || this.norveno == 3 || this.norveno == 13 || this.norveno == 14 || this.norveno == 15)
		{
			this.img_talk[0].SetActive(true);
		}
		if (this.norveno == 4 || this.norveno == 5 || this.norveno == 6 || this.norveno == 16 || this.norveno == 17 || this.norveno == 18)
		{
			this.img_talk[1].SetActive(true);
		}
		if (this.norveno == 7 || this.norveno == 8 || this.norveno == 9 || this.norveno == 19 || this.norveno == 20 || this.norveno == 21)
		{
			this.img_talk[2].SetActive(true);
		}
		if (this.norveno == 10 || this.norveno == 11 || this.norveno == 12 || this.norveno == 22 || this.norveno == 23 || this.norveno == 24)
		{
			this.img_talk[3].SetActive(true);
		}
	}

	/// <summary>
	/// Scene setup. The order matters: member_N must be set before idol_spwan runs, and
	/// what_week_int must be loaded before the spawn timer starts, because the fan stages index
	/// choice_N with what_week_int - 1.
	/// </summary>
	private void Start()
	{
		// The language code is kept as a string, and only "1" selects the four fixed labels below;
		// any other value takes the else branch.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		if (setting_controll.lang_int == "1")
		{
			this.norveno_text[0].text = string.Format("버섯곤드레비빔밥", new object[0]);
			this.norveno_text[1].text = string.Format("낙지콩나물비빔밥", new object[0]);
			this.norveno_text[2].text = string.Format("버터장조림비빔밥", new object[0]);
			this.norveno_text[3].text = string.Format("스팸마요덮밥", new object[0]);
		}
		else
		{
			this.norveno_text[0].text = string.Format("", new object[0]);
			this.norveno_text[1].text = string.Format("", new object[0]);
			this.norveno_text[2].text = string.Format("", new object[0]);
			this.norveno_text[3].text = string.Format("", new object[0]);
		}
		// The first talk tick runs at once, so norveno is 1 right after the scene starts.
		base.InvokeRepeating("norveno_talk", 0f, 1f);
		// The idol count is stored per group, under a key built from the current group number, and
		// it replaces the default of 10.
		this.NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
		schedule_controll.buff_check();
		// With no HP buff, the bodygaurd object is deactivated for this scene.
		if (shop_controll.BUFF_HP == 0)
		{
			GameObject.Find("bodygaurd").SetActive(false);
		}
		// The jogong objects start hidden and are only shown by the great-success branch of
		// paper_destory.
		for (int i = 0; i < this.jogong.Length; i++)
		{
			this.jogong[i].SetActive(false);
		}
		// A solo schedule always shows one idol; otherwise the whole group performs. The chosen
		// count is added to the shared running member total.
		if (schedule_controll_2.solo_check == 1)
		{
			this.member_N = 1;
		}
		else
		{
			this.member_N = this.NumofIdols;
		}
		sche_result_controll.sche_member_N += this.member_N;
		schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
		// Fan spawning starts before the idols exist. With no speed buff, its first tick comes
		// after 1 second, which is later than the 0.1 second idol_spwan delay below.
		this.fan_Spwan_open();
		base.Invoke("idol_spwan", 0.1f);
		// The HP bar is set up only in week 1, through the instantiated SCHEDULE(Clone) object,
		// which must exist in the scene at that point.
		if (schedule_controll.what_week_int == 1)
		{
			GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
		}
	}

	/// <summary>
	/// Lays out the performing idols in two rows. Idol_folder holds members 1-5, taken from list
	/// indices 0-4, and Idol_folder_2 holds members 6-10, taken from indices 5-9. Each folder is
	/// shifted right by 106 when its row has an even count, which keeps the row centred. For
	/// example, member_N 7 puts five idols in the first row at x -394, -201, -7, 188 and 382, and
	/// two in the second row at x -200 and -1, with that folder moved to x 106.
	/// </summary>
	public void idol_spwan()
	{
		// Odd counts of 1-5 centre the first row at x 0, and even counts shift it to x 106.
		if (this.member_N == 1 || this.member_N == 3 || this.member_N == 5)
		{
			GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0f, 440f, 0f);
		}
		if (this.member_N == 2 || this.member_N == 4)
		{
			GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106f, 440f, 0f);
		}
		// Seven or nine members leave an even count in the second row, so that row is shifted
		// instead.
		if (this.member_N == 7 || this.member_N == 9)
		{
			GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106f, 440f, 0f);
			GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0f, 440f, 0f);
		}
		// Six, eight or ten members leave an odd count in the second row, so both rows stay at x
		// 0.
		if (this.member_N == 6 || this.member_N == 8 || this.member_N == 10)
		{
			GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0f, 440f, 0f);
			GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0f, 440f, 0f);
		}
		// Second-row idols are spawned first. Each deeper nested level adds one more slot, so
		// member_N 9 fills indices 5-8.
		if (this.member_N >= 6)
		{
			// _child2 holds the prefab asset itself and is used only for its localScale. _child is
			// the new instance. Both are shared static fields on Main_controll, so they are
			// overwritten for every idol.
			Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
			Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
			// IDolNumberslist holds strings. int.Parse throws on a non-numeric entry, and the list
			// must have at least member_N entries.
			this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
			Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
			Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
			Main_controll._child.transform.localPosition = new Vector3(-1f, -236f, 0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			if (this.member_N >= 7)
			{
				Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
				Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
				this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
				Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
				Main_controll._child.transform.localPosition = new Vector3(-200f, -236f, 0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
				if (this.member_N >= 8)
				{
					Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
					Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
					this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
					Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
					Main_controll._child.transform.localPosition = new Vector3(180f, -236f, 0f);
					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
					if (this.member_N >= 9)
					{
						Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
						Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
						this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
						Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
						Main_controll._child.transform.localPosition = new Vector3(-400f, -236f, 0f);
						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						if (this.member_N >= 10)
						{
							Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
							Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
							this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
							Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
							Main_controll._child.transform.localPosition = new Vector3(386f, -236f, 0f);
							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						}
					}
				}
			}
		}
		// The first row always gets at least one idol, because member_N is 1 or the stored group
		// count.
		if (this.member_N >= 1)
		{
			Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
			Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
			// In a solo schedule, the single idol is named after the idol chosen for this week,
			// not after the first list entry.
			if (schedule_controll_2.solo_check == 1)
			{
				Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
			}
			else
			{
				this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
				Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
			}
			Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
			Main_controll._child.transform.localPosition = new Vector3(-7f, -382f, 0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			if (this.member_N >= 2)
			{
				Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
				Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
				this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
				Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
				Main_controll._child.transform.localPosition = new Vector3(-201f, -382f, 0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
				if (this.member_N >= 3)
				{
					Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
					Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
					this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
					Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
					Main_controll._child.transform.localPosition = new Vector3(188f, -382f, 0f);
					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
					if (this.member_N >= 4)
					{
						Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
						Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
						this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
						Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
						Main_controll._child.transform.localPosition = new Vector3(-394f, -382f, 0f);
						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						if (this.member_N >= 5)
						{
							Main_controll._child2 = (Resources.Load("schedule/prefab/sche_idol_1") as GameObject);
							Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("schedule/prefab/sche_idol_1")) as GameObject);
							this.IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
							Main_controll._child.name = "sche_idol_1/" + this.IdolNumbers;
							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
							Main_controll._child.transform.localPosition = new Vector3(382f, -382f, 0f);
							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Runs on every spawn tick that does not end a stage. The fan_N increment here is what moves
	/// each stage toward its count limit.
	/// </summary>
	public void fan_position()
	{
		UnityEngine.Random.Range(0, 5);
		this.fan_N++;
	}

	/// <summary>
	/// Starts stage 1. Both the first delay and the repeat interval are scaled by (1 -
	/// speed_buff_f); for example, a buff of 0.5 gives a 0.5 second start and a 0.25 second
	/// interval.
	/// </summary>
	public void fan_Spwan_open()
	{
		base.InvokeRepeating("fan_Spawn_1", 1f - 1f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
	}

	/// <summary>
	/// Stage 1 repeats through InvokeRepeating, unlike later stages, which reschedule themselves
	/// with Invoke. Its ending branches must therefore CancelInvoke it. fan_N counts up from 0, so
	/// the ninth call, which sees fan_N 8, ends the stage.
	/// </summary>
	public void fan_Spawn_1()
	{
		// X is drawn uniformly from -690 to 730 on every call, including the call that ends the
		// stage.
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		// When the limit is passed, a total rank below 500 ends the performance after the 6 second
		// scaled delay, and 500 or more moves on to stage 2. The early return stops any HP check
		// or count on that tick.
		if (this.fan_N > 7)
		{
			if (schedule_controll.test_tatal_rank < 500L)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
			}
			if (schedule_controll.test_tatal_rank >= 500L)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
			return;
		}
		// Schedules whose choice value is below 20 test the team's combined HP. Values of 20 or
		// more test only the HP of the idol at i_solo, in the branch below.
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -300f;
				this.fan_position();
			}
		}
		// Both HP branches cancel all seven stages and call paper_destory after a fixed 1 second
		// that ignores the speed buff. paper_destory then sees the same zero HP and reports
		// failure.
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -300f;
				this.fan_position();
			}
		}
	}

	/// <summary>
	/// Stage 2 continues counting from stage 1's fan_N, so its limit of 14 allows seven ticks,
	/// covering fan_N 8 to 14. Every later stage also adds seven ticks and raises its limit by 7.
	/// </summary>
	public void fan_Spawn_2()
	{
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		// Only ranks from 500 up to below 10000 end here. A rank of 10000 or more continues to
		// stage 3; for example, a rank of 20000 passes stages 1 and 2 and ends at stage 3.
		if (this.fan_N > 14)
		{
			if (500L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000L)
			{
				base.CancelInvoke("fan_Spawn_2");
				base.Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
			}
			if (schedule_controll.test_tatal_rank >= 10000L)
			{
				base.CancelInvoke("fan_Spawn_2");
				base.Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -370f;
				this.fan_position();
				// The next tick is scheduled only when HP is above zero, so once HP runs out no
				// stage tick is queued again.
				base.Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -370f;
				this.fan_position();
				base.Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Stage 3 spawns fans lower, at Y -440, and shortens its tick interval to 0.4 seconds before
	/// the buff.
	/// </summary>
	public void fan_Spawn_3()
	{
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		if (this.fan_N > 21)
		{
			if (10000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000L)
			{
				base.CancelInvoke("fan_Spawn_3");
				base.Invoke("paper_destory", 6f - 6f * schedule_controll.speed_buff_f);
			}
			if (schedule_controll.test_tatal_rank >= 100000L)
			{
				base.CancelInvoke("fan_Spawn_3");
				// A rank from 10000 up to below 100000 ends the performance; a rank of 100000 or
				// more goes on to stage 4.
				base.Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
			}
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -440f;
				this.fan_position();
				base.Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -440f;
				this.fan_position();
				base.Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Stage 4 ticks every 0.3 seconds before the buff. From this stage on, ending delays are 3
	/// seconds instead of 6.
	/// </summary>
	public void fan_Spawn_4()
	{
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		if (this.fan_N > 28)
		{
			if (100000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000L)
			{
				base.CancelInvoke("fan_Spawn_4");
				base.Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
			}
			if (schedule_controll.test_tatal_rank >= 1000000L)
			{
				base.CancelInvoke("fan_Spawn_4");
				// This handoff uses 0.31 - 0.3 * buff, so the delay stays at least 0.01 seconds
				// even with a full buff of 1.
				base.Invoke("fan_Spawn_5", 0.31f - 0.3f * schedule_controll.speed_buff_f);
			}
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -510f;
				this.fan_position();
				base.Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -510f;
				this.fan_position();
				base.Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Stage 5 ticks every 0.2 seconds before the buff. It ends for ranks from 1000000 up to below
	/// 10000000 and continues for higher ranks.
	/// </summary>
	public void fan_Spawn_5()
	{
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		if (this.fan_N > 35)
		{
			if (1000000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000L)
			{
				base.CancelInvoke("fan_Spawn_5");
				base.Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
			}
			if (schedule_controll.test_tatal_rank >= 10000000L)
			{
				base.CancelInvoke("fan_Spawn_5");
				base.Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
			}
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -580f;
				this.fan_position();
				base.Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -580f;
				this.fan_position();
				base.Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Stage 6 ticks every 0.1 seconds before the buff. It ends for ranks from 10000000 up to below
	/// 100000000, and any higher rank reaches stage 7.
	/// </summary>
	public void fan_Spawn_6()
	{
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		if (this.fan_N > 42)
		{
			if (10000000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000L)
			{
				base.CancelInvoke("fan_Spawn_6");
				base.Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
			}
			if (schedule_controll.test_tatal_rank >= 100000000L)
			{
				base.CancelInvoke("fan_Spawn_6");
				base.Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -650f;
				this.fan_position();
				base.Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -650f;
				this.fan_position();
				base.Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// The last stage has no rank check: passing 49 always ends the performance after the scaled 3
	/// seconds.
	/// </summary>
	public void fan_Spawn_7()
	{
		this.randomX = UnityEngine.Random.Range(-690f, 730f);
		// Forty-nine is the largest fan count the stages reach, giving seven ticks per stage
		// across seven stages.
		if (this.fan_N > 49)
		{
			base.CancelInvoke("fan_Spawn_7");
			base.Invoke("paper_destory", 3f - 3f * schedule_controll.speed_buff_f);
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20)
		{
			if (schedule_controll.AllMemberHP <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -700f;
				this.fan_position();
				base.Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20)
		{
			if (schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
			{
				base.CancelInvoke("fan_Spawn_1");
				base.CancelInvoke("fan_Spawn_2");
				base.CancelInvoke("fan_Spawn_3");
				base.CancelInvoke("fan_Spawn_4");
				base.CancelInvoke("fan_Spawn_5");
				base.CancelInvoke("fan_Spawn_6");
				base.CancelInvoke("fan_Spawn_7");
				base.Invoke("paper_destory", 1f);
			}
			else
			{
				this.randomY = -700f;
				this.fan_position();
				base.Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Ends the performance and settles the result. Every path sets suc_fail_N and schedules
	/// next_sche once, after 7 seconds scaled by the speed buff, and the main_team members get the
	/// sche_fan_1 controller on success or sche_fan_3 on failure.
	/// </summary>
	public void paper_destory()
	{
		// The talk cycle is stopped and all talk images are hidden before the result is shown.
		base.CancelInvoke("norveno_talk");
		for (int i = 0; i < this.img_talk.Length; i++)
		{
			this.img_talk[i].SetActive(false);
		}
		base.CancelInvoke("fan_check");
		// This shared flag is set to 1 when the performance ends, for other controllers that read
		// it.
		schedule_controll.paper_destory_int = 1;
		// Every spawned idol in both rows switches to the sche_idol_6 animator controller, so each
		// child of these folders needs an Animator.
		foreach (object obj in GameObject.Find("Idol_folder").transform)
		{
			Transform transform = (Transform)obj;
			transform.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
		}
		foreach (object obj2 in GameObject.Find("Idol_folder_2").transform)
		{
			Transform transform2 = (Transform)obj2;
			transform2.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
		}
		// The HP checks come first and return early, so a team with no HP fails whatever its
		// average passion is.
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] >= 20 && schedule_controll.Idol_HP[schedule_controll.i_solo] <= 0f)
		{
			sche_notifi_controll.suc_fail_N = 3;
			schedule_controll_2.fail_B();
			schedule_controll_2.earn_money_controll_fail();
			foreach (object obj3 in GameObject.Find("main_team").transform)
			{
				Transform transform3 = (Transform)obj3;
				transform3.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
			}
			base.Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
			return;
		}
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0f)
		{
			sche_notifi_controll.suc_fail_N = 3;
			schedule_controll_2.fail_B();
			schedule_controll_2.earn_money_controll_fail();
			foreach (object obj4 in GameObject.Find("main_team").transform)
			{
				Transform transform4 = (Transform)obj4;
				transform4.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
			}
			base.Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
			return;
		}
		// At passion 80 or more, Random.Range(0, 10) gives 0-9. Values 3-9 (7 in 10) are a normal
		// success, and values 0-2 (3 in 10) are a great success.
		if (schedule_controll.sche_average_passion >= 80f)
		{
			int num = UnityEngine.Random.Range(0, 10);
			// This success branch does not return, so control reaches the shared next_sche call at
			// the end of the method.
			if (num > 2)
			{
				sche_notifi_controll.suc_fail_N = 2;
				schedule_controll_2.success_B();
				schedule_controll_2.earn_money_controll_suc();
				foreach (object obj5 in GameObject.Find("main_team").transform)
				{
					Transform transform5 = (Transform)obj5;
					transform5.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
				}
			}
			else
			{
				// On a great success, every jogong object is shown, and jogong_go runs after the
				// scaled 3 second delay.
				for (int j = 0; j < this.jogong.Length; j++)
				{
					this.jogong[j].SetActive(true);
				}
				sche_notifi_controll.suc_fail_N = 1;
				schedule_controll_2.earn_money_controll_great_suc();
				base.Invoke("jogong_go", 3f - 3f * schedule_controll.speed_buff_f);
				foreach (object obj6 in GameObject.Find("main_team").transform)
				{
					Transform transform6 = (Transform)obj6;
					transform6.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
				}
				base.Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
				// This return is needed because this branch has already scheduled next_sche; the
				// shared call at the end would otherwise queue it a second time.
				return;
			}
		}
		// At passion from 20 up to below 80, the odds are reversed: values 3-9 fail and values 0-2
		// succeed.
		if (schedule_controll.sche_average_passion < 80f && schedule_controll.sche_average_passion >= 20f)
		{
			int num2 = UnityEngine.Random.Range(0, 10);
			if (num2 > 2)
			{
				sche_notifi_controll.suc_fail_N = 3;
				schedule_controll_2.fail_B();
				schedule_controll_2.earn_money_controll_fail();
				foreach (object obj7 in GameObject.Find("main_team").transform)
				{
					Transform transform7 = (Transform)obj7;
					transform7.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
				}
			}
			else
			{
				sche_notifi_controll.suc_fail_N = 2;
				schedule_controll_2.success_B();
				schedule_controll_2.earn_money_controll_suc();
				foreach (object obj8 in GameObject.Find("main_team").transform)
				{
					Transform transform8 = (Transform)obj8;
					transform8.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");
				}
			}
		}
		// Below 20 passion always fails. These three passion ranges cover every value, so the
		// method reports exactly one outcome.
		if (schedule_controll.sche_average_passion < 20f)
		{
			sche_notifi_controll.suc_fail_N = 3;
			schedule_controll_2.fail_B();
			schedule_controll_2.earn_money_controll_fail();
			foreach (object obj9 in GameObject.Find("main_team").transform)
			{
				Transform transform9 = (Transform)obj9;
				transform9.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
			}
		}
		base.Invoke("next_sche", 7f - 7f * schedule_controll.speed_buff_f);
	}

	/// <summary>
	/// Picks the idol for the next event, flags a shooting event, and opens the next panel. Week 5
	/// instantiates SCHE_RESULT; any other week instantiates SCHE_NOTIFI under Main_panel, copying
	/// the prefab's position and scale.
	/// </summary>
	public void next_sche()
	{
		// A solo schedule uses that week's chosen idol. Otherwise, Random.Range(0, NumofIdols)
		// picks an index from 0 to NumofIdols - 1 in the idol list.
		if (schedule_controll_2.solo_check == 1)
		{
			Event.EventIdol_Number = schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
		}
		else
		{
			int index = UnityEngine.Random.Range(0, this.NumofIdols);
			Event.EventIdol_Number = int.Parse(schedule_controll.IDolNumberslist[index]);
		}
		Event_controller.Shooting_event = 1;
		// The week is reloaded from PlayerPrefs here, not taken from the value read in Start,
		// because other code may have changed the stored week during the performance.
		schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
		if (schedule_controll.what_week_int == 5)
		{
			Main_controll._child2 = (Resources.Load("Prefab/SCHE_RESULT") as GameObject);
			Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("Prefab/SCHE_RESULT")) as GameObject);
			Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			return;
		}
		Main_controll._child2 = (Resources.Load("Prefab/SCHE_NOTIFI") as GameObject);
		Main_controll._child = (UnityEngine.Object.Instantiate(Resources.Load("Prefab/SCHE_NOTIFI")) as GameObject);
		Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	/// <summary>
	/// Called once, 3 seconds after a great success (scaled by the speed buff), to pass it on to
	/// schedule_controll_2.
	/// </summary>
	public void jogong_go()
	{
		schedule_controll_2.big_hit_N_B_jogong();
	}

	private int small_signpen_N;

	private int small_signpen_lang_N;

	private int small_signpen_lang_N_1;

	private int small_signpen_lang_N_2;

	private int small_signpen_lang_N_3;

	private int small_signpen_lang_N_4;

	private int big_signpen_N;

	private int big_signpen_lang_N;

	private int big_signpen_lang_N_1;

	private int big_signpen_lang_N_2;

	private int big_signpen_lang_N_3;

	private int big_signpen_lang_N_4;

	/// <summary>
	/// Fan ticks counted across all stages. Stage n ends once this passes 7 * n.
	/// </summary>
	private int fan_N;

	/// <summary>
	/// Horizontal spawn position, redrawn from -690 to 730 on every stage tick.
	/// </summary>
	private float randomX;

	/// <summary>
	/// Vertical spawn position, set per stage: it steps down from -300 in stage 1, by 70 a stage,
	/// to -650 in stage 6, and stage 7 uses -700.
	/// </summary>
	private float randomY;

	private float randomscale;

	/// <summary>
	/// Talk images cycled by norveno_talk. At least four entries are expected.
	/// </summary>
	public GameObject[] img_talk;

	public Image norveno_check;

	/// <summary>
	/// Counts norveno_talk ticks from 0. The first tick makes it 1.
	/// </summary>
	private int norveno;

	/// <summary>
	/// Four label slots filled by Start according to the language setting.
	/// </summary>
	public Text[] norveno_text;

	public GameObject jogong_obj;

	/// <summary>
	/// Hidden in Start and shown together only on a great success.
	/// </summary>
	public GameObject[] jogong;

	/// <summary>
	/// The default of 10 is replaced in Start by the stored per-group count, which also bounds the
	/// random idol pick in next_sche.
	/// </summary>
	public int NumofIdols = 10;

	/// <summary>
	/// Number of idols placed on stage: 1 for a solo schedule, otherwise NumofIdols. idol_spwan
	/// handles values from 1 to 10.
	/// </summary>
	private int member_N = 1;

	/// <summary>
	/// Scratch value holding the idol number just parsed from the list. It is used only to name the
	/// instance being placed.
	/// </summary>
	private int IdolNumbers;
}
