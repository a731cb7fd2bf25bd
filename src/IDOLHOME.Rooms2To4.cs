/*
 * Runs timed stays for the selected idol in three rooms of the idol home, each room holding up to
 * two idols at once. A button handler checks the idol against the room's stored roommates, friend
 * points and HP, then takes the first free slot, hides the idol's normal controls, moves it into
 * the room and schedules callbacks by name with Invoke. One second before ActTime the PlusPoint
 * callback shows the gain and HP cost. At ActTime the Plus_SEXY callback adds the room level to
 * the idol's saved sexy stat and takes it off HP, and the Use callback frees the slot. Room2 uses
 * room3_lv, Room3 uses room4_lv and Room4 uses room5_lv, and all idol data is keyed by the third
 * '/'-separated part of the idol object's name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class IDOLHOME : MonoBehaviour
{
	/// <summary>
	/// Runs a stay in room number 4 for SelectedIdol_Obj. The checks run in a fixed order: the
	/// roommate gate, then HP, then free slots. Only a call that passes all three plays the bell
	/// and takes a slot, filling slot 0 before slot 1.
	/// </summary>
	public void btn_Room2()
	{
		// parts[2] is the idol's key in every PlayerPrefs lookup below, so the object's name must
		// have at least three '/'-separated parts or the indexing throws.
		string[] parts = SelectedIdol_Obj.name.Split(new char[]
		{
			'/'
		});
		// This is set before any check, so the room number is already 4 when the gift flow starts
		// below or when the method returns early.
		Play_gift_Idol.SelectedRoomN = 4;
		// The key joins the group number, room number and slot with no separator before the room
		// number, e.g. group 2 gives "RoomMate24_0". A missing key reads as 1000, which the test
		// below treats as an empty roommate slot.
		int roomMate0 = PlayerPrefs.GetInt(string.Concat(new object[]
		{
			"RoomMate",
			IdolGroup.NowGroup_N,
			4,
			"_",
			0
		}), 1000);
		int roomMate1 = PlayerPrefs.GetInt(string.Concat(new object[]
		{
			"RoomMate",
			IdolGroup.NowGroup_N,
			4,
			"_",
			1
		}), 1000);
		float friendPoint = PlayerPrefs.GetFloat("FriendPoint" + parts[2]);
		// The idol is sent to the gift flow when the room has at least one stored roommate, the
		// idol is neither of them and its friend points are under 80. Example: roommates 7 and
		// 1000, idol key "3" and 50 points go to the gift flow. With 80 or more points, or with
		// idol key "7", the call falls through to the HP check.
		if ((roomMate0 < 1000 || roomMate1 < 1000) && parts[2] != roomMate0.ToString() && parts[2] != roomMate1.ToString() && friendPoint < 80f)
		{
			// A roommate refusal sets type 1 on play_gift, starts the gift flow and ends the
			// method, so no slot is taken.
			global::play_gift.RoomMateType = 1;
			this.InstantPlay_gift();
			return;
		}
		// Stored HP of zero or less blocks the stay with a notice sound and NotEnoughHP. A missing
		// key also reads as 0.
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		if (hp <= 0f)
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
			this._Main_controll.NotEnoughHP();
			return;
		}
		// With both slots taken the tap is ignored with no sound or message.
		if (this.Room2_Use[0] && this.Room2_Use[1])
		{
			return;
		}
		// The bell plays only once a slot is known to be free.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
		if (!this.Room2_Use[0])
		{
			// The slot keeps a reference to the idol because the delayed callbacks take no
			// arguments and read the idol from here. The slot can't be given to another idol until
			// Room2_Use_0 clears its flag at ActTime.
			this.Room2_Idol[0] = SelectedIdol_Obj;
			// The position before the move is pushed onto these two lists in the same call that
			// adds the name to ActingNumber below, so the three lists each grow by one entry per
			// stay.
			this.PositionBeforeAct_x.Add(this.Room2_Idol[0].transform.localPosition.x);
			this.PositionBeforeAct_y.Add(this.Room2_Idol[0].transform.localPosition.y);
			// Stops the idol's own movement, button, collider and pending collision invokes, and
			// hides its HP bar while it is in the room. Room2_Plus_SEXY_0 turns the HP bar back
			// on.
			this.Room2_Idol[0].GetComponent<Me_Idol_controll>().SetRoomAct();
			this.Room2_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
			this.Room2_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
			this.Room2_Idol[0].GetComponent<BoxCollider>().enabled = false;
			this.Room2_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
			this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
			this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
			this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
			this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();
			this.SetFalseIDOLHOMEBtns();
			this.ActingNumber.Add(this.Room2_Idol[0].name);
			// Invoke finds these callbacks by method name, so renaming any Room2_ method without
			// changing its string here stops it from running, with no compile error.
			// SetBackNormal, Room2_Plus_SEXY_0 and Room2_Use_0 are all scheduled for ActTime.
			base.Invoke("SetBackNormal", ActTime);
			base.Invoke("Room2_Plus_SEXY_0", ActTime);
			// The shown gain uses room3_lv, the same level Room2_Plus_SEXY_0 later adds to the
			// stat and takes from HP. Both slots write this one shared string, always with the
			// same value.
			this.PlusPoint_Room2_st = "+" + global::IDOLHOME.room3_lv.ToString();
			// Fires one second before the stat change, so the +/- numbers appear before the saved
			// HP is lowered.
			base.Invoke("Room2_PlusPoint_0", ActTime - 1f);
			// The slot is marked busy here and freed by Room2_Use_0 at ActTime, which lets a later
			// tap reuse slot 0.
			this.Room2_Use[0] = true;
			// Slot 0 stands at x 1017 and slot 1 at x 1170, 153 units apart on the same y of −82.
			this.Room2_Idol[0].transform.localPosition = new Vector3(1017f, -82f, 0f);
			base.Invoke("Room2_Use_0", ActTime);
			return;
		}
		// Reached only when slot 0 is busy. It repeats the slot 0 steps with the slot 1 callbacks,
		// string and position.
		if (!this.Room2_Use[1])
		{
			this.Room2_Idol[1] = SelectedIdol_Obj;
			this.PositionBeforeAct_x.Add(this.Room2_Idol[1].transform.localPosition.x);
			this.PositionBeforeAct_y.Add(this.Room2_Idol[1].transform.localPosition.y);
			this.Room2_Idol[1].GetComponent<Me_Idol_controll>().SetRoomAct();
			this.Room2_Idol[1].GetComponent<Me_Idol_controll>().IdolMove = false;
			this.Room2_Idol[1].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
			this.Room2_Idol[1].GetComponent<BoxCollider>().enabled = false;
			this.Room2_Idol[1].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
			this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
			this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
			this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
			this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();
			this.SetFalseIDOLHOMEBtns();
			this.ActingNumber.Add(this.Room2_Idol[1].name);
			base.Invoke("SetBackNormal", ActTime);
			base.Invoke("Room2_Plus_SEXY_1", ActTime);
			this.PlusPoint_Room2_st = "+" + global::IDOLHOME.room3_lv.ToString();
			base.Invoke("Room2_PlusPoint_1", ActTime - 1f);
			this.Room2_Use[1] = true;
			this.Room2_Idol[1].transform.localPosition = new Vector3(1170f, -82f, 0f);
			base.Invoke("Room2_Use_1", ActTime);
		}
	}

	/// <summary>
	/// Invoked at ActTime. Clearing the flag lets btn_Room2 place another idol in slot 0.
	/// </summary>
	private void Room2_Use_0()
	{
		this.Room2_Use[0] = false;
	}

	private void Room2_Use_1()
	{
		this.Room2_Use[1] = false;
	}

	/// <summary>
	/// Finishes a slot 0 stay in room 2: it raises the stat, charges HP, then undoes the stay's UI
	/// changes.
	/// </summary>
	private void Room2_Plus_SEXY_0()
	{
		// The idol comes from the slot reference set in btn_Room2, not from SelectedIdol_Obj,
		// because the selection may have changed during the stay.
		string[] parts = this.Room2_Idol[0].name.Split(new char[]
		{
			'/'
		});
		// The stat is saved as a decimal string and read as long. A stored value that isn't a
		// valid integer makes long.Parse throw, and then the HP and UI steps below don't run.
		// Example: "120" with room3_lv 5 is saved as "125".
		long sexy = long.Parse(PlayerPrefs.GetString("Char_N_" + parts[2] + "_sexy")) + (long)global::IDOLHOME.room3_lv;
		PlayerPrefs.SetString("Char_N_" + parts[2] + "_sexy", sexy.ToString());
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		float hpMax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + parts[2]);
		// HP drops by the same level and is clamped to the range from 0 to HPmax. For example, 3 −
		// 5 = −2 is saved as 0. A result above HPmax is cut to HPmax, which is 0 when the HPmax
		// key is missing.
		hp -= (float)global::IDOLHOME.room3_lv;
		if (hp <= 0f)
		{
			hp = 0f;
		}
		if (hp > hpMax)
		{
			hp = hpMax;
		}
		PlayerPrefs.SetFloat("Me_Idol_HP_" + parts[2], hp);
		// Reverses what btn_Room2 and Room2_PlusPoint_0 changed on the idol: the busy flag, the
		// hidden HP bar and the shown PlusPoint popup. SettingHPrefs runs after the new HP has
		// been saved.
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
		// The home time bar starts again from empty.
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);
		// The shared effect AudioSource is found by object name on every call, so a scene without
		// an object named Effect_sound makes this line throw.
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}

	/// <summary>
	/// Runs at ActTime − 1 for slot 0. It switches the idol's concept image to concept_img[3] and
	/// shows "-level" and the stored "+level" text before the stat change is saved.
	/// </summary>
	private void Room2_PlusPoint_0()
	{
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = this.concept_img[3];
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + global::IDOLHOME.room3_lv.ToString();
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = this.PlusPoint_Room2_st;
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
		// MinusHPFromIdolHome is called here, one second before Room2_Plus_SEXY_0 lowers the saved
		// HP, and the talk bubble shown at the start of the stay is hidden.
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
		this.Room2_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
	}

	/// <summary>
	/// Same as Room2_Plus_SEXY_0 for slot 1, reading Room2_Idol[1] and using room3_lv.
	/// </summary>
	private void Room2_Plus_SEXY_1()
	{
		string[] parts = this.Room2_Idol[1].name.Split(new char[]
		{
			'/'
		});
		long sexy = long.Parse(PlayerPrefs.GetString("Char_N_" + parts[2] + "_sexy")) + (long)global::IDOLHOME.room3_lv;
		PlayerPrefs.SetString("Char_N_" + parts[2] + "_sexy", sexy.ToString());
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		float hpMax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + parts[2]);
		hp -= (float)global::IDOLHOME.room3_lv;
		if (hp <= 0f)
		{
			hp = 0f;
		}
		if (hp > hpMax)
		{
			hp = hpMax;
		}
		PlayerPrefs.SetFloat("Me_Idol_HP_" + parts[2], hp);
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}

	/// <summary>
	/// Slot 1 counterpart of Room2_PlusPoint_0, using the shared PlusPoint_Room2_st string.
	/// </summary>
	private void Room2_PlusPoint_1()
	{
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = this.concept_img[3];
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + global::IDOLHOME.room3_lv.ToString();
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = this.PlusPoint_Room2_st;
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
		this.Room2_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
	}

	/// <summary>
	/// Room number 5 version of btn_Room2, with Room3_Use, Room3_Idol and the Room3_ callbacks. The
	/// gain and the HP cost both use room4_lv.
	/// </summary>
	public void btn_Room3()
	{
		string[] parts = SelectedIdol_Obj.name.Split(new char[]
		{
			'/'
		});
		// The number 5 also forms the RoomMate keys below, e.g. group 2 gives "RoomMate25_1".
		Play_gift_Idol.SelectedRoomN = 5;
		int roomMate0 = PlayerPrefs.GetInt(string.Concat(new object[]
		{
			"RoomMate",
			IdolGroup.NowGroup_N,
			5,
			"_",
			0
		}), 1000);
		int roomMate1 = PlayerPrefs.GetInt(string.Concat(new object[]
		{
			"RoomMate",
			IdolGroup.NowGroup_N,
			5,
			"_",
			1
		}), 1000);
		float friendPoint = PlayerPrefs.GetFloat("FriendPoint" + parts[2]);
		// The same roommate gate as in room 2: a stored roommate, a non-member idol and friend
		// points under 80 send the idol to the gift flow.
		if ((roomMate0 < 1000 || roomMate1 < 1000) && parts[2] != roomMate0.ToString() && parts[2] != roomMate1.ToString() && friendPoint < 80f)
		{
			global::play_gift.RoomMateType = 1;
			this.InstantPlay_gift();
			return;
		}
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		if (hp <= 0f)
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
			this._Main_controll.NotEnoughHP();
			return;
		}
		// With both room 3 slots taken the tap is ignored with no sound or message.
		if (this.Room3_Use[0] && this.Room3_Use[1])
		{
			return;
		}
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
		if (!this.Room3_Use[0])
		{
			this.Room3_Idol[0] = SelectedIdol_Obj;
			this.PositionBeforeAct_x.Add(this.Room3_Idol[0].transform.localPosition.x);
			this.PositionBeforeAct_y.Add(this.Room3_Idol[0].transform.localPosition.y);
			this.Room3_Idol[0].GetComponent<Me_Idol_controll>().SetRoomAct();
			this.Room3_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
			this.Room3_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
			this.Room3_Idol[0].GetComponent<BoxCollider>().enabled = false;
			this.Room3_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
			this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
			this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
			this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
			this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();
			this.SetFalseIDOLHOMEBtns();
			this.ActingNumber.Add(this.Room3_Idol[0].name);
			base.Invoke("SetBackNormal", ActTime);
			base.Invoke("Room3_Plus_SEXY_0", ActTime);
			// room4_lv here is the same level Room3_Plus_SEXY_0 adds and subtracts, so the shown
			// and applied numbers match.
			this.PlusPoint_Room3_st = "+" + global::IDOLHOME.room4_lv.ToString();
			// Scheduled one second before the ActTime callbacks, so the popup shows before the
			// stat is saved.
			base.Invoke("Room3_PlusPoint_0", ActTime - 1f);
			this.Room3_Use[0] = true;
			// Room 3 slots stand at y 1118, with the same x values of 1017 and 1170 as room 2.
			this.Room3_Idol[0].transform.localPosition = new Vector3(1017f, 1118f, 0f);
			base.Invoke("Room3_Use_0", ActTime);
			return;
		}
		if (!this.Room3_Use[1])
		{
			this.Room3_Idol[1] = SelectedIdol_Obj;
			this.PositionBeforeAct_x.Add(this.Room3_Idol[1].transform.localPosition.x);
			this.PositionBeforeAct_y.Add(this.Room3_Idol[1].transform.localPosition.y);
			this.Room3_Idol[1].GetComponent<Me_Idol_controll>().SetRoomAct();
			this.Room3_Idol[1].GetComponent<Me_Idol_controll>().IdolMove = false;
			this.Room3_Idol[1].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
			this.Room3_Idol[1].GetComponent<BoxCollider>().enabled = false;
			this.Room3_Idol[1].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
			this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
			this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
			this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
			this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();
			this.SetFalseIDOLHOMEBtns();
			this.ActingNumber.Add(this.Room3_Idol[1].name);
			base.Invoke("SetBackNormal", ActTime);
			base.Invoke("Room3_Plus_SEXY_1", ActTime);
			this.PlusPoint_Room3_st = "+" + global::IDOLHOME.room4_lv.ToString();
			base.Invoke("Room3_PlusPoint_1", ActTime - 1f);
			this.Room3_Use[1] = true;
			this.Room3_Idol[1].transform.localPosition = new Vector3(1170f, 1118f, 0f);
			base.Invoke("Room3_Use_1", ActTime);
		}
	}

	/// <summary>
	/// Invoked at ActTime to let btn_Room3 reuse slot 0.
	/// </summary>
	private void Room3_Use_0()
	{
		this.Room3_Use[0] = false;
	}

	private void Room3_Use_1()
	{
		this.Room3_Use[1] = false;
	}

	/// <summary>
	/// Finishes a slot 0 stay in room 3 with room4_lv as both the stat gain and the HP cost.
	/// </summary>
	private void Room3_Plus_SEXY_0()
	{
		string[] parts = this.Room3_Idol[0].name.Split(new char[]
		{
			'/'
		});
		// Example: a saved "40" with room4_lv 8 becomes "48".
		long sexy = long.Parse(PlayerPrefs.GetString("Char_N_" + parts[2] + "_sexy")) + (long)global::IDOLHOME.room4_lv;
		PlayerPrefs.SetString("Char_N_" + parts[2] + "_sexy", sexy.ToString());
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		float hpMax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + parts[2]);
		// Example: HP 10 with room4_lv 8 is saved as 2, and HP 5 would drop to −3 and be saved as
		// 0.
		hp -= (float)global::IDOLHOME.room4_lv;
		if (hp <= 0f)
		{
			hp = 0f;
		}
		if (hp > hpMax)
		{
			hp = hpMax;
		}
		PlayerPrefs.SetFloat("Me_Idol_HP_" + parts[2], hp);
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}

	/// <summary>
	/// Runs at ActTime − 1 for room 3 slot 0. It shows "-room4_lv" and the shared
	/// PlusPoint_Room3_st text.
	/// </summary>
	private void Room3_PlusPoint_0()
	{
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = this.concept_img[3];
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + global::IDOLHOME.room4_lv.ToString();
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = this.PlusPoint_Room3_st;
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
		this.Room3_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
	}

	/// <summary>
	/// Slot 1 counterpart of Room3_Plus_SEXY_0, reading Room3_Idol[1].
	/// </summary>
	private void Room3_Plus_SEXY_1()
	{
		string[] parts = this.Room3_Idol[1].name.Split(new char[]
		{
			'/'
		});
		long sexy = long.Parse(PlayerPrefs.GetString("Char_N_" + parts[2] + "_sexy")) + (long)global::IDOLHOME.room4_lv;
		PlayerPrefs.SetString("Char_N_" + parts[2] + "_sexy", sexy.ToString());
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		float hpMax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + parts[2]);
		hp -= (float)global::IDOLHOME.room4_lv;
		if (hp <= 0f)
		{
			hp = 0f;
		}
		if (hp > hpMax)
		{
			hp = hpMax;
		}
		PlayerPrefs.SetFloat("Me_Idol_HP_" + parts[2], hp);
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);
		// The AudioSource clip is cleared and its pitch set back to 1 here, as at the end of every
		// stay in these rooms.
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}

	/// <summary>
	/// Slot 1 counterpart of Room3_PlusPoint_0.
	/// </summary>
	private void Room3_PlusPoint_1()
	{
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = this.concept_img[3];
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + global::IDOLHOME.room4_lv.ToString();
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = this.PlusPoint_Room3_st;
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
		this.Room3_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
	}

	/// <summary>
	/// Room number 6 version of btn_Room2, with Room4_Use, Room4_Idol and the Room4_ callbacks. The
	/// gain and the HP cost both use room5_lv.
	/// </summary>
	public void btn_Room4()
	{
		string[] parts = SelectedIdol_Obj.name.Split(new char[]
		{
			'/'
		});
		// The number 6 also forms the RoomMate keys below.
		Play_gift_Idol.SelectedRoomN = 6;
		int roomMate0 = PlayerPrefs.GetInt(string.Concat(new object[]
		{
			"RoomMate",
			IdolGroup.NowGroup_N,
			6,
			"_",
			0
		}), 1000);
		int roomMate1 = PlayerPrefs.GetInt(string.Concat(new object[]
		{
			"RoomMate",
			IdolGroup.NowGroup_N,
			6,
			"_",
			1
		}), 1000);
		float friendPoint = PlayerPrefs.GetFloat("FriendPoint" + parts[2]);
		// The same roommate gate as in the other rooms, using the room 6 keys.
		if ((roomMate0 < 1000 || roomMate1 < 1000) && parts[2] != roomMate0.ToString() && parts[2] != roomMate1.ToString() && friendPoint < 80f)
		{
			global::play_gift.RoomMateType = 1;
			this.InstantPlay_gift();
			return;
		}
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		if (hp <= 0f)
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
			this._Main_controll.NotEnoughHP();
			return;
		}
		// With both room 4 slots taken the tap is ignored with no sound or message.
		if (this.Room4_Use[0] && this.Room4_Use[1])
		{
			return;
		}
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
		if (!this.Room4_Use[0])
		{
			this.Room4_Idol[0] = SelectedIdol_Obj;
			this.PositionBeforeAct_x.Add(this.Room4_Idol[0].transform.localPosition.x);
			this.PositionBeforeAct_y.Add(this.Room4_Idol[0].transform.localPosition.y);
			this.Room4_Idol[0].GetComponent<Me_Idol_controll>().SetRoomAct();
			this.Room4_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
			this.Room4_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
			this.Room4_Idol[0].GetComponent<BoxCollider>().enabled = false;
			this.Room4_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
			this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
			this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
			this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
			this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();
			this.SetFalseIDOLHOMEBtns();
			this.ActingNumber.Add(this.Room4_Idol[0].name);
			base.Invoke("SetBackNormal", ActTime);
			base.Invoke("Room4_Plus_SEXY_0", ActTime);
			// room5_lv here matches what Room4_Plus_SEXY_0 adds and subtracts.
			this.PlusPoint_Room4_st = "+" + global::IDOLHOME.room5_lv.ToString();
			base.Invoke("Room4_PlusPoint_0", ActTime - 1f);
			this.Room4_Use[0] = true;
			// Room 4 slots stand at x −1052 and −900, 152 units apart, on y 1116.
			this.Room4_Idol[0].transform.localPosition = new Vector3(-1052f, 1116f, 0f);
			base.Invoke("Room4_Use_0", ActTime);
			return;
		}
		if (!this.Room4_Use[1])
		{
			this.Room4_Idol[1] = SelectedIdol_Obj;
			this.PositionBeforeAct_x.Add(this.Room4_Idol[1].transform.localPosition.x);
			this.PositionBeforeAct_y.Add(this.Room4_Idol[1].transform.localPosition.y);
			this.Room4_Idol[1].GetComponent<Me_Idol_controll>().SetRoomAct();
			this.Room4_Idol[1].GetComponent<Me_Idol_controll>().IdolMove = false;
			this.Room4_Idol[1].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
			this.Room4_Idol[1].GetComponent<BoxCollider>().enabled = false;
			this.Room4_Idol[1].GetComponent<Me_Idol_controll>().CancelInvokeCollision();
			this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
			this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
			this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
			this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().SetFunTalk_RoomT();
			this.SetFalseIDOLHOMEBtns();
			this.ActingNumber.Add(this.Room4_Idol[1].name);
			base.Invoke("SetBackNormal", ActTime);
			base.Invoke("Room4_Plus_SEXY_1", ActTime);
			this.PlusPoint_Room4_st = "+" + global::IDOLHOME.room5_lv.ToString();
			base.Invoke("Room4_PlusPoint_1", ActTime - 1f);
			this.Room4_Use[1] = true;
			this.Room4_Idol[1].transform.localPosition = new Vector3(-900f, 1116f, 0f);
			base.Invoke("Room4_Use_1", ActTime);
		}
	}

	/// <summary>
	/// Invoked at ActTime to let btn_Room4 reuse slot 0.
	/// </summary>
	private void Room4_Use_0()
	{
		this.Room4_Use[0] = false;
	}

	private void Room4_Use_1()
	{
		this.Room4_Use[1] = false;
	}

	/// <summary>
	/// Finishes a slot 0 stay in room 4 with room5_lv as both the stat gain and the HP cost.
	/// </summary>
	private void Room4_Plus_SEXY_0()
	{
		string[] parts = this.Room4_Idol[0].name.Split(new char[]
		{
			'/'
		});
		// Example: a saved "15" with room5_lv 12 becomes "27".
		long sexy = long.Parse(PlayerPrefs.GetString("Char_N_" + parts[2] + "_sexy")) + (long)global::IDOLHOME.room5_lv;
		PlayerPrefs.SetString("Char_N_" + parts[2] + "_sexy", sexy.ToString());
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		float hpMax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + parts[2]);
		// Example: HP 20 with room5_lv 12 is saved as 8, unless HPmax is lower, in which case
		// HPmax is saved.
		hp -= (float)global::IDOLHOME.room5_lv;
		if (hp <= 0f)
		{
			hp = 0f;
		}
		if (hp > hpMax)
		{
			hp = hpMax;
		}
		PlayerPrefs.SetFloat("Me_Idol_HP_" + parts[2], hp);
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}

	/// <summary>
	/// Runs at ActTime − 1 for room 4 slot 0. It shows "-room5_lv" and the shared
	/// PlusPoint_Room4_st text before the HP is lowered.
	/// </summary>
	private void Room4_PlusPoint_0()
	{
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = this.concept_img[3];
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + global::IDOLHOME.room5_lv.ToString();
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = this.PlusPoint_Room4_st;
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
		this.Room4_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
	}

	/// <summary>
	/// Slot 1 counterpart of Room4_Plus_SEXY_0, reading Room4_Idol[1].
	/// </summary>
	private void Room4_Plus_SEXY_1()
	{
		string[] parts = this.Room4_Idol[1].name.Split(new char[]
		{
			'/'
		});
		long sexy = long.Parse(PlayerPrefs.GetString("Char_N_" + parts[2] + "_sexy")) + (long)global::IDOLHOME.room5_lv;
		PlayerPrefs.SetString("Char_N_" + parts[2] + "_sexy", sexy.ToString());
		float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + parts[2]);
		float hpMax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + parts[2]);
		hp -= (float)global::IDOLHOME.room5_lv;
		if (hp <= 0f)
		{
			hp = 0f;
		}
		if (hp > hpMax)
		{
			hp = hpMax;
		}
		// The clamped HP is saved before SettingHPrefs runs on the idol below.
		PlayerPrefs.SetFloat("Me_Idol_HP_" + parts[2], hp);
		this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;
		this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();
		this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
		this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0f;
		this.Room4_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
	}
}
