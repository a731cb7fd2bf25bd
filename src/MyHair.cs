/*
 * Shows one owned hair item in an inventory list, with its stat values and a looping sprite
 * animation, and opens the idol picker when it is tapped. Start takes the item number from the
 * third '/'-separated part of the object's name and loads the item's stats and ID from
 * PlayerPrefs. SetData then fills in the labels, and SetCheck shows a mark if anyone in the
 * current group wears the item. SelectHair leads to RealSelectHair, which marks the idols already
 * wearing it in the picker.
 */
using UnityEngine;
using UnityEngine.UI;

public class MyHair : MonoBehaviour
{

	public Text Type_1;
	public Text Type_2;
	public Text Type_1_t;
	public Text Type_2_t;
	public Image Hair_Img;
	char sp='/';
	string[] Hair_NameSp;
	/// <summary>
	/// Static, so every instance shares it, and the most recent Start sets its value.
	/// </summary>
	public static string Hair_Numbers;
	Inventory _Inventory;

	public GameObject Check;



	string hair_ID;
	/// <summary>
	/// Static copies of the selected item's four stats, for other scripts to read.
	/// </summary>
	public static string Hair_cool;
	public static string Hair_cute;
	public static string Hair_pretty;
	public static string Hair_sexy;
	
	string cool;
	string cute;
	string pretty;
	string sexy;
	
	string hair_num;
	int NumofNowIdol;
	string MemberHairNum;
	ProducingIdol_controll _ProducingIdol_controll;

	/// <summary>
	/// The picker row index of the idol wearing this hair, or null if none does.
	/// </summary>
	public static string WearingHairIdolN;
	
	void Start()
	{
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// The name must have at least three '/'-separated parts, or indexing [2] throws.
		Hair_NameSp=this.gameObject.name.Split(sp);
		Hair_Numbers=Hair_NameSp[2];
		
		FindImg();
	}

	public void FindImg()
	{
		cool = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_cool");
		cute = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_cute");
		pretty = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_pretty");
		sexy = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_sexy");
		hair_ID = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_HairID");
		
		SetData();
		SetCheck();
	}

	public void SetCheck()
	{
		Check.SetActive(false);
		// This local shadows the field of the same name.
		int NumofNowIdol = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);
		for(int i =0;i<NumofNowIdol;i++)
		{
		string MemberNum = PlayerPrefs.GetString("Idol_Member_Numbers_"+IdolGroup.NowGroup_N+"_"+i);
		string MemberHairNum = PlayerPrefs.GetString("IdolHair"+MemberNum);

		// Returns at the first match, so the mark means at least one member wears it.
		if(MemberHairNum == hair_ID)
		{
		Check.SetActive(true);
		return;
		}
		
		}
	}
	
	public void SetData()
	{
		// Starts the sprite loop, so hair_ID must already be loaded.
		MakeAnim_0();

		Hair_cool=cool;
		Hair_cute=cute;
		Hair_pretty=pretty;
		Hair_sexy=sexy;
		
		// The primary type code ("co", "ct", "p" or "s") picks the first label. For any other
		// code, no label changes.
		if(Inventory.FirstType=="co")
		{
		Type_1.text="Cool";
		
		
		// n0 formats with group separators and no decimals, so 12345 shows as "12,345" in an
		// English culture.
		Type_1_t.text=string.Format("{0:n0}", int.Parse(cool));
		
		// Later checks overwrite earlier ones, so the last nonzero stat becomes the second type.
		// For example, with cute "0", pretty "120" and sexy "30", the result is "Sexy" with "30".
		// If all three are "0", SecondType keeps its earlier value.
		if(cute!="0")
		{
		Inventory.SecondType="Cute";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(cute));
		}
		if(pretty!="0")
		{
		Inventory.SecondType="Pretty";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(pretty));
		}
		if(sexy!="0")
		{
		Inventory.SecondType="Sexy";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(sexy));
		}
		
		
		Type_2.text=Inventory.SecondType;
		}
		
		if(Inventory.FirstType=="ct")
		{
		Type_1.text="Cute";
		Type_1_t.text=string.Format("{0:n0}", int.Parse(cute));
		
		if(cool!="0")
		{
		Inventory.SecondType="Cool";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(cool));
		}
		if(pretty!="0")
		{
		Inventory.SecondType="Pretty";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(pretty));
		}
		if(sexy!="0")
		{
		Inventory.SecondType="Sexy";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(sexy));
		}
		
		
		Type_2.text=Inventory.SecondType;
		}
	
		if(Inventory.FirstType=="p")
		{
		Type_1.text="Pretty";
		Type_1_t.text=string.Format("{0:n0}", int.Parse(pretty));
		
		if(cute!="0")
		{
		Inventory.SecondType="Cute";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(cute));
		}
		if(cool!="0")
		{
		Inventory.SecondType="Cool";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(cool));
		}
		if(sexy!="0")
		{
		Inventory.SecondType="Sexy";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(sexy));
		}
		
		Type_2.text=Inventory.SecondType;
		}
		
		if(Inventory.FirstType=="s")
		{
		Type_1.text="Sexy";
		Type_1_t.text=string.Format("{0:n0}", int.Parse(sexy));
		
		if(cute!="0")
		{
		Inventory.SecondType="Cute";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(cute));
		}
		if(pretty!="0")
		{
		Inventory.SecondType="Pretty";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(pretty));
		}
		if(cool!="0")
		{
		Inventory.SecondType="Cool";
		Type_2_t.text=string.Format("{0:n0}", int.Parse(cool));
		}
		
		Type_2.text=Inventory.SecondType;
		}
		
	
	}

