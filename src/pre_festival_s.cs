/*
 * Runs one festival schedule scene: it places the idol sprites, spawns fan sprites in timed waves,
 * then picks an outcome and opens the next screen. Start reads the group size and solo flag,
 * starts the first fan wave, and spawns the idols 0.1 s later. Each wave method adds fans to a
 * lower row until fan_N passes 7 times its stage number. Then it either hands off to the next wave
 * or calls paper_destory, depending on schedule_controll.test_tatal_rank. paper_destory sets the
 * success or failure state from HP and average passion and schedules next_sche, which shows the
 * weekly result or notification prefab. Every delay is scaled by (1 -
 * schedule_controll.speed_buff_f), and every spawn passes through the shared
 * Main_controll._child/_child2 fields.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class pre_festival_s : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// The idol count is stored per group, so the key includes IdolGroup.NowGroup_N; a missing
		// key gives 0 and then nothing is spawned in the group case.
		NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
		GameObject.Find("talk_box").GetComponent<talk_box_controll>().start_2();
		schedule_controll.buff_check();

		// The bodyguard object stays visible only when the HP buff is non-zero.
		if (shop_controll.BUFF_HP == 0)
		{
			GameObject.Find("bodygaurd").SetActive(false);
		}
		// A solo schedule shows exactly one idol whatever the group size; otherwise every member
		// of the group performs.
		if (schedule_controll_2.solo_check == 1)
		{
			member_N = 1;
		}
		else
		{
			member_N = NumofIdols;
		}
		// The count is added to a running total in sche_result_controll, so this scene contributes
		// its member count once per Start.
		sche_result_controll.sche_member_N += member_N;

		// what_week_int is reloaded here because paper_destory and next_sche index choice_N,
		// choice_N_Idol_N and pick the result screen with it.
		schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
		// The fan waves begin before the idols exist; the first fan appears only after 1 -
		// speed_buff_f seconds, which is later than the 0.1 s idol spawn when the buff is below
		// 0.9.
		fan_Spwan_open();
		Invoke("idol_spwan", 0.1f);
		// The HP bar is set up only in the first week, on the schedule object found by its clone
		// name.
		if (schedule_controll.what_week_int == 1)
		{
			GameObject.Find("SCHEDULE(Clone)").GetComponent<schedule_controll>().HPBarSetting();
		}
	}

	/// <summary>
	/// Spawns member_N idol sprites in two rows. Members 1–5 go under Idol_folder and members 6–10
	/// under Idol_folder_2, and each gets a name made of sche_idol_1/ and its idol number. Any
	/// count above 10 still places only ten.
	/// </summary>
	public void idol_spwan()
	{
		// Odd counts keep the folder centred at x 0 because the first idol sits near the middle.
		// Even counts shift it right by 106 to balance the extra left slot. With 2 members, the
		// children at -7 and -219 end up near 99 and -113, roughly symmetric.
		if (member_N == 1 | member_N == 3 | member_N == 5)
		{
			GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(0.0f, 201.0f, 0.0f);
		}
		if (member_N == 2 | member_N == 4)
		{
			GameObject.Find("Idol_folder").GetComponent<Transform>().localPosition = new Vector3(106.0f, 201.0f, 0.0f);
		}
		if (member_N == 7 | member_N == 9)
		{
			GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(106.0f, 201.0f, 0.0f);
		}
		if (member_N == 6 | member_N == 8 | member_N == 10)
		{
			GameObject.Find("Idol_folder_2").GetComponent<Transform>().localPosition = new Vector3(0.0f, 201.0f, 0.0f);
		}
		// The second row is built first, and only for six or more members. Its slots alternate
		// around the centre at -7, -190, 176, -373 and 346, using IDolNumberslist entries 5 to 9.
		if (member_N >= 6)
		{
			// _child2 holds the prefab asset only so its scale can be copied; _child is the live
			// instance. Both are shared static fields that every spawn in this class overwrites.
			Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
			// int.Parse throws if the list entry is not an integer string, which would stop the
			// rest of this spawn.
			IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[5]);
			Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
			Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
			Main_controll._child.transform.localPosition = new Vector3(-7.0f, 9.0f, 0.0f);
			// SetParent keeps the world transform by default, which alters the local scale under a
			// scaled canvas, so the prefab's own local scale is written back after parenting.
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

			if (member_N >= 7)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
				Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
				IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[6]);
				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
				Main_controll._child.transform.localPosition = new Vector3(-190.0f, 9.0f, 0.0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

				if (member_N >= 8)
				{
					Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
					Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
					IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[7]);
					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
					Main_controll._child.transform.localPosition = new Vector3(176.0f, 9.0f, 0.0f);
					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

					if (member_N >= 9)
					{
						Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
						Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
						IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[8]);
						Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
						Main_controll._child.transform.localPosition = new Vector3(-373.0f, 9.0f, 0.0f);
						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

						if (member_N >= 10)
						{
							Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
							Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
							IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[9]);
							Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder_2").transform);
							Main_controll._child.transform.localPosition = new Vector3(346.0f, 9.0f, 0.0f);
							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						}
					}
				}
			}
		}
		// The first row fills outward from the centre in the same alternating way at -7, -219,
		// 204, -430 and 415.
		if (member_N >= 1)
		{
			Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
			// A solo idol is taken from the week's chosen idol, at index what_week_int - 1,
			// instead of from the group list. A week of 0 would index -1 and throw.
			if (schedule_controll_2.solo_check == 1)
			{
				Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
			}
			else
			{
				IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[0]);
				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
			}

			Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
			Main_controll._child.transform.localPosition = new Vector3(-7.0f, -114.0f, 0.0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

			if (member_N >= 2)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
				Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
				IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[1]);
				Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
				Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
				Main_controll._child.transform.localPosition = new Vector3(-219.0f, -114.0f, 0.0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

				if (member_N >= 3)
				{
					Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
					Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
					IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[2]);
					Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
					Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
					Main_controll._child.transform.localPosition = new Vector3(204.0f, -114.0f, 0.0f);
					Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

					if (member_N >= 4)
					{
						Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
						Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
						IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[3]);
						Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
						Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
						Main_controll._child.transform.localPosition = new Vector3(-430.0f, -114.0f, 0.0f);
						Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						if (member_N >= 5)
						{
							Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
							Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
							IdolNumbers = int.Parse(schedule_controll.IDolNumberslist[4]);
							Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
							Main_controll._child.transform.SetParent(GameObject.Find("Idol_folder").transform);
							Main_controll._child.transform.localPosition = new Vector3(415.0f, -114.0f, 0.0f);
							Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Spawns at most one fan at (randomX, randomY) under Down_fan, and adds exactly one to fan_N
	/// on every path. Wave lengths are therefore counted in calls, not in fans actually shown.
	/// </summary>
	public void fan_position()
	{

		// One call in five (per == 0) only counts toward fan_N and spawns nothing, which thins
		// each row by about 20%.
		int per = UnityEngine.Random.Range(0, 5);
		if (per == 0)
		{
			fan_N++;
			return;
		}
		// For rank below 500, Range(0, 7) gives 0–6, so sche_fan_1 appears for 0 or 1 (2 in 7) and
		// sche_fan_2 for 2–6 (5 in 7).
		if (schedule_controll.test_tatal_rank < 500)
		{
			int Ramdom = UnityEngine.Random.Range(0, 7);//500이하시  2/7확률로 나타남
			if (Ramdom == 0 | Ramdom == 1)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
				Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
				Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0.0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			}
			if (Ramdom == 2 | Ramdom == 3 | Ramdom == 4 | Ramdom == 5 | Ramdom == 6)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2");
				Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2"));
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
				Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0.0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			}
		}
		// For rank 500–9999 the odds are reversed: sche_fan_1 for 0–4 (5 in 7) and sche_fan_2 for
		// 5 or 6 (2 in 7).
		if (500 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 10000)
		{
			//500이상시 2/7 확률로 나타남
			int Ramdom = UnityEngine.Random.Range(0, 7);
			if (Ramdom == 0 | Ramdom == 1 | Ramdom == 2 | Ramdom == 3 | Ramdom == 4)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
				Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
				Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0.0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			}
			if (Ramdom == 5 | Ramdom == 6)
			{
				Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_2");
				Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_2"));
				Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
				Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0.0f);
				Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			}
		}
		// From rank 10000 upward, every spawned fan is sche_fan_1.
		if (10000 <= schedule_controll.test_tatal_rank)
		{
			Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_fan_1");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_fan_1"));
			Main_controll._child.transform.SetParent(GameObject.Find("Down_fan").transform);
			Main_controll._child.transform.localPosition = new Vector3(randomX, randomY, 0.0f);
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}
		fan_N++;
	}
	public void fan_Spwan_open()
	{
		// Only the first wave uses InvokeRepeating, so it keeps firing until a CancelInvoke of
		// fan_Spawn_1. With speed_buff_f 0.2, it starts after 0.8 s and repeats every 0.4 s.
		InvokeRepeating("fan_Spawn_1", 1.0f - 1.0f * schedule_controll.speed_buff_f, 0.5f - 0.5f * schedule_controll.speed_buff_f);
	}

	/// <summary>
	/// Wave 1 fills the row at y -300. Once fan_N passes 7, ranks below 500 end the show after 12
	/// s; any higher rank hands off to wave 2 after 0.5 s. Both times are scaled by the buff.
	/// </summary>
	public void fan_Spawn_1()
	{
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		// The two rank tests cover all values, so exactly one branch runs and the repeating timer
		// is always cancelled here.
		if (fan_N > 7)
		{
			if (schedule_controll.test_tatal_rank < 500)
			{
				CancelInvoke("fan_Spawn_1");
				Invoke("paper_destory", 12.0f - 12.0f * schedule_controll.speed_buff_f);
			}
			if (500 <= schedule_controll.test_tatal_rank)
			{
				CancelInvoke("fan_Spawn_1");
				Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
		}
		else
		{
			// HP is checked before each spawn. When all members are out of HP, every wave timer is
			// cancelled and the outcome follows after a shorter 5 s delay.
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				randomY = -300.0f;
				fan_position();

			}
		}
	}
	/// <summary>
	/// Wave 2 and the later waves reschedule themselves with Invoke after each spawn instead of
	/// repeating. Their cancel calls only clear a pending call, and not rescheduling is what
	/// actually ends them.
	/// </summary>
	public void fan_Spawn_2()
	{
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		// At fan_N above 14, ranks 500–9999 end after 9 s and ranks 10000 and up go on to wave 3.
		// Example: rank 20000 reaches wave 3 here, then at fan_N above 21 it falls in 10000–99999
		// and ends after 6 s.
		if (fan_N > 14)
		{
			if (500 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 10000)
			{
				CancelInvoke("fan_Spawn_2");
				Invoke("paper_destory", 9.0f - 9.0f * schedule_controll.speed_buff_f);
			}
			if (10000 <= schedule_controll.test_tatal_rank)
			{
				CancelInvoke("fan_Spawn_2");
				Invoke("fan_Spawn_3", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
		}
		else
		{
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				// Each later wave uses a row lower than the last: -370 here, then -440, -510,
				// -580, -650 and -700.
				randomY = -370.0f;
				fan_position();
				Invoke("fan_Spawn_2", 0.5f - 0.5f * schedule_controll.speed_buff_f);
			}
		}
	}

	public void fan_Spawn_3()
	{
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		// Wave 3 continues to wave 4 only at rank 100000 or more; its spawn interval drops to 0.4
		// s.
		if (fan_N > 21)
		{
			if (10000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 100000)
			{
				CancelInvoke("fan_Spawn_3");
				Invoke("paper_destory", 6.0f - 6.0f * schedule_controll.speed_buff_f);
			}
			if (100000 <= schedule_controll.test_tatal_rank)
			{
				CancelInvoke("fan_Spawn_3");
				Invoke("fan_Spawn_4", 0.4f - 0.4f * schedule_controll.speed_buff_f);
			}

		}
		else
		{
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				randomY = -440.0f;
				fan_position();
				Invoke("fan_Spawn_3", 0.4f - 0.4f * schedule_controll.speed_buff_f);
			}
		}
	}

	public void fan_Spawn_4()
	{
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		// Wave 4 spawns every 0.3 s. Ranks 100000–999999 end 3 s after fan_N passes 28, and ranks
		// of 1000000 or more go on to wave 5.
		if (fan_N > 28)
		{
			if (100000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 1000000)
			{
				CancelInvoke("fan_Spawn_4");
				Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
			}
			if (1000000 <= schedule_controll.test_tatal_rank)
			{
				CancelInvoke("fan_Spawn_4");
				Invoke("fan_Spawn_5", 0.3f - 0.3f * schedule_controll.speed_buff_f);
			}
		}
		else
		{
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				randomY = -510.0f;
				fan_position();
				Invoke("fan_Spawn_4", 0.3f - 0.3f * schedule_controll.speed_buff_f);
			}
		}
	}

	public void fan_Spawn_5()
	{
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		// Wave 5 spawns every 0.2 s, with the end-or-continue split at rank 10000000.
		if (fan_N > 35)
		{
			if (1000000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 10000000)
			{
				CancelInvoke("fan_Spawn_5");
				Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
			}
			if (10000000 <= schedule_controll.test_tatal_rank)
			{
				CancelInvoke("fan_Spawn_5");
				Invoke("fan_Spawn_6", 0.2f - 0.2f * schedule_controll.speed_buff_f);
			}

		}
		else
		{
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				randomY = -580.0f;
				fan_position();
				Invoke("fan_Spawn_5", 0.2f - 0.2f * schedule_controll.speed_buff_f);
			}
		}
	}

	public void fan_Spawn_6()
	{
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		// Wave 6 spawns every 0.1 s; only ranks of 100000000 or more reach wave 7.
		if (fan_N > 42)
		{
			if (10000000 <= schedule_controll.test_tatal_rank & schedule_controll.test_tatal_rank < 100000000)
			{
				CancelInvoke("fan_Spawn_6");
				Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
			}
			if (100000000 <= schedule_controll.test_tatal_rank)
			{
				CancelInvoke("fan_Spawn_6");
				Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}

		}
		else
		{
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				randomY = -650.0f;
				fan_position();
				Invoke("fan_Spawn_6", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Wave 7 is the last. It always ends through paper_destory once fan_N passes 49, so the
	/// largest show counts about 50 fan calls.
	/// </summary>
	public void fan_Spawn_7()
	{
		CancelInvoke("fan_check");
		randomX = UnityEngine.Random.Range(-690.0f, 730.0f);
		if (fan_N > 49)
		{
			CancelInvoke("fan_Spawn_7");
			Invoke("paper_destory", 3.0f - 3.0f * schedule_controll.speed_buff_f);
		}
		else
		{
			if (schedule_controll.AllMemberHP <= 0)
			{
				CancelInvoke("fan_Spawn_1");
				CancelInvoke("fan_Spawn_2");
				CancelInvoke("fan_Spawn_3");
				CancelInvoke("fan_Spawn_4");
				CancelInvoke("fan_Spawn_5");
				CancelInvoke("fan_Spawn_6");
				CancelInvoke("fan_Spawn_7");
				Invoke("paper_destory", 5.0f - 5.0f * schedule_controll.speed_buff_f);
			}
			else
			{
				randomY = -700.0f;
				fan_position();
				Invoke("fan_Spawn_7", 0.1f - 0.1f * schedule_controll.speed_buff_f);
			}
		}
	}

	/// <summary>
	/// Decides the outcome once the waves end. It marks schedule_controll.paper_destory_int,
	/// switches every idol to the sche_idol_6 animation, then picks fail, success or big hit and
	/// sets the fan animation to match. next_sche runs 7 s (scaled) later.
	/// </summary>
	public void paper_destory()
	{
		CancelInvoke("fan_check");
		CancelInvoke("fan_Spawn_7");
		// The flag is set before any outcome branch, so it is 1 on every path through here.
		schedule_controll.paper_destory_int = 1;
		foreach (Transform child in GameObject.Find("Idol_folder").transform)
		{
			child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
		}
		foreach (Transform child in GameObject.Find("Idol_folder_2").transform)
		{
			child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_6");
		}
		// HP loss is an immediate fail only while the week's choice_N is below 20. With 20 or
		// more, zero HP falls through to the passion checks below.
		if (schedule_controll.choice_N[schedule_controll.what_week_int - 1] < 20 && schedule_controll.AllMemberHP <= 0)
		{
			// suc_fail_N codes seen in this method: 1 big hit, 2 success, 3 fail.
			sche_notifi_controll.suc_fail_N = 3;
			schedule_controll_2.fail_B();
			schedule_controll_2.earn_money_controll_fail();
			foreach (Transform child in GameObject.Find("Down_fan").transform)
			{
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");

			}
			Invoke("next_sche", 7.0f - 7.0f * schedule_controll.speed_buff_f);
			// The early return prevents the passion branches from applying a second outcome and a
			// second next_sche.
			return;
		}
		// At passion 80 or more, Range(0, 10) above 2 (7 in 10) gives a plain success and 0–2 (3
		// in 10) gives a big hit. Fans play sche_fan_1 either way.
		if (schedule_controll.sche_average_passion >= 80)
		{
			int random = UnityEngine.Random.Range(0, 10);
			if (random > 2)
			{
				sche_notifi_controll.suc_fail_N = 2;
				schedule_controll_2.success_B();
				schedule_controll_2.earn_money_controll_suc();
				foreach (Transform child in GameObject.Find("Down_fan").transform)
				{
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");

				}
			}
			else
			{
				sche_notifi_controll.suc_fail_N = 1;

				schedule_controll_2.big_hit_N_B();
				schedule_controll_2.earn_money_controll_great_suc();
				foreach (Transform child in GameObject.Find("Down_fan").transform)
				{
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");

				}
			}
		}
		// At passion 20–79, the same roll gives a fail 7 times in 10 and a success 3 times in 10.
		if (schedule_controll.sche_average_passion < 80 && schedule_controll.sche_average_passion >= 20)
		{
			int random = UnityEngine.Random.Range(0, 10);
			if (random > 2)
			{
				sche_notifi_controll.suc_fail_N = 3;
				schedule_controll_2.fail_B();
				schedule_controll_2.earn_money_controll_fail();
				foreach (Transform child in GameObject.Find("Down_fan").transform)
				{
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");

				}
			}
			else
			{
				sche_notifi_controll.suc_fail_N = 2;
				schedule_controll_2.success_B();
				schedule_controll_2.earn_money_controll_suc();
				foreach (Transform child in GameObject.Find("Down_fan").transform)
				{
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
					child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_1");

				}
			}
		}
		// The three passion ranges cover every value, so exactly one outcome is applied whenever
		// the HP fail above did not return.
		if (schedule_controll.sche_average_passion < 20)
		{
			sche_notifi_controll.suc_fail_N = 3;
			schedule_controll_2.fail_B();
			schedule_controll_2.earn_money_controll_fail();
			foreach (Transform child in GameObject.Find("Down_fan").transform)
			{
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>(null);
				child.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_fan_3");
			}
		}
		// Reached only by the passion paths; the HP-fail path schedules its own next_sche.
		Invoke("next_sche", 7.0f - 7.0f * schedule_controll.speed_buff_f);
	}

	/// <summary>
	/// Bumps a per-group festival counter, then opens the week's result or notification screen
	/// under Main_panel. The prefab's own local position and scale are copied so reparenting keeps
	/// its layout.
	/// </summary>
	public void next_sche()
	{
		int a = PlayerPrefs.GetInt("Eventfestival" + IdolGroup.NowGroup_N, 0);
		int b = PlayerPrefs.GetInt("Eventfestival_b" + IdolGroup.NowGroup_N, 0);
		// The counter only rises while the companion _b key is still 0, and it stops at 100.
		// Starting from 99, it becomes 100 and is not incremented again.
		if (b == 0 && a < 100)
		{
			a++;
			PlayerPrefs.SetInt("Eventfestival" + IdolGroup.NowGroup_N, a);
		}
		// The week is re-read from PlayerPrefs at this point, not taken from the value Start
		// loaded.
		schedule_controll.what_week_int = PlayerPrefs.GetInt("what_week_int");
		// Week 5 goes to SCHE_RESULT; any other week value, including 0 or values above 5, shows
		// SCHE_NOTIFI.
		if (schedule_controll.what_week_int == 5)//마지막주 주간결과로
		{
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_RESULT");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_RESULT"));

			Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}
		else//마지막주 이외에는 컨페스티벌 이후 주간결과(주간 성공유무)
		{
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
			Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));

			Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}
	}

}
