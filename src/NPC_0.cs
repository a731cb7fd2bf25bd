/*
 * Runs one walking pedestrian in the downtown scene. The object's name encodes its look and route
 * as "prefix_NPC_Number_PositionN". SetMove_0 and SetMove_1 alternate: each picks a direction from
 * the NPC group and position, then either schedules the other leg after 2–4 s or, with 30% chance,
 * schedules StopforaWhile after 3–20 s. StopforaWhile pauses the NPC and resumes with the other
 * leg after 3–10 s. FixedUpdate moves the NPC, and changeD makes it swap sprites and animator only
 * once per direction change. Touching the CastingDirector collider halts the NPC, and ReMove_byCD
 * restarts it.
 */
using UnityEngine;
using UnityEngine.UI;

public class NPC_0 : MonoBehaviour {

	/// <summary>
	/// Current heading; S means standing still.
	/// </summary>
	private NPC_D _NPC_D;

	public Image Head;
	public Image Clo;
	public Image Leg1;
	public Image Leg2;

	public Image arm1;
	public Image arm2;

	public string HeadID;
	public string CloID;

	private Vector3 moveDir = Vector3.zero;

	int NPC_Number;

	int PositionN;

	Downtown_controll _Downtown_controll;

	/// <summary>
	/// Move_i records which leg, 0 or 1, was started last, so stops and collisions know which leg
	/// to start next.
	/// </summary>
	int Move_i;
	float ran_f;

	/// <summary>
	/// False means FixedUpdate still has to apply the sprites and animator for the current heading.
	/// </summary>
	bool changeD;

	void Start () 
	{
		_Downtown_controll = GameObject.Find ("Downtown").GetComponent<Downtown_controll> ();

		string name = gameObject.name;
		string[] spr_array = name.Split ('_');

		// The name needs integers at split positions 1 and 2; for example, "NPC_12_1" gives
		// NPC_Number 12 and PositionN 1. Any other shape makes the index or the Parse throw.
		NPC_Number = int.Parse (spr_array [1]);
		PositionN = int.Parse (spr_array [2]);

		SetImage ();
		SetMove_0 ();
	}

	public void SetImage()
	{
		// Numbers 0–11 use "m_" heads and 12–24 use "w_" heads. Any other number keeps the
		// existing HeadID and CloID.
		if (NPC_Number == 0) { HeadID = "m_0"; CloID = "mc_co_0"; }
		if (NPC_Number == 1) { HeadID = "m_1";  CloID = "mc_co_1"; }
		if (NPC_Number == 2) { HeadID = "m_2";  CloID = "mc_co_2"; }
		if (NPC_Number == 3) { HeadID = "m_3";  CloID = "mc_co_3"; }
		if (NPC_Number == 4) { HeadID = "m_4";  CloID = "mc_ct_0"; }
		if (NPC_Number == 5) { HeadID = "m_5";  CloID = "mc_ct_1"; }
		if (NPC_Number == 6) { HeadID = "m_6";  CloID = "mc_ct_2"; }
		if (NPC_Number == 7) { HeadID = "m_7";  CloID = "mc_ct_3"; }
		if (NPC_Number == 8) { HeadID = "m_8";  CloID = "mc_p_0"; }
		if (NPC_Number == 9) { HeadID = "m_9";  CloID = "mc_p_1"; }
		if (NPC_Number == 10) { HeadID = "m_10";  CloID = "mc_p_2"; }
		if (NPC_Number == 11) { HeadID = "m_11";  CloID = "mc_p_3"; }
		if (NPC_Number == 12) { HeadID = "w_0";  CloID = "fc_co_0"; }
		if (NPC_Number == 13) { HeadID = "w_1";  CloID = "fc_co_1"; }
		if (NPC_Number == 14) { HeadID = "w_2";  CloID = "fc_co_2"; }
		if (NPC_Number == 15) { HeadID = "w_3";  CloID = "fc_co_3"; }
		if (NPC_Number == 16) { HeadID = "w_4";  CloID = "fc_ct_0"; }
		if (NPC_Number == 17) { HeadID = "w_5";  CloID = "fc_ct_1"; }
		if (NPC_Number == 18) { HeadID = "w_6";  CloID = "fc_ct_2"; }
		if (NPC_Number == 19) { HeadID = "w_7";  CloID = "fc_ct_3"; }
		if (NPC_Number == 20) { HeadID = "w_8";  CloID = "fc_ct_4"; }
		if (NPC_Number == 21) { HeadID = "w_9";  CloID = "fc_p_0"; }
		if (NPC_Number == 22) { HeadID = "w_10";  CloID = "fc_p_1"; }
		if (NPC_Number == 23) { HeadID = "w_11";  CloID = "fc_p_3"; }
		if (NPC_Number == 24) { HeadID = "w_12";  CloID = "fc_p_4"; }

		Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/"+HeadID) as Sprite;
		Clo.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_a") as Sprite;
		Leg1.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_d") as Sprite;
		Leg2.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_d") as Sprite;
	}

