/*
 * Drives one selectable trainee card in the broadcast picker. On Start it finds the picker, reads
 * its own number from its GameObject name, and builds its look from PlayerPrefs. SetIdolImg shows
 * the special marker, sets the localized name, and chooses basic or new hair and Clo sprites. It
 * then calls InvenSetRankImg, which picks a rank background or animation from the stored fan
 * count. Btn_select acts as a single-choice toggle across sibling cards: it writes the chosen
 * number into the picker's static Produ_selectTR_N and enables or greys out the picker's Ok_btn.
 */
using UnityEngine;
using UnityEngine.UI;

public class Broad_TraineeBox : MonoBehaviour
{
	public Text Name_t;
	public Image Head;
	public Image Clo;
	public Image Leg1;
	public Image Leg2;
	public Image Check;

	GameObject TraineeMangeWin;	
	public GameObject Special_Img;
	public GameObject RedLine;
	public Sprite[] Check_sp;
	
	/// <summary>
	/// Parsed from this GameObject's name in Start; RealInstantTrainee renames each clone to the
	/// stored trainee number. It keys every PlayerPrefs lookup below.
	/// </summary>
	int NameNumber;

	Broadcast_selectTrainee _Broadcast_selectTrainee;
	


	string BasicHairID;
	string BasicCloID;
	string NewHairID;
	string NewCloID;
	string Fan_rate_str;
	long Fan_rate;


	void Start()
	{
		
		// GameObject.Find needs an active object with exactly this name, so the picker must
		// already exist in the scene; otherwise GetComponent is called on null and throws.
		_Broadcast_selectTrainee =  GameObject.Find("Broadcast_selectTrainee(Clone)").GetComponent<Broadcast_selectTrainee>();

		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		text_controll.CustomProcess();

		// int.Parse throws unless the name is a plain integer, so the name must be set before
		// Start runs, as RealInstantTrainee does right after Instantiate.
		NameNumber = int.Parse(this.gameObject.name);
		// Check_sp[0] is the unselected state; Btn_select tells the state by comparing the sprite
		// reference against these two entries.
		this.Check.sprite = Check_sp[0];

		SetIdolImg();
		
	}


