/*
 * Builds the character display for the current idol group. It reads the group's member count and
 * member strings from PlayerPrefs and destroys the old children of Idol_obj_Parent. It then
 * instantiates the Me_Idol_AI prefab per member, plus an optional special idol and pet, and places
 * each at a hard-coded slot chosen by the parent's name and the office number. The shared field a
 * carries the slot index from SetIdols into InstantPet, InstantIdols, SetSpecialIdol and
 * Setposition, so these depend on SetIdols' call order. Afterwards SetPositionY reorders siblings
 * by height every half second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class setIdolsinOffice : MonoBehaviour 
{

	public GameObject[] Idols;
	/// <summary>
	/// Prefab asset loaded from Resources; its localScale is copied onto each new instance after
	/// parenting.
	/// </summary>
	private GameObject Idol_obj_r;
	/// <summary>
	/// Most recently instantiated member or special idol; Setposition moves this object when
	/// checkIdol is 1.
	/// </summary>
	private GameObject Idol_obj;
	public GameObject Idol_obj_Parent;


	private int HavePet;
	/// <summary>
	/// Static, filled by GetArray with one stored string per member of the current group; index i
	/// becomes slot i and part of the object name, and SetIdols compares it with the special idol
	/// string.
	/// </summary>
	public static string[] Idol_Numbers;
	private int PET_N;

	public string SpecialIdol_Numbers;
	/// <summary>
	/// Slot index shared across methods: InstantPet sets it to the last slot, the member loop in
	/// SetIdols runs it from 0 to n-1 and leaves it at n, which SetSpecialIdol then uses;
	/// Setposition reads it to pick table entries.
	/// </summary>
	private int a;

	public GameObject[] IdolsObjs;
	/// <summary>
	/// Rebuilt by SetPositionY each pass; holds the local y of every entry of IdolsObjs, sorted
	/// ascending.
	/// </summary>
	public List<float> IdolPosition_Y;

	/// <summary>
	/// Selects the target of Setposition: 1 moves Idol_obj, 2 moves Pet.
	/// </summary>
	private int checkIdol;

	/// <summary>
	/// Read as 0 or 1 and added straight into the IdolsObjs length, so a value of 1 adds one slot.
	/// </summary>
	private int SpecialIdol_Int;


	private GameObject Pet;
	private GameObject Pet_r;



	/// <summary>
	/// Slot tables of 17 entries filled by Setposition; a has to stay between 0 and 16, so members,
	/// special idol and pet together fit 17 slots.
	/// </summary>
	private float[] Position_x_ = new float[17];
	private float[] Position_y_ = new float[17];



	private float Position_x_0;
	private float Position_x_1;
	private float Position_x_2;
	private float Position_x_3;
	private float Position_x_4;
	private float Position_x_5;
	private float Position_x_6;
	private float Position_x_7;
	private float Position_x_8;
	private float Position_x_9;


	private float Position_y_0;
	private float Position_y_1;
	private float Position_y_2;
	private float Position_y_3;
	private float Position_y_4;
	private float Position_y_5;
	private float Position_y_6;
	private float Position_y_7;
	private float Position_y_8;
	private float Position_y_9;








	/// <summary>
	/// Loads member limits (default 5) and per-group member counts into manage_Group, builds the
	/// display only when Tutorial_N is 1, and, if a pet is owned, polls every second starting
	/// immediately until the pet exists.
	/// </summary>
	void Start () 
	{
		SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
		SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");
		manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt ("Memeber_N_limit_0", 5);
		manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt ("Memeber_N_limit_1", 5);
		manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt ("Memeber_N_limit_2", 5);
		manage_Group.NumofIdols_0 = PlayerPrefs.GetInt ("NumofIdols_0");
		manage_Group.NumofIdols_1 = PlayerPrefs.GetInt ("NumofIdols_1");
		manage_Group.NumofIdols_2 = PlayerPrefs.GetInt ("NumofIdols_2");

		if(Tutorial_controll.Tutorial_N==1)
		{
			GetArray ();

			date_controll.HappyBirthday();
		}


		HavePet = PlayerPrefs.GetInt ("HavePet", 0);
		PET_N = PlayerPrefs.GetInt ("PET_N", 0);

		if (HavePet == 1) {
			InvokeRepeating ("SetPetBuffInvoke", 0, 1f);
		}

	}



	/// <summary>
	/// Driven by the InvokeRepeating in Start: it retries each second until an object named PET
	/// exists, which InstantPet creates, then applies the buff once and stops the repetition.
	/// </summary>
	public void SetPetBuffInvoke()
	{
		if (GameObject.Find ("PET")) 
		{
			GameObject.Find ("PET").GetComponent<PET> ().SetPetBuff ();

			CancelInvoke ("SetPetBuffInvoke");
		}
	}




	/// <summary>
	/// Rebuilds only after a group change, when the parent is empty but the group has members, or
	/// when the child count differs from the member count. Children include the pet and special
	/// idol, so with n = 3 and a pet the count is 4, which differs from 3 and triggers GetArray.
	/// </summary>
	public void Manage_GetArray () 
	{

		manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt ("Memeber_N_limit_0", 5);
		manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt ("Memeber_N_limit_1", 5);
		manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt ("Memeber_N_limit_2", 5);
		manage_Group.NumofIdols_0 = PlayerPrefs.GetInt ("NumofIdols_0");
		manage_Group.NumofIdols_1 = PlayerPrefs.GetInt ("NumofIdols_1");
		manage_Group.NumofIdols_2 = PlayerPrefs.GetInt ("NumofIdols_2");



		// The key carries the group number, so group 1 reads NumofIdols_1; a missing key gives 0.
		int n = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);


		if (IdolGroup.ChangedNowGroup == true) 
		{
			GetArray ();
		}
		else{

			if (Idol_obj_Parent.transform.childCount == 0 && n > 0)
			{
				GetArray ();
				return;
			}

			foreach(Transform child in Idol_obj_Parent.transform)
			{
				// This check only runs when the parent has at least one child. An empty parent
				// with n above zero is rebuilt before the loop.
				if (Idol_obj_Parent.transform.childCount != n) 
				{
					GetArray ();
					return;
				}
			}
		}

	}




	/// <summary>
	/// Clears the old characters, reloads the member strings, then builds everything through
	/// SetIdols; Idol_Numbers has to be filled first because SetIdols indexes it from 0 to n-1.
	/// </summary>
	public void GetArray () 
	{
		int n = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);

		manage_Group.Memeber_N_limit_0 = PlayerPrefs.GetInt ("Memeber_N_limit_0", 5);
		manage_Group.Memeber_N_limit_1 = PlayerPrefs.GetInt ("Memeber_N_limit_1", 5);
		manage_Group.Memeber_N_limit_2 = PlayerPrefs.GetInt ("Memeber_N_limit_2", 5);
		manage_Group.NumofIdols_0 = PlayerPrefs.GetInt ("NumofIdols_0");
		manage_Group.NumofIdols_1 = PlayerPrefs.GetInt ("NumofIdols_1");
		manage_Group.NumofIdols_2 = PlayerPrefs.GetInt ("NumofIdols_2");


		DeleteCharacterBoxes();

		Idol_Numbers = new string[n];
		NumofIdols = n;

		for (int i = 0; i < n; i++) {

			// For group 2, member 0 the key is Idol_Member_Numbers_2_0.
			Idol_Numbers [i] = PlayerPrefs.GetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);

		}

		SetIdols ();

	}




	public void SetIdols()
	{
		int n = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);


		// スペシャルアイドルの名前が通常アイドルと重複したとき
		SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
		SpecialIdol_Int = PlayerPrefs.GetInt ("SpecialIdol_Int");

		// On a match the flag is cleared both in PlayerPrefs and in memory, so no extra slot is
		// counted below and SetSpecialIdol creates nothing.
		if (SpecialIdol_Int == 1) {
			for (int i = 0; i < n; i++) {
				if (SpecialIdol_Numbers != Idol_Numbers [i]) {
				} else if (SpecialIdol_Numbers == Idol_Numbers [i]) {

					PlayerPrefs.SetInt ("SpecialIdol_Int", 0);
					SpecialIdol_Int = PlayerPrefs.GetInt ("SpecialIdol_Int");
					SpecialIdol_Numbers = null;

					break;

				} 
			}
		}




		HavePet = PlayerPrefs.GetInt ("HavePet", 0);

		// Slot count depends on the view: the office counts members, special idol and pet;
		// IDOLHOME counts members and pet; CAFETERIA counts members and special idol and wins if
		// both scenes are found. Example: office, n = 3, special 1, pet 1 gives 5 slots, members
		// 0-2, special 3, pet 4. With none of these, IdolsObjs keeps its previous array.
		if (Main_controll.OFFICE_OBj.activeInHierarchy == true) 
		{
    		IdolsObjs = new GameObject[n + SpecialIdol_Int+HavePet];
		}
		else {

			if (GameObject.Find ("IDOLHOME(Clone)")) {
				IdolsObjs = new GameObject[n+HavePet];
			}


			if (GameObject.Find ("CAFETERIA(Clone)")) {
				IdolsObjs = new GameObject[n + SpecialIdol_Int];
			}
		}








		// The pet is created before the members because InstantPet overwrites a, and the member
		// loop below resets it.
		if (! GameObject.Find ("CAFETERIA(Clone)")) {
			if (HavePet == 1) {
				InstantPet ();
			}
		}




		// Uses the field a rather than a local because InstantIdols and Setposition read it; after
		// the loop a equals n, the special idol's slot.
		for (a = 0; a < n; a++) {
			InstantIdols();
		}




		if (Main_controll.OFFICE_OBj.activeInHierarchy == true || GameObject.Find ("CAFETERIA(Clone)")) {
			SetSpecialIdol ();
		}









		SetPositionY ();
	}






	/// <summary>
	/// Places the special idol at slot a, which is n when called from SetIdols; its name embeds n
	/// so DeleteOnlySPIdol can recognise it at index n. When the flag is 0 the stored string is
	/// dropped.
	/// </summary>
	public void SetSpecialIdol()
	{		
		int n = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);


		if (SpecialIdol_Int == 1) {
			
			Idol_obj_r = (GameObject)Resources.Load ("Character/Idols/Me_Idol_AI");
			Idol_obj = (GameObject)Instantiate (Resources.Load ("Character/Idols/Me_Idol_AI"));
			Idol_obj.name = "Me_Idol_AI_/" + n + "/" + SpecialIdol_Numbers;

			Idol_obj.transform.SetParent (Idol_obj_Parent.transform);

			checkIdol = 1;
			Setposition ();

			// SetParent keeps the world transform and so alters localScale; this restores the
			// prefab's local scale.
			Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;

			IdolsObjs [a] = Idol_obj;

		} else {
			SpecialIdol_Numbers = null;

		}

	}



	/// <summary>
	/// Creates member a, named Me_Idol_AI_/a/ followed by its stored string, so slot 0 with string
	/// X becomes Me_Idol_AI_/0/X; it is positioned at table entry a and stored in IdolsObjs[a].
	/// </summary>
	public void InstantIdols()
	{
		

		Idol_obj_r = (GameObject)Resources.Load ("Character/Idols/Me_Idol_AI");
		Idol_obj = (GameObject)Instantiate (Resources.Load ("Character/Idols/Me_Idol_AI"));
		Idol_obj.name = "Me_Idol_AI_/" + a + "/" + Idol_Numbers[a];



		Idol_obj.transform.SetParent (Idol_obj_Parent.transform);

		checkIdol = 1;
		Setposition ();

		Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;

		IdolsObjs [a] = Idol_obj;


	}



	public void InstantPet()
	{
	
		Pet_r = (GameObject)Resources.Load ("Prefab/PET");
		Pet = (GameObject)Instantiate (Resources.Load ("Prefab/PET"));
		// The fixed name lets SetPetBuffInvoke find this object with GameObject.Find.
		Pet.name = "PET";



		Pet.transform.SetParent (Idol_obj_Parent.transform);

		checkIdol = 2;
		a = IdolsObjs.Length - 1;
		// The pet is placed at the slot matching its array index, after the members and guest.
		// The member loop resets a afterwards.
		Setposition ();

		Pet.transform.localScale = Pet_r.transform.localScale;

		IdolsObjs [IdolsObjs.Length - 1] = Pet;


		// A pending pet change cancels the old buff, applies the new one immediately and clears
		// the flag so this happens once.
		if (Interior_pet.ChangePet == true) 
		{
			Pet.GetComponent<PET> ().Cancel_SetPetBuff ();
			Pet.GetComponent<PET> ().SetPetBuff ();
			Interior_pet.ChangePet = false;
		}



	}





	/// <summary>
	/// Orders siblings by height: y values are sorted ascending and each matching object is moved
	/// to first, so the highest, moved last, ends first. Example: objects at y 141, -47, 318 end in
	/// sibling order 318, 141, -47. Objects sharing a y are moved again for each duplicate list
	/// entry. Every entry of IdolsObjs has to hold an object for the loops to run.
	/// </summary>
	public void SetPositionY()
	{
		// Cancels any pending call so that calling this from elsewhere does not start a second
		// half-second cycle.
		CancelInvoke ("SetPositionY");



		IdolPosition_Y = new List<float> ();
		IdolPosition_Y.Clear ();

		for (int i = 0; i < IdolsObjs.Length; i++) {

			IdolPosition_Y.Add (IdolsObjs [i].transform.localPosition.y);

		}

		IdolPosition_Y.Sort ();

		for (int j = 0; j < IdolPosition_Y.Count; j++) {
			for (int i = 0; i < IdolsObjs.Length; i++) {
				if (IdolPosition_Y [j] == IdolsObjs [i].transform.localPosition.y) {
					IdolsObjs [i].transform.SetAsFirstSibling ();
				}
			}

		}





		// Reschedules itself, so the order is refreshed every 0.5 seconds.
		SetPositionY_Invoke ();







	}


	public void SetPositionY_Invoke()
	{
		Invoke ("SetPositionY", 0.5f);
	}








	/// <summary>
	/// Fills both tables for the view named by the parent: HOMEIdols_grp, Idols_grp per Office_N
	/// with 4 and above sharing one layout, or CAFETERIAIdols_grp. It then moves the object chosen
	/// by checkIdol to entry a. If no branch matches, the tables keep what the previous call wrote,
	/// zeros at first.
	/// </summary>
	public void Setposition()
	{



		if (Idol_obj_Parent.name == "HOMEIdols_grp") 
		{

			Position_x_[0] = -230;
			Position_x_[1] = -37;
			Position_x_[2] = 156;
			Position_x_[3] = 348;
			Position_x_[4] = -230;
			Position_x_[5] = -37;
			Position_x_[6] = 156;
			Position_x_[7] = 348;
			Position_x_[8] = -230;
			Position_x_[9] = -37;
			Position_x_[10] = 156;
			Position_x_[11] = 348;
			Position_x_[12] = -418;
			Position_x_[13] = -220;
			Position_x_[14] = -16;
			Position_x_[15] = 412;
			Position_x_[16] = -213;




			Position_y_[0] = 675;
			Position_y_[1] = 675;
			Position_y_[2] = 675;
			Position_y_[3] = 675;
			Position_y_[4] = 487;
			Position_y_[5] = 487;
			Position_y_[6] = 487;
			Position_y_[7] = 487;
			Position_y_[8] = 297;
			Position_y_[9] = 297;
			Position_y_[10] = 297;
			Position_y_[11] = 297;
			Position_y_[12] = 87;
			Position_y_[13] = 87;
			Position_y_[14] = 87;
			Position_y_[15] = -130;
			Position_y_[16] = -130;





		}




		if (Idol_obj_Parent.name == "Idols_grp") 
		{
			if (office_controll.Office_N == 0)
			{
				Position_x_[0] = -701;
				Position_x_[1] = -514;
				Position_x_[2] = -324;
				Position_x_[3] = -143;
				Position_x_[4] = 47;
				Position_x_[5] = -701;
				Position_x_[6] = -514;
				Position_x_[7] = -324;
				Position_x_[8] = -143;
				Position_x_[9] = 47;
				Position_x_[10] = -701;
				Position_x_[11] = -514;
				Position_x_[12] = -324;
				Position_x_[13] = -143;
				Position_x_[14] = 47;
				Position_x_[15] = 47;
				Position_x_[16] = -157;


				Position_y_[0] = 318;
				Position_y_[1] = 318;
				Position_y_[2] = 318;
				Position_y_[3] = 318;
				Position_y_[4] = 318;
				Position_y_[5] = 141;
				Position_y_[6] = 141;
				Position_y_[7] = 141;
				Position_y_[8] = 141;
				Position_y_[9] = 141;
				Position_y_[10] = -47;
				Position_y_[11] = -47;
				Position_y_[12] = -47;
				Position_y_[13] = -47;
				Position_y_[14] = -47;
				Position_y_[15] = -257;
				Position_y_[16] = -257;

			}



			if (office_controll.Office_N == 1)
			{
				Position_x_[0] = 178;
				Position_x_[1] = 389;
				Position_x_[2] = 178;
				Position_x_[3] = 389;
				Position_x_[4] = -465;
				Position_x_[5] = -260;
				Position_x_[6] = -57;
				Position_x_[7] =  140;
				Position_x_[8] = 341;
				Position_x_[9] = -260;
				Position_x_[10] = -57;
				Position_x_[11] = 140;
				Position_x_[12] = 341;
				Position_x_[13] = 140;
				Position_x_[14] = 341;
				Position_x_[15] = 341;
				Position_x_[16] = 108;


				Position_y_[0] = 645;
				Position_y_[1] = 645;
				Position_y_[2] = 411;
				Position_y_[3] = 411;
				Position_y_[4] = 118;
				Position_y_[5] = 118;
				Position_y_[6] = 118;
				Position_y_[7] = 118;
				Position_y_[8] = 118;
				Position_y_[9] = -78;
				Position_y_[10] = -78;
				Position_y_[11] = -78;
				Position_y_[12] = -78;
				Position_y_[13] = -305;
				Position_y_[14] = -305;
				Position_y_[15] = -521;
				Position_y_[16] = -521;

			}



			if (office_controll.Office_N == 2)
			{
				Position_x_[0] = -243;
				Position_x_[1] = -44;
				Position_x_[2] = 155;
				Position_x_[3] = 345;
				Position_x_[4] = -243;
				Position_x_[5] = -44;
				Position_x_[6] = 155;
				Position_x_[7] = 345;
				Position_x_[8] = -243;
				Position_x_[9] = -44;
				Position_x_[10] = 155;
				Position_x_[11] = 345;
				Position_x_[12] = 155;
				Position_x_[13] = 345;
				Position_x_[14] = 155;
				Position_x_[15] = 383;
				Position_x_[16] = 62;


				Position_y_[0] = 773;
				Position_y_[1] = 773;
				Position_y_[2] = 773;
				Position_y_[3] = 773;
				Position_y_[4] = 555;
				Position_y_[5] = 555;
				Position_y_[6] = 555;
				Position_y_[7] = 555;
				Position_y_[8] = 331;
				Position_y_[9] = 331;
				Position_y_[10] = 331;
				Position_y_[11] = 331;
				Position_y_[12] = 96;
				Position_y_[13] = 96;
				Position_y_[14] = -149;
				Position_y_[15] = -149;
				Position_y_[16] = -149;

			}



			if (office_controll.Office_N == 3)
			{
				Position_x_[0] = -327;
				Position_x_[1] = -113;
				Position_x_[2] = 97;
				Position_x_[3] = 305;
				Position_x_[4] = -327;
				Position_x_[5] = -113;
				Position_x_[6] = 97;
				Position_x_[7] = 305;
				Position_x_[8] = -327;
				Position_x_[9] = -113;
				Position_x_[10] = 97;
				Position_x_[11] = 305;
				Position_x_[12] = -327;
				Position_x_[13] = -113;
				Position_x_[14] = 97;
				Position_x_[15] = 97;
				Position_x_[16] = 328;


				Position_y_[0] = 913;
				Position_y_[1] = 913;
				Position_y_[2] = 913;
				Position_y_[3] = 913;
				Position_y_[4] = 684;
				Position_y_[5] = 684;
				Position_y_[6] = 684;
				Position_y_[7] = 684;
				Position_y_[8] = 438;
				Position_y_[9] = 438;
				Position_y_[10] = 438;
				Position_y_[11] = 438;
				Position_y_[12] = 183;
				Position_y_[13] = 183;
				Position_y_[14] = 183;
				Position_y_[15] = -64;
				Position_y_[16] = -64;
			}



			if (office_controll.Office_N >= 4)
			{
				Position_x_[0] = -530;
				Position_x_[1] = -332;
				Position_x_[2] = -123;
				Position_x_[3] = 83;
				Position_x_[4] = 285;
				Position_x_[5] = 511;
				Position_x_[6] = -530;
				Position_x_[7] = -332;
				Position_x_[8] = -123;
				Position_x_[9] = 83;
				Position_x_[10] = 285;
				Position_x_[11] = 511;
				Position_x_[12] = -530;
				Position_x_[13] = -332;
				Position_x_[14] = -123;
				Position_x_[15] = -337;
				Position_x_[16] = -536;


				Position_y_[0] = -3;
				Position_y_[1] = -3;
				Position_y_[2] = -3;
				Position_y_[3] = -3;
				Position_y_[4] = -3;
				Position_y_[5] = -3;
				Position_y_[6] = -214;
				Position_y_[7] = -214;
				Position_y_[8] = -214;
				Position_y_[9] = -214;
				Position_y_[10] = -214;
				Position_y_[11] = -214;
				Position_y_[12] = -440;
				Position_y_[13] = -440;
				Position_y_[14] = -440;
				Position_y_[15] = -718;
				Position_y_[16] = -718;
			}

		}



		if (Idol_obj_Parent.name == "CAFETERIAIdols_grp") 
		{

				Position_x_[0] = -1046;
				Position_x_[1] = -853;
				Position_x_[2] = -657;
				Position_x_[3] = -467;
				Position_x_[4] = -277;
				Position_x_[5] = 85;
				Position_x_[6] = 105;
				Position_x_[7] = 295;
				Position_x_[8] = 487;
				Position_x_[9] = 679;
				Position_x_[10] = 861;
				Position_x_[11] = 1053;
				Position_x_[12] = 487;
				Position_x_[13] = 679;
				Position_x_[14] = 861;
				Position_x_[15] = 1053;
				Position_x_[16] = 453;


				Position_y_[0] = 512;
				Position_y_[1] = 512;
				Position_y_[2] = 512;
				Position_y_[3] = 512;
				Position_y_[4] = 512;
				Position_y_[5] = 512;
				Position_y_[6] = 512;
				Position_y_[7] = 512;
				Position_y_[8] = 512;
				Position_y_[9] = 512;
				Position_y_[10] = 512;
				Position_y_[11] = 512;
				Position_y_[12] = 317;
				Position_y_[13] = 317;
				Position_y_[14] = 317;
				Position_y_[15] = 317;
				Position_y_[16] = 81;

		}





		if (checkIdol == 1) {	
			
			Idol_obj.transform.localPosition = new Vector3 (Position_x_[a], Position_y_[a], 0);

		}

		if (checkIdol == 2) {	

			Pet.transform.localPosition = new Vector3 (Position_x_[a], Position_y_[a], 0);

		}


	

	}




	public void SaveIdolPosition () {

	}




	/// <summary>
	/// Destroy takes effect at the end of the frame, so within the same frame the old children
	/// still count in childCount alongside new ones.
	/// </summary>
	public void DeleteCharacterBoxes()
	{
		foreach (Transform child in Idol_obj_Parent.transform)
		{
			if(child.gameObject != null)
			{
				Destroy (child.gameObject);
			}
		}
	}






	/// <summary>
	/// Removes the special idol from slot n and shrinks the array. The name-prefix check leaves the
	/// pet or an empty slot alone: with n = 3 and [m0, m1, m2, special, pet] the result is [m0, m1,
	/// m2, pet]; without a special idol, slot 3 is PET and nothing changes.
	/// </summary>
	public void DeleteOnlySPIdol()
	{
		int n = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);

		if (n < IdolsObjs.Length && IdolsObjs[n] != null && IdolsObjs[n].name.StartsWith ("Me_Idol_AI_/" + n + "/"))
		{
			Destroy (IdolsObjs[n]);
			List<GameObject> rest = new List<GameObject> (IdolsObjs);
			rest.RemoveAt (n);
			IdolsObjs = rest.ToArray ();
		}
	}





}