	public void SetMove_0()
	{
		_NPC_D = NPC_D.S; Move_i = 0;

		// Direction table for the first leg. For example, NPC_Number 7 at PositionN 0 walks L here
		// and R in SetMove_1, so it paces back and forth. Pairs not listed stay at S.
		if (NPC_Number < 2) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.D;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.U;
			}
			if (PositionN == 2) {
				_NPC_D = NPC_D.U;
			}
		}
		if (NPC_Number >= 2 && NPC_Number < 6) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.S;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 2) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 3) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 4) {
				_NPC_D = NPC_D.L;
			}
		}
		if (NPC_Number >= 6 && NPC_Number < 10) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.R;
			}
		}
		if (NPC_Number >= 10 && NPC_Number < 14) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.R;
			}
		}
		if (NPC_Number >= 14 && NPC_Number < 18) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.R;
			}
		}
		if (NPC_Number >= 18 && NPC_Number < 22) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.L;
			}
		}
		if (NPC_Number >= 22 && NPC_Number < 25) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.S;
			}
		}

		// Resetting changeD makes the next FixedUpdate load the sprites for the new heading.
		changeD = false;

		// The int Random.Range excludes its upper bound, giving 0–99, so values below 30 are a 30%
		// chance. In that case the NPC keeps walking until StopforaWhile fires.
		int ransu = Random.Range (0, 100);

		if (ransu < 30) 
		{
			float Wait_f = Random.Range (3.0f, 20.0f);
			Invoke ("StopforaWhile", Wait_f);	
		} 
		else {
			ran_f = Random.Range (2.0f,4.0f);
			Invoke ("SetMove_1", ran_f);
		}
	}
	/// <summary>
	/// Second leg: each entry reverses its SetMove_0 direction, and standing entries stay standing.
	/// </summary>
	public void SetMove_1()
	{
		_NPC_D = NPC_D.S; Move_i = 1;

		if (NPC_Number < 2) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.U;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.D;
			}
			if (PositionN == 2) {
				_NPC_D = NPC_D.D;
			}
		}
		if (NPC_Number >= 2 && NPC_Number < 6) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.S;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 2) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 3) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 4) {
				_NPC_D = NPC_D.R;
			}
		}
		if (NPC_Number >= 6 && NPC_Number < 10) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.L;
			}
		}
		if (NPC_Number >= 10 && NPC_Number < 14) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.L;
			}
		}
		if (NPC_Number >= 14 && NPC_Number < 18) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.L;
			}
		}
		if (NPC_Number >= 18 && NPC_Number < 22) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.R;
			}
		}
		if (NPC_Number >= 22 && NPC_Number < 25) {
			if (PositionN == 0) {
				_NPC_D = NPC_D.L;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.R;
			}
			if (PositionN == 1) {
				_NPC_D = NPC_D.S;
			}
		}

		changeD = false;

		int ransu = Random.Range (0, 100);

		if (ransu < 30) 
		{
			float Wait_f = Random.Range (3.0f, 20.0f);
			Invoke ("StopforaWhile", Wait_f);	
		} 
		else 
		{
			ran_f = Random.Range (2.0f,4.0f);
			Invoke ("SetMove_0", ran_f);
		}
	}

	public void FixedUpdate()
	{
		// Rebuilt every step so only the current heading contributes.
		moveDir = Vector3.zero;

		if(_NPC_D != NPC_D.S)
		{
			if (_NPC_D == NPC_D.U) 
			{
				moveDir += Vector3.up;
				// The changeD gate loads resources once per heading change instead of every
				// physics step.
				if (!changeD) 
				{ 
					SetIdolHair_U (); 
					GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Me_Idol_walk_U") as RuntimeAnimatorController;
					changeD = true;
				}
			}

			if (_NPC_D == NPC_D.D) 
			{
				moveDir += Vector3.down;
				if (!changeD) 
				{ 
					SetIdolHair_D (); 
					GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Me_Idol_walk_U") as RuntimeAnimatorController;
					changeD = true;
				}
			}

			if (_NPC_D == NPC_D.L) 
			{
				moveDir += Vector3.left;
				if (!changeD) 
				{ 
					SetIdolHair_L (); 
					GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Me_Idol_walk_L") as RuntimeAnimatorController;
					changeD = true;
				}
			}

			if (_NPC_D == NPC_D.R) 
			{
				moveDir += Vector3.right;
				if (!changeD) 
				{ 
					SetIdolHair_R (); 
					GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Me_Idol_walk_R") as RuntimeAnimatorController;
					changeD = true;
				}
			}

			// The speed is 0.4 units per second; inside FixedUpdate, Time.deltaTime is the fixed
			// step, so at 0.02 s the NPC moves 0.008 units per call.
			transform.position += moveDir * Time.deltaTime * 0.4f;
		}
		else 
		{ 
			// When standing, the NPC faces front and plays the default idle state once.
			if (!changeD) 
			{ 
				SetIdolHair_D (); 
				GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Char_Animation/Train_Me_Anim") as RuntimeAnimatorController;

				GetComponent<Animator> ().Play ("defalt_trainAnim");
				changeD = true;
			} 
		}
	}

	public void OnTriggerEnter(Collider collider)
	{
		// All triggers are ignored while the casting director is talking.
		if (CastingDirector.NowCDisTalking == false) {
			if (collider.name == "CastingDirector") {
				// The NPC stops, registers as the talking NPC and cancels both pending legs so it
				// stays put.
				_NPC_D = NPC_D.S;
				changeD = false;

				Downtown_controll.NowTalkingNPC = gameObject;

				CancelInvoke ("SetMove_1");
				CancelInvoke ("SetMove_0");
			} else {
				// Any other collider makes the NPC turn onto the other leg at once. The return is
				// needed because SetMove_1 sets Move_i to 1, which would otherwise also fire the
				// second branch and immediately start SetMove_0.
				if (Move_i == 0) {
					CancelInvoke ("SetMove_1");
					SetMove_1 ();
					return;
				}
				if (Move_i == 1) {
					CancelInvoke ("SetMove_0");
					SetMove_0 ();
				}
			}
		}
	}

	/// <summary>
	/// Restarts movement with the leg opposite the last one, using the same return guard as the
	/// collision handler.
	/// </summary>
	public void ReMove_byCD()
	{
		if (Move_i == 0) {
			CancelInvoke ("SetMove_1");
			SetMove_1 ();
			return;
		}
		if (Move_i == 1) {
			CancelInvoke ("SetMove_0");
			SetMove_0 ();
		}
	}

	public void StopforaWhile()
	{
		_NPC_D = NPC_D.S;
		changeD = false;
		// The pause lasts 3–10 s, then the opposite leg starts. Cancelling it first prevents a
		// second pending call for that leg.
		float Wait_f = Random.Range (3.0f, 10.0f);

		if (Move_i == 0) {
			CancelInvoke ("SetMove_1");
			Invoke ("SetMove_1", Wait_f);
		}
		if(Move_i == 1)
		{
			CancelInvoke ("SetMove_0");
			Invoke ("SetMove_0", Wait_f);
		}
	}
		
	/// <summary>
	/// Back view: the arms become first siblings, so the UI draws them behind the body. The down,
	/// left and right views move them to last sibling, so they are drawn on top.
	/// </summary>
	public void SetIdolHair_U()
	{
		Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/"+HeadID+"_d") as Sprite;
		Clo.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_c") as Sprite;

		arm1.transform.SetAsFirstSibling();
		arm2.transform.SetAsFirstSibling();
	}

	public void SetIdolHair_D()
	{
		Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/"+HeadID) as Sprite;
		Clo.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_a") as Sprite;

		arm1.transform.SetAsLastSibling();
		arm2.transform.SetAsLastSibling();
	}

	/// <summary>
	/// Left and right share the "_b" clothing and differ only in head suffix.
	/// </summary>
	public void SetIdolHair_L()
	{
		Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/"+HeadID+"_c") as Sprite;
		Clo.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_b") as Sprite;

		arm1.transform.SetAsLastSibling();
		arm2.transform.SetAsLastSibling();
	}

	public void SetIdolHair_R()
	{
		Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/"+HeadID+"_a") as Sprite;
		Clo.sprite = Resources.Load <Sprite> ("Character/Idols/Idol_Clo/"+CloID+"_b") as Sprite;

		arm1.transform.SetAsLastSibling();
		arm2.transform.SetAsLastSibling();
	}
}
