/*
 * Applies the outcome of a finished concert to its members and shows the result panel. Start loads
 * the language and group name, then runs SetData and then SetImage. SetData turns the rating in
 * concert_controll.idol_ratio into a passion change for each member, saves the new values in
 * PlayerPrefs, and fills in the summary text and a random leader line. SetImage draws the group
 * leader from saved hair and clothing keys. Exit_Btn may start one passion or HP event, then
 * clears the shared Concert.ConcertMember list and destroys this panel.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class CONCERT_RATIO : MonoBehaviour
{
	private void Start()
	{
		// SetData indexes every text row by this language value, so it has to be loaded before
		// SetData runs.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		this.GroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
		this.SetData();
		this.SetImage();
	}

	/// <summary>
	/// Ratings 0–5 add 10, 8, 6, 4, 2 and 0 passion. Ratings 6–10 subtract 10 to 50, and rating 11
	/// subtracts 100 and also halves the member's fans. A rating outside 0–11 leaves PlusPassion at
	/// whatever the field already held. The loop runs concert_controll.member_N times, not
	/// ConcertMember.Count times.
	/// </summary>
	public void SetData()
	{
		for (int i = 0; i < concert_controll.member_N; i++)
		{
			this.IdolPassion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i]);
			if (concert_controll.idol_ratio == 0)
			{
				this.PlusPassion = 10f;
			}
			if (concert_controll.idol_ratio == 1)
			{
				this.PlusPassion = 8f;
			}
			if (concert_controll.idol_ratio == 2)
			{
				this.PlusPassion = 6f;
			}
			if (concert_controll.idol_ratio == 3)
			{
				this.PlusPassion = 4f;
			}
			if (concert_controll.idol_ratio == 4)
			{
				this.PlusPassion = 2f;
			}
			if (concert_controll.idol_ratio == 5)
			{
				this.PlusPassion = 0f;
			}
			if (concert_controll.idol_ratio == 6)
			{
				this.PlusPassion = -10f;
			}
			if (concert_controll.idol_ratio == 7)
			{
				this.PlusPassion = -20f;
			}
			if (concert_controll.idol_ratio == 8)
			{
				this.PlusPassion = -30f;
			}
			if (concert_controll.idol_ratio == 9)
			{
				this.PlusPassion = -40f;
			}
			if (concert_controll.idol_ratio == 10)
			{
				this.PlusPassion = -50f;
			}
			if (concert_controll.idol_ratio == 11)
			{
				string fanText = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_fan");
				// The fan count is stored as text, for example "1000" becomes 500. float.Parse
				// throws if the stored value is empty or not numeric.
				float halvedFans = float.Parse(fanText) * 0.5f;
				PlayerPrefs.SetString("Char_N_" + Concert.ConcertMember[i] + "_fan", halvedFans.ToString());
				this.PlusPassion = -100f;
			}
			// The result is clamped to 0–100. For example, 95 at rating 0 gives 105 and is stored
			// as 100, and 25 at rating 8 gives -5 and is stored as 0.
			this.ResultPassion = this.IdolPassion + this.PlusPassion;
			if (this.ResultPassion > 100f)
			{
				this.ResultPassion = 100f;
			}
			if (this.ResultPassion < 0f)
			{
				this.ResultPassion = 0f;
			}
			PlayerPrefs.SetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i], this.ResultPassion);
		}
		// PlusPassion here is the value from the last loop pass, which is the same for every
		// member. Only positive values get an explicit "+". Rating 5 (0) takes the else branch, so
		// it shows row 863 and "0".
		if (concert_controll.idol_ratio != 11)
		{
			if (this.PlusPassion > 0f)
			{
				this.Content.text = string.Format("{0}{1}\n{2} +{3}", new object[]
				{
					this.GroupName,
					text_controll.data[889][setting_controll.lang_int],
					text_controll.data[138][setting_controll.lang_int],
					this.PlusPassion
				});
			}
			else
			{
				this.Content.text = string.Format("{0}{1}\n{2} {3}", new object[]
				{
					this.GroupName,
					text_controll.data[863][setting_controll.lang_int],
					text_controll.data[138][setting_controll.lang_int],
					this.PlusPassion
				});
			}
		}
		// Rating 11 adds a second line to the summary reporting the fan loss as -50%.
		if (concert_controll.idol_ratio == 11)
		{
			this.Content.text = string.Format("{0}{1}\n{2} {3}\n{4}{5}\n{6} -50%", new object[]
			{
				this.GroupName,
				text_controll.data[863][setting_controll.lang_int],
				text_controll.data[138][setting_controll.lang_int],
				this.PlusPassion,
				this.GroupName,
				text_controll.data[860][setting_controll.lang_int],
				text_controll.data[131][setting_controll.lang_int]
			});
		}
		// The upper bound of Random.Range for ints is exclusive, so talkIndex is 0 or 1. It picks
		// one of two consecutive text rows for each rating.
		int talkIndex = UnityEngine.Random.Range(0, 2);
		Debug.LogFormat("RandomTalk == {0}", new object[]
		{
			talkIndex
		});
		// Rating r uses rows 1399+2r for r up to 4, and rows 1409 onward from rating 6. For
		// example, rating 3 with talkIndex 1 reads row 1406. Rating 5 has no branch, so LeaderTalk
		// and tears keep their previous state. Tears are shown only for ratings 7 through 11.
		if (concert_controll.idol_ratio == 0)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1399 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(false);
		}
		if (concert_controll.idol_ratio == 1)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1401 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(false);
		}
		if (concert_controll.idol_ratio == 2)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1403 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(false);
		}
		if (concert_controll.idol_ratio == 3)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1405 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(false);
		}
		if (concert_controll.idol_ratio == 4)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1407 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(false);
		}
		if (concert_controll.idol_ratio == 6)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1409 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(false);
		}
		if (concert_controll.idol_ratio == 7)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1411 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(true);
		}
		if (concert_controll.idol_ratio == 8)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1413 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(true);
		}
		if (concert_controll.idol_ratio == 9)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1415 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(true);
		}
		if (concert_controll.idol_ratio == 10)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1417 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(true);
		}
		if (concert_controll.idol_ratio == 11)
		{
			this.LeaderTalk.text = string.Format("{0}", text_controll.data[1419 + talkIndex][setting_controll.lang_int]);
			this.tears.SetActive(true);
		}
	}

	/// <summary>
	/// The leader key has no underscore before the group number. If it is empty, the first concert
	/// member is used as the leader.
	/// </summary>
	public void SetImage()
	{
		this.LeaderN = PlayerPrefs.GetString("Leader_N" + IdolGroup.NowGroup_N);
		if (string.IsNullOrEmpty(this.LeaderN))
		{
			this.LeaderN = Concert.ConcertMember[0];
		}
		Debug.Log("LEADER" + this.LeaderN);
		string savedHair = PlayerPrefs.GetString("IdolHair" + this.LeaderN);
		string savedClo = PlayerPrefs.GetString("IdolClo" + this.LeaderN);
		string spHairName = PlayerPrefs.GetString("IdolSpHair" + this.LeaderN, null);
		string spCloName = PlayerPrefs.GetString("IdolSpClo" + this.LeaderN, null);
		// LeaderN has to be a numeric string, because it is parsed to index the basic hair and
		// clothing tables. int.Parse throws otherwise.
		this.BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(this.LeaderN)];
		this.BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(this.LeaderN)];
		this.NewHairID = PlayerPrefs.GetString("NewHair" + this.LeaderN);
		this.NewCloID = PlayerPrefs.GetString("NewClo" + this.LeaderN);
		// If the saved hair still equals the leader's basic ID, the training sprite is used. Any
		// other value loads the idol sprite named by NewHair. Clothing below follows the same
		// rule, and both legs get the same "_d" sprite.
		if (this.BasicHairID == savedHair)
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + this.BasicHairID + "_b");
		}
		else
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.NewHairID + "_b");
		}
		if (this.BasicCloID == savedClo)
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
		if (spHairName.Length > 0)
		{
			// These two hair names are animated through an Animator controller. Every other name
			// gets a static sprite, and the Animator is switched off for it.
			if (spHairName == "Sh_co_3" || spHairName == "Sh_p_3")
			{
				this.SpHair.GetComponent<Animator>().enabled = true;
				this.SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + spHairName);
			}
			if (spHairName != "Sh_co_3" && spHairName != "Sh_p_3")
			{
				this.SpHair.GetComponent<Animator>().enabled = false;
				this.SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + spHairName + "_b");
			}
		}
		else
		{
			// An empty special slot is shown with a transparent sprite and a disabled Animator.
			this.SpHair.GetComponent<Animator>().enabled = false;
			this.SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
		if (spCloName.Length > 0)
		{
			// Only this clothing name is animated. Other names load a static "_a" sprite.
			if (spCloName == "Sc_co_0")
			{
				this.SpClo.GetComponent<Animator>().enabled = true;
				this.SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + spCloName);
				return;
			}
			this.SpClo.GetComponent<Animator>().enabled = false;
			this.SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + spCloName + "_a");
			return;
		}
		else
		{
			this.SpClo.GetComponent<Animator>().enabled = false;
			this.SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
		}
	}

	/// <summary>
	/// The saved member slots are blanked before Clear, because the loop bound is the list's Count.
	/// </summary>
	public void ResetConcertData()
	{
		Debug.Log("ResetConcertData");
		PlayerPrefs.SetInt("member_N", 0);
		for (int i = 0; i < Concert.ConcertMember.Count; i++)
		{
			PlayerPrefs.SetString("ConcertMemberNumber" + i, string.Empty);
		}
		Concert.ConcertMember.Clear();
	}

	/// <summary>
	/// The loop walks the members in order and stops after the first event it starts, so at most
	/// one event begins. A member at 20 passion or below triggers the zero-passion event if below
	/// 1, otherwise the low-passion event. If an event is already running, the check falls through
	/// to the HP test.
	/// </summary>
	public void Exit_Btn()
	{
		this._Event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
		for (int i = 0; i < Concert.ConcertMember.Count; i++)
		{
			this.IdolPassion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i]);
			if (this.IdolPassion <= 20f)
			{
				if (this.IdolPassion < 1f)
				{
					if (!Event_controller.NowEvent)
					{
						Event.EventType = 0;
						Event.YesOrNot = 0;
						Event_controller.PassionZeroEvent();
						break;
					}
				}
				else if (!Event_controller.NowEvent)
				{
					Event.EventType = 0;
					Event.YesOrNot = 0;
					Event_controller.Passion20Event();
					break;
				}
			}
			Debug.Log("BREAK TEST_CONCERT");
			// These static fields are overwritten for each member that is checked, so after the
			// loop they hold the last checked member's values.
			Event_controller.EventHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Concert.ConcertMember[i]);
			Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Concert.ConcertMember[i]);
			// An HP of 10% of the maximum or less triggers the event. For example, HPmax 200 and
			// HP 20 gives 20 ≤ 20.
			if (Event_controller.EventHP <= Event_controller.EventHPmax * 0.1f && !Event_controller.NowEvent)
			{
				Event.EventIdol_Number = int.Parse(Concert.ConcertMember[i]);
				this._Event_controller.EventFromHP();
				break;
			}
		}
		// This runs whether or not an event was started. The office then rebuilds its idol array
		// from the cleared list, and the panel is destroyed.
		this.ResetConcertData();
		Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