	public void Btn_select()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// Every sibling is cleared before this card is marked, so at most one card under the
		// parent shows its red line. Every child of the parent must carry Broad_TraineeBox.
		if (this.Check.sprite == Check_sp[0])
		{
			foreach (Transform child in this.transform.parent.transform)
			{
				child.GetComponent<Broad_TraineeBox>().Check.sprite = Check_sp[0];
				child.GetComponent<Broad_TraineeBox>().RedLine.SetActive(false);
			}
			this.Check.sprite = Check_sp[1];
			this.RedLine.SetActive(true);
			// Being static, this value is read by Broadcast_selectTrainee.Next_Btn_Ok, which saves
			// it to PlayerPrefs.
			Broadcast_selectTrainee.Produ_selectTR_N = NameNumber.ToString();

			_Broadcast_selectTrainee.Ok_btn.interactable = true;
			_Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = Color.white;

		}
		else if (this.Check.sprite == Check_sp[1])
		{
			// Deselecting leaves Produ_selectTR_N unchanged, but Btn_Ok scans the red lines, so
			// with none active it does not proceed.
			foreach (Transform child in this.transform.parent.transform)
			{
				child.GetComponent<Broad_TraineeBox>().Check.sprite = Check_sp[0];
				child.GetComponent<Broad_TraineeBox>().RedLine.SetActive(false);
			}
			_Broadcast_selectTrainee.Ok_btn.interactable = false;
			// This grey matches the disabled look that Broadcast_selectTrainee.Start applies.
			_Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
		}
	}






	public void SetIdolImg()
	{
		//首先，是否成為MR. NEW
		string SpecialIdol_Numbers = PlayerPrefs.GetString("SpecialIdol_Numbers");
		Trainee_window.SpecialIdol_Int = PlayerPrefs.GetInt("SpecialIdol_Int");

		// Because && short-circuits, SpecialIdol_Numbers is parsed only when the flag is 1. A
		// match hides the check icon and shows the special image instead.
		if (Trainee_window.SpecialIdol_Int == 1 && NameNumber == int.Parse(SpecialIdol_Numbers))
		{
			Special_Img.SetActive(true);
			Check.gameObject.SetActive(false);
		}


		// lang_int picks the key suffix. For any value outside "1" to "9", the name keeps its
		// prefab text.
		if (setting_controll.lang_int == "1") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_kr"); }
		if (setting_controll.lang_int == "2") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_eng"); }
		if (setting_controll.lang_int == "3") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_port"); }
		if (setting_controll.lang_int == "4") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_jp"); }
		if (setting_controll.lang_int == "5") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_ch"); }
		if (setting_controll.lang_int == "6") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_ch_b"); }
		if (setting_controll.lang_int == "7") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_tl"); }
		if (setting_controll.lang_int == "8") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_ind"); }
		if (setting_controll.lang_int == "9") { Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_name_esp"); }


		//基本model
		this.BasicHairID = MainPlayerprefs.BCD_Basic_Hair[NameNumber];
		this.BasicCloID = MainPlayerprefs.BCD_Basic_Clo[NameNumber];

		//new model
		this.NewHairID = PlayerPrefs.GetString("NewHair" + NameNumber);
		this.NewCloID = PlayerPrefs.GetString("NewClo" + NameNumber);

		//idol model
		string IdolHairID = PlayerPrefs.GetString("IdolHair" + NameNumber);
		string IdolCloID = PlayerPrefs.GetString("IdolClo" + NameNumber);


		//set Hair
		if (this.BasicHairID == IdolHairID)
		{
			// When the stored idol hair equals the basic hair, the trainee sprite is used;
			// otherwise NewHairID is loaded from the idol folder. Resources.Load returns null for
			// a missing path, which leaves the Image empty.
			this.Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
		}
		else
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}


		//set Clo
		if (this.BasicCloID == IdolCloID)
		{
			// Clothes follow the same rule: Clo takes the _a sprite, and both leg images share the
			// _d sprite.
			this.Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
			this.Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
			this.Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
		}
		else
		{
			this.Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
			this.Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
			this.Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
		}


			// Runs after the model sprites, so the card's own Image and Animator are set last.
			InvenSetRankImg();
	}



	public void InvenSetRankImg()
	{
		// The count is stored as a string, parsed as float, and truncated to long; float.Parse
		// throws on an empty or non-numeric value. Example: "2500.7" becomes 2500, which falls in
		// the 1000–29999 band and loads _70_d.
		Fan_rate_str = PlayerPrefs.GetString("Char_N_" + NameNumber + "_fan");
		float Fan_f = float.Parse(Fan_rate_str);
		Fan_rate = (long)Fan_f;
		// The bands are contiguous and do not overlap, so exactly one branch runs for any value;
		// negatives land here. Below 20,000,000 the Animator is disabled and a static sprite
		// shows. From that count up, an animator controller takes over the background.
		if (Fan_rate < 1000)
		{
			this.GetComponent<Animator>().enabled = false;
			this.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_f");
		}
		if (Fan_rate >= 1000 && Fan_rate < 30000)
		{
			this.GetComponent<Animator>().enabled = false;
			this.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d");
		}
		if (Fan_rate >= 30000 && Fan_rate < 200000)
		{
			this.GetComponent<Animator>().enabled = false;
			this.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_c");
		}
		if (Fan_rate >= 200000 && Fan_rate < 3000000)
		{
			this.GetComponent<Animator>().enabled = false;
			this.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_b");
		}
		if (Fan_rate >= 3000000 && Fan_rate < 20000000)
		{
			this.GetComponent<Animator>().enabled = false;
			this.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_a");
		}
		if (Fan_rate >= 20000000 && Fan_rate < 200000000)
		{
			this.GetComponent<Animator>().enabled = true;
			this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
		}
		if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
		{
			this.GetComponent<Animator>().enabled = true;
			this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
		}
		if (Fan_rate >= 2000000000)
		{
			this.GetComponent<Animator>().enabled = true;
			this.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
		}
	}







}
