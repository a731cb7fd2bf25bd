/*
 * Drives the computer-controlled rival idol in four mini-games, selected by
 * AhYukDae_Select.Sports_N, with AhYukDae.Stage_Lv (1 to 3) setting its speed, push strength, jump
 * odds and archery scores. set_MeImg gives the rival a random hair and outfit that differ from the
 * player's, records them for the current stage, and sets up physics and props for the chosen game.
 * From then on FixedUpdate moves it or pushes it each physics step. Collision and trigger
 * callbacks plus delayed Invoke calls handle falls, jumps, the finish line and bouts. The final
 * results are reported to the AhYukDae controller and the player idol, which are found by their
 * clone names.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Ah_Enemy_Idol : MonoBehaviour
{
	private void Start()
	{
		// Start caches the game controller and this object's Rigidbody, which the Ssireum push and
		// the Invoke callbacks use later, and keeps the rival still until it is told to run.
		this._AhYukDae = GameObject.Find("AkYukDae(Clone)").GetComponent<AhYukDae>();
		this.rigidbody = base.GetComponent<Rigidbody>();
		Idol_en_Running = false;
		if (AhYukDae_Select.Sports_N == 1)
		{
			base.gameObject.SetActive(false);
			base.gameObject.SetActive(true);
			// When Sports_N is 1, the rival is also placed at a fixed local spot.
			base.gameObject.transform.localPosition = new Vector3(-736f, 77f, 0f);
		}
	}

	public void set_MeImg()
	{
		this.DeffrentHair = false;
		this.DeffrentColor = false;
		// The group's stored gender picks the hair prefix. Any value other than "m" or "f" leaves
		// HairGender as it was.
		string @string = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
		if (@string == "m")
		{
			this.HairGender = "mh_";
		}
		if (@string == "f")
		{
			this.HairGender = "fh_";
		}
		// Picks random hair until the ID differs from the player's HairID. Type takes values 0 to
		// 3 and the number 0 to 24, because the integer Random.Range excludes its upper bound. For
		// example, "fh_" + "ct_" + 7 gives "fh_ct_7", and the "_a" sprite is loaded for it.
		while (!this.DeffrentHair)
		{
			int num = UnityEngine.Random.Range(0, 4);
			this.ranHairN = UnityEngine.Random.Range(0, 25);
			if (num == 0)
			{
				this.Type = "co_";
			}
			if (num == 1)
			{
				this.Type = "ct_";
			}
			if (num == 2)
			{
				this.Type = "p_";
			}
			if (num == 3)
			{
				this.Type = "s_";
			}
			this.randomHairID = this.HairGender + this.Type + this.ranHairN;
			if (this.randomHairID != AhYukDae_MeIdol.HairID)
			{
				this.DeffrentHair = true;
			}
		}
		this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.randomHairID + "_a");
		// The same retry loop runs for outfit colour, over 11 names including "defalt", until the
		// colour is not AhYukDae_Select.Color.
		while (!this.DeffrentColor)
		{
			int num2 = UnityEngine.Random.Range(0, 11);
			if (num2 == 0)
			{
				this.Color = "red";
			}
			if (num2 == 1)
			{
				this.Color = "orange";
			}
			if (num2 == 2)
			{
				this.Color = "pink";
			}
			if (num2 == 3)
			{
				this.Color = "yellow";
			}
			if (num2 == 4)
			{
				this.Color = "green";
			}
			if (num2 == 5)
			{
				this.Color = "lightblue";
			}
			if (num2 == 6)
			{
				this.Color = "blue";
			}
			if (num2 == 7)
			{
				this.Color = "purple";
			}
			if (num2 == 8)
			{
				this.Color = "mint";
			}
			if (num2 == 9)
			{
				this.Color = "white";
			}
			if (num2 == 10)
			{
				this.Color = "defalt";
			}
			if (AhYukDae_Select.Color != this.Color)
			{
				this.DeffrentColor = true;
			}
		}
		this.Clo.sprite = Resources.Load<Sprite>("AhyukDae/" + this.Color + "_clo_b");
		this.Leg1.sprite = Resources.Load<Sprite>("AhyukDae/clo_d");
		this.Leg2.sprite = Resources.Load<Sprite>("AhyukDae/clo_d");
		// In UI sibling order, the first sibling is drawn first, so the arm goes behind the body.
		// The win and lose poses move it back to the front.
		this.arm1.transform.SetAsFirstSibling();
		// The chosen look is stored only for stages 1 to 3. Any other level records nothing.
		if (AhYukDae.Stage_Lv == 1)
		{
			Colorstage_1 = this.Color;
			HairIDstage_1 = this.randomHairID;
		}
		if (AhYukDae.Stage_Lv == 2)
		{
			Colorstage_2 = this.Color;
			HairIDstage_2 = this.randomHairID;
		}
		if (AhYukDae.Stage_Lv == 3)
		{
			Colorstage_3 = this.Color;
			HairIDstage_3 = this.randomHairID;
		}
		// Constraints are cleared first, so each game branch below starts from no locks before
		// applying its own.
		base.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
		// In mode 0 the rival floats at a fixed depth with no gravity, and only its X position can
		// change. It shows none of the archery or Ssireum props.
		if (AhYukDae_Select.Sports_N == 0)
		{
			base.GetComponent<Rigidbody>().useGravity = false;
			base.GetComponent<Rigidbody>().constraints = (RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation);
			this.Arrows.SetActive(false);
			this.bow.SetActive(false);
			this.Trun.SetActive(false);
			this.RunningStartAnim();
		}
		if (AhYukDae_Select.Sports_N == 1)
		{
			base.GetComponent<Rigidbody>().useGravity = false;
			base.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
		}
		// Mode 2 uses gravity for jumps but locks X. Forward motion comes from moving the
		// transform directly in FixedUpdate.
		if (AhYukDae_Select.Sports_N == 2)
		{
			base.GetComponent<Rigidbody>().useGravity = true;
			base.GetComponent<Rigidbody>().constraints = (RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation);
			this.bow.SetActive(false);
			this.Arrows.SetActive(false);
			this.Trun.SetActive(false);
			this.RunningStartAnim();
		}
		// Mode 3 allows only X motion so the two wrestlers can push along one line. Every other
		// mode hides the Ssireum objects.
		if (AhYukDae_Select.Sports_N == 3)
		{
			base.GetComponent<Rigidbody>().useGravity = true;
			base.GetComponent<Rigidbody>().constraints = (RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation);
			this.Ssireum_satba.SetActive(true);
			this.bow.SetActive(false);
			this.Arrows.SetActive(false);
			this.Trun.SetActive(false);
			this.SsireumCol.SetActive(true);
		}
		else
		{
			this.Ssireum_satba.SetActive(false);
			this.SsireumCol.SetActive(false);
		}
	}

	public void FixedUpdate()
	{
		Vector3 localPosition = base.transform.localPosition;
		// Z is forced back to 0 every physics step, which keeps the rival in the same plane as the
		// track and its triggers.
		if (localPosition.z != 0f)
		{
			base.transform.localPosition = new Vector3(base.transform.localPosition.x, base.transform.localPosition.y, 0f);
		}
		if (AhYukDae_Select.Sports_N == 0 && Idol_en_Running)
		{
			if (AhYukDae.Stage_Lv == 1)
			{
				// Inside FixedUpdate, Time.deltaTime returns the fixed step. For example, with
				// RaceGameSpeed 2 at stage 1, the speed is 9.5 units per second, or 0.19 per
				// 0.02-second step.
				base.transform.position += Vector3.right * Time.deltaTime * (AhYukDae.RaceGameSpeed + 7.5f);
			}
			if (AhYukDae.Stage_Lv == 2)
			{
				base.transform.position += Vector3.right * Time.deltaTime * (AhYukDae.RaceGameSpeed + 8f);
			}
			if (AhYukDae.Stage_Lv == 3)
			{
				base.transform.position += Vector3.right * Time.deltaTime * (AhYukDae.RaceGameSpeed + 8.3f);
			}
		}
		if (AhYukDae_Select.Sports_N == 1)
		{
			// Mode 1 re-applies FreezeAll on every step, so nothing moves the rival there.
			base.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
		}
		if (AhYukDae_Select.Sports_N == 2 && Idol_en_Running)
		{
			if (AhYukDae.Stage_Lv == 1)
			{
				base.transform.position += Vector3.right * Time.deltaTime * (AhYukDae.HurdleGameSpeed + 0.4f);
			}
			if (AhYukDae.Stage_Lv == 2)
			{
				base.transform.position += Vector3.right * Time.deltaTime * (AhYukDae.HurdleGameSpeed + 0.8f);
			}
			if (AhYukDae.Stage_Lv == 3)
			{
				base.transform.position += Vector3.right * Time.deltaTime * (AhYukDae.HurdleGameSpeed + 1f);
			}
		}
		// While a bout is live, an impulse to the right is added every physics step and grows with
		// stage level. SsireumPushTiming periodically zeroes the built-up velocity.
		if (AhYukDae_Select.Sports_N == 3 && AhYukDae.SsireumPlaying)
		{
			if (AhYukDae.Stage_Lv == 1)
			{
				this.rigidbody.AddForce(Vector3.right * 0.3f, ForceMode.Impulse);
			}
			if (AhYukDae.Stage_Lv == 2)
			{
				this.rigidbody.AddForce(Vector3.right * 0.6f, ForceMode.Impulse);
			}
			if (AhYukDae.Stage_Lv == 3)
			{
				this.rigidbody.AddForce(Vector3.right * 0.85f, ForceMode.Impulse);
			}
		}
	}

	public void SetFinalPose_Lose()
	{
		this.arm1.transform.SetAsLastSibling();
		// Both final poses switch the hair to its "_b" sprite and the outfit to its "_a" sprite,
		// then play the matching clip from the WinOrLoseIngame controller.
		this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.randomHairID + "_b");
		this.Clo.sprite = Resources.Load<Sprite>("AhyukDae/" + this.Color + "_clo_a");
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/WinOrLoseIngame");
		base.GetComponent<Animator>().Play("lose_ingame");
		base.GetComponent<Animator>().speed = 1f;
		base.gameObject.transform.localPosition = base.gameObject.transform.localPosition;
	}

	public void SetFinalPose_Win()
	{
		this.arm1.transform.SetAsLastSibling();
		this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.randomHairID + "_b");
		this.Clo.sprite = Resources.Load<Sprite>("AhyukDae/" + this.Color + "_clo_a");
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/WinOrLoseIngame");
		base.GetComponent<Animator>().Play("win_ingame");
		base.GetComponent<Animator>().speed = 1f;
		base.gameObject.transform.localPosition = base.gameObject.transform.localPosition;
	}

	public void RunningStartAnim()
	{
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Race_running");
		base.GetComponent<Animator>().Play("Race_start");
		base.GetComponent<Animator>().speed = 1f;
	}

	public void RunningAnim()
	{
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Race_running");
		base.GetComponent<Animator>().Play("Race_running");
		// The animation speed rises with stage, at 1.2, 1.7 or 2.5. Any other level keeps whatever
		// speed was set before.
		if (AhYukDae.Stage_Lv == 1)
		{
			base.GetComponent<Animator>().speed = 1.2f;
		}
		if (AhYukDae.Stage_Lv == 2)
		{
			base.GetComponent<Animator>().speed = 1.7f;
		}
		if (AhYukDae.Stage_Lv == 3)
		{
			base.GetComponent<Animator>().speed = 2.5f;
		}
	}

	public void SsireumPushInvoke()
	{
		// The float Random.Range includes both ends, so the delay falls between 0.5 and 1 seconds.
		float num = UnityEngine.Random.Range(0.5f, 1f);
		base.Invoke("SsireumPushTiming", num);
	}

	public void SsireumPushTiming()
	{
		// Zeroes the velocity and schedules itself again, so the push builds up in bursts from a
		// standstill.
		this.rigidbody.velocity = Vector3.zero;
		this.SsireumPushInvoke();
	}

	public void SsireumStop()
	{
		this.rigidbody.velocity = Vector3.zero;
		// The player idol's velocity is zeroed too, so neither wrestler keeps sliding after the
		// bout ends.
		this._AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();
		this._AhYukDae_MeIdol.GetComponent<Rigidbody>().velocity = Vector3.zero;
		base.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
	}

	public void Jump()
	{
		// IsJumped blocks a second jump in mid-air. It resets only when the rival touches
		// "rail_0".
		if (!this.IsJumped)
		{
			this.rigidbody.AddForce(Vector3.up * 4.5f, ForceMode.Impulse);
			base.GetComponent<Animator>().Play("Hurdle_Jump");
			this.IsJumped = true;
			// The run clip returns after one second, whether or not the rival has landed.
			base.Invoke("HurdleRunAgainAnim", 1f);
		}
	}

	public void HurdleRunAgainAnim()
	{
		base.GetComponent<Animator>().Play("Race_running");
	}

	public void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.name == "rail_0")
		{
			this.IsJumped = false;
		}
		// Hitting a hurdle stops forward motion, leaves the rival at local y 77 and plays the
		// fall. RunAgain then fires after a delay that shortens with stage level.
		if (col.gameObject.name == "Huddle_en(Clone)")
		{
			Idol_en_Running = false;
			base.transform.localPosition = new Vector3(base.transform.localPosition.x, 105f, 0f);
			base.gameObject.transform.localPosition = new Vector3(base.gameObject.transform.localPosition.x, 77f, base.gameObject.transform.localPosition.z);
			base.GetComponent<Animator>().Play("Hurdle_Falldown");
			if (AhYukDae.Stage_Lv == 1)
			{
				this.waitTime = 0.8f;
			}
			if (AhYukDae.Stage_Lv == 2)
			{
				this.waitTime = 0.6f;
			}
			if (AhYukDae.Stage_Lv == 3)
			{
				this.waitTime = 0.5f;
			}
			base.Invoke("RunAgain", this.waitTime);
		}
	}

	public void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.name == "JumpPoint")
		{
			// num is 0 to 99, so the chance of jumping is 80%, 90% or 99% for stages 1 to 3.
			int num = UnityEngine.Random.Range(0, 100);
			if (AhYukDae.Stage_Lv == 1 && num < 80)
			{
				this.Jump();
			}
			if (AhYukDae.Stage_Lv == 2 && num < 90)
			{
				this.Jump();
			}
			if (AhYukDae.Stage_Lv == 3 && num < 99)
			{
				this.Jump();
			}
		}
		// When the rival reaches the end rail, Me_Stop runs 0.3 seconds later, ending the race as
		// a loss for the player. The player's pending stop check is cancelled first, and the
		// button is greyed out.
		if (col.gameObject.name == "rail_end_en(Clone)")
		{
			base.Invoke("Me_Stop", 0.3f);
			base.gameObject.transform.SetAsLastSibling();
			base.GetComponent<Animator>().Play("Race_stop");
			this._AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();
			this._AhYukDae_MeIdol.CancleInvokeCheckStop();
			this._AhYukDae.Btn_img.GetComponent<Image>().color = new Color32(120, 120, 120, 255);
		}
		// In Ssireum, touching an object tagged "Ssireum" ends the bout. Ssireum_Me_score is
		// incremented, both bodies are frozen and the controller continues with Me_Win set to
		// false.
		if (AhYukDae_Select.Sports_N == 3 && col.gameObject.tag == "Ssireum")
		{
			AhYukDae.SsireumPlaying = false;
			AhYukDae.Ssireum_Me_score++;
			this.SsireumStop();
			AhYukDae.Me_Win = false;
			this._AhYukDae.Game_Ssireum();
		}
	}

	public void SetSsireum_Anim()
	{
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Ssireum_start");
		base.GetComponent<Animator>().Play("Ssireum_goRight");
		// After four seconds, Quit_Anim hands control from the intro animation to physics.
		base.Invoke("Quit_Anim", 4f);
	}

	public void SsireumLose()
	{
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Ssireum_start");
		base.GetComponent<Animator>().Play("Ssireum_lose");
	}

	public void SsireumWin()
	{
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Ssireum_start");
		base.GetComponent<Animator>().Play("Ssireum_win");
	}

	public void Quit_Anim()
	{
		base.GetComponent<Animator>().enabled = false;
		// Disabling the Animator lets the Rigidbody move the sprite. Setting SsireumPlaying to
		// true starts the per-step push in FixedUpdate.
		AhYukDae.SsireumPlaying = true;
		base.GetComponent<Rigidbody>().constraints = (RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation);
		this._AhYukDae.Btn_img.GetComponent<Image>().color = new Color32(120, 120, 120, 255);
	}

	public void Me_Stop()
	{
		Idol_en_Running = false;
		AhYukDae_MeIdol.Idol_Running = false;
		this._AhYukDae_MeIdol = GameObject.Find("Ah_Me_Idol(Clone)").GetComponent<AhYukDae_MeIdol>();
		this._AhYukDae_MeIdol.SetFinalPose_Lose();
		this._AhYukDae.Game_Finish_lose();
	}

	public void CancelInvokeStop()
	{
		// Cancels a pending RunAgain from a hurdle fall and resumes running immediately, so it is
		// not called twice.
		base.CancelInvoke("RunAgain");
		this.RunAgain();
	}

	public void RunAgain()
	{
		Idol_en_Running = true;
		base.GetComponent<Animator>().Play("Race_running");
	}

	public void ArcheryShoot()
	{
		base.GetComponent<Animator>().enabled = true;
		base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/AhYukDae/Animation/Archery_shoot");
		// The clip name is built from ArcheryStageLv, for example "Archery_shoot_2". The score
		// appears two seconds later.
		base.GetComponent<Animator>().Play("Archery_shoot_" + AhYukDae.ArcheryStageLv);
		base.Invoke("Archery_SetScore", 2f);
	}

	public void Archery_SetScore()
	{
		// The upper bounds are exclusive, so the points range from 4 to 7, 6 to 8 or 8 to 9 by
		// stage.
		if (AhYukDae.Stage_Lv == 1)
		{
			this.ArcheryPoints = UnityEngine.Random.Range(4, 8);
		}
		if (AhYukDae.Stage_Lv == 2)
		{
			this.ArcheryPoints = UnityEngine.Random.Range(6, 9);
		}
		if (AhYukDae.Stage_Lv == 3)
		{
			this.ArcheryPoints = UnityEngine.Random.Range(8, 10);
		}
		AhYukDae.Archery_EnemyScore[AhYukDae.ArcheryStageLv] = this.ArcheryPoints;
		this._AhYukDae.Enemy_Score[AhYukDae.ArcheryStageLv].gameObject.SetActive(true);
		this._AhYukDae.EnemyResult_t.gameObject.SetActive(true);
		this._AhYukDae.Enemy_Score[AhYukDae.ArcheryStageLv].text = string.Format("{0}", AhYukDae.Archery_EnemyScore[AhYukDae.ArcheryStageLv]);
		// AllScore adds up the rival's points across rounds, for example 5 then 7 shows 12. After
		// that, MeShoot hands the turn to the player.
		AllScore += AhYukDae.Archery_EnemyScore[AhYukDae.ArcheryStageLv];
		this._AhYukDae.EnemyResult_t.text = string.Format("{0}", AllScore);
		this._AhYukDae.MeShoot();
	}
}