/// <summary>
/// Four frames (_b, _a, _d, _c), each shown for 0.5 s, loop through Invoke. One cycle takes 2 s and
/// runs until the object is disabled. Invoke finds the methods by name, so renaming one breaks the
/// chain.
/// </summary>
public void MakeAnim_0()
{
Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+hair_ID+"_b");
 Invoke("MakeAnim_1",0.5f);
}
public void MakeAnim_1()
{
Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+hair_ID+"_a");
 Invoke("MakeAnim_2",0.5f);
}
public void MakeAnim_2()
{
Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+hair_ID+"_d");
 Invoke("MakeAnim_3",0.5f);
}
public void MakeAnim_3()
{
Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+hair_ID+"_c");
 Invoke("MakeAnim_0",0.5f);
}
	

	
 public void SelectHair()
 {
	 
	
     GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
 
	 // When Tutorial_N is 0, selection works only at tutorial step 56 before the hair tutorial is
	 // done. At any other step, only the click sound plays.
	 if(Tutorial_controll.Tutorial_N==0)
	 {
	 if(!Inventory.TutorialHair)
	 {
	 if(TUTORIAL.Tuto_Step_N==56)
	 {
	 
	 
	 TUTORIAL.TutorialArrow.transform.localPosition=new Vector3(-603f,166f,0f);
	 
	 
	 RealSelectHair();
	 TUTORIAL _TUTORIAL = GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>();
	 _TUTORIAL.Gray_panel.SetActive(true);
	 _TUTORIAL.Gray_panel.transform.SetParent(GameObject.Find("pro_Inven_SelectIdol_panel").transform);
	 // Moving the panel to first sibling makes it draw behind the picker's other children.
	 _TUTORIAL.Gray_panel.transform.SetAsFirstSibling();
	 
	 }
	 }
	 }
	 
	 
	 
	 if(Tutorial_controll.Tutorial_N!=0)
	 {
	 RealSelectHair();
	 }
	 
 }
 
public void RealSelectHair()
 {
 WearingHairIdolN=null;
	 
	// Read again from this object's name, because another instance's Start may have changed the
	// shared static.
	Hair_Numbers=Hair_NameSp[2];
	
	cool = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_cool");
		cute = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_cute");
		pretty = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_pretty");
		sexy = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_sexy");
		hair_ID = PlayerPrefs.GetString("Hair_N_"+Hair_Numbers+"_HairID");
		
		Hair_cool=cool;
	Hair_cute=cute;
	Hair_pretty=pretty;
	Hair_sexy=sexy;
		
		
		Inventory_member.AlreadyWearHair=false;
		
		int GroupIdolCount = PlayerPrefs.GetInt("NumofIdols_"+IdolGroup.NowGroup_N);
		
	// The parent's name tells which context this is: the office inventory uses the group's idol
	// count, and the producing inventory uses NumofProduce.
	if(this.gameObject.transform.parent.name == "Parent")
	{
	 _Inventory = GameObject.Find("INVENTORY(Clone)").GetComponent<Inventory>();
	 Main_controll.GameOBJ_name="Inven_SelectIdol_panel";
	 
	 NumofNowIdol=GroupIdolCount;
	}
	 
	 if(this.gameObject.transform.parent.name == "proParent")
	{
	
	_Inventory = GameObject.Find("proINVENTORY").GetComponent<Inventory>();
	 Main_controll.GameOBJ_name="pro_Inven_SelectIdol_panel";
	 
	 _ProducingIdol_controll=GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
	 
	 NumofNowIdol = ProducingIdol_controll.NumofProduce;
	}
	 
	 
	 
	 
	 _Inventory.Inven_SelectIdol_Panel.SetActive(true);
	    _Inventory.SetResetBtnText();

Inventory.SelectedHair_ID=hair_ID;
		
		// Index i must line up with both InvenIdols and the matching idol-number array.
		for(int i =0;i<NumofNowIdol;i++)
		{
			
		 if(this.gameObject.transform.parent.name == "Parent")
	     MemberHairNum = PlayerPrefs.GetString("IdolHair"+setIdolsinOffice.Idol_Numbers[i]);
		 
		 if(this.gameObject.transform.parent.name == "proParent")
	     MemberHairNum = PlayerPrefs.GetString("IdolHair"+_ProducingIdol_controll.ProduceIdolNumbers[i]);
		 

		if(hair_ID == MemberHairNum)
		{
		_Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check.sprite=_Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check_sp[1];
		
		_Inventory.InvenIdols[i].GetComponent<Inventory_member>().RedLine.SetActive(true);
		
		Inventory_member.AlreadyWearHair=true;
		
		// If several idols match, the last index is stored.
		WearingHairIdolN=i.ToString();
		}
		
		else
		{
		_Inventory.InvenIdols[i].GetComponent<Inventory_member>().BasicCheckBox();
		}
		
		}
	
 }
 
 
}
