/*
 * Shows one special hair entry. It reads the hair's four stats and its hair ID from PlayerPrefs,
 * keyed by a number taken from the object's name. It labels the highest stat and one other, marks
 * the entry if a member of the current group wears it, and cycles head and hair sprites on
 * 0.5-second Invoke chains. Start must set Hair_Numbers before FindImg, and FindImg must set
 * FirstType and hair_ID before it calls SetData and SetCheck. RealSelectHair is the click path: it
 * re-reads the same keys and marks every listed idol already wearing this hair in the opened
 * inventory panel.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class SpMyHair : MonoBehaviour
{
    private void Start()
    {
        // Runs CustomProcess_2 on the Text_cont object before this entry reads any of its data.
        GameObject.Find ("Text_cont").GetComponent<text_controll>().CustomProcess_2();// 텍스트 초기화
        // The third piece of the name split by sp is the hair number used in every PlayerPrefs key
        // below, so the name needs at least three pieces or indexing throws.
        Hair_NameSp = this.gameObject.name.Split(sp);
        Hair_Numbers = Hair_NameSp [2];
        FindImg ();// 노드에서 각 수치 할당 
    }
    public void FindImg()
    {
        // Stats are stored as strings; a missing key gives an empty string, and int.Parse below
        // then throws a FormatException.
        cool = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_cool");
        cute = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_cute");
        pretty = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_pretty");
        sexy = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_sexy");

        // 가장 큰수를 첫번째 타입에 등록
        Type.Add (int.Parse(cool));
        Type.Add (int.Parse(cute));
        Type.Add (int.Parse(pretty));
        Type.Add (int.Parse(sexy));
        // Sorting ascending and then reversing leaves the largest stat at Type[0].
        Type.Sort ();
        Type.Reverse ();
        // All four checks run, so on a tie the last matching stat wins: cool 50, cute 80, pretty
        // 80, sexy 10 sorts to 80, 80, 50, 10, and FirstType ends as "p".
        if (Type [0] == int.Parse (cool)) 
        {
            FirstType = "co";
        }
        if (Type [0] == int.Parse (cute)) 
        {
            FirstType = "ct";
        }
        if (Type [0] == int.Parse (pretty)) 
        {
            FirstType = "p";
        }
        if (Type [0] == int.Parse (sexy)) 
        {
            FirstType = "s";
        }
        hair_ID = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_HairID");
        // SetData needs FirstType and hair_ID from above; SetCheck needs hair_ID.
        SetData ();
        SetCheck ();

    }
    public void SetCheck() // 해당 머리 착용중인 아이돌있는지 체크하기
    {
        // Hidden first so the mark shows only when a member of group IdolGroup.NowGroup_N wears
        // this hair_ID; the loop stops at the first match.
        Check.SetActive (false);      
        int NumofIdol = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
       
        for (int i = 0; i < NumofIdol; i++) 
        {
            
            string num = PlayerPrefs.GetString ("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);// 멤버가 가지고 있는 번호를 가지고 온다.
                        
            string IdolMemHair = PlayerPrefs.GetString ("IdolSpHair"+num);// 번호에 위치해 있는 아이돌들이 착용중인 헤어를 가지고 온다.

            if (IdolMemHair == hair_ID) // 선택 스프라이트를 활성화한다.
            {                
                
                Check.SetActive (true);
                break;
            }
        }
    }

    /// <summary>
    /// Type_1 gets the stat named by FirstType. Type_2 gets one other non-zero stat: each later
    /// non-zero check overwrites the earlier one, so the last one in that branch's order wins. For
    /// "p" with cute 80, cool 50 and sexy 10, Type_2 ends as Sexy with 10. If every other stat is
    /// "0", Type_2 shows the previous SecondType and Type_2_t is left unchanged.
    /// </summary>
    public void SetData() // 능력치 보여주기
    {
        Hair_cool = cool;
        Hair_cute = cute;
        Hair_pretty = pretty;
        Hair_sexy = sexy;
        if (FirstType == "co") 
        {
            Type_1.text = "Cool";
            // "{0:n0}" prints the integer with group separators and no decimals, e.g. 12345 as
            // 12,345 under an English culture.
            Type_1_t.text = string.Format ("{0:n0}", int.Parse(cool));
            if (cute != "0") 
            {
                SecondType = "Cute";
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(cute));
            }
            if (pretty != "0") 
            {
                SecondType = "Pretty";
                Type_2_t.text =string.Format ("{0:n0}", int.Parse(pretty));
            }
            if (sexy != "0") 
            {
                SecondType = "Sexy";                
                Type_2_t.text =string.Format ("{0:n0}", int.Parse(sexy));
            }
            Type_2.text = SecondType;
        }
        if (FirstType == "ct") 
        {
            Type_1.text = "Cute";
            Type_1_t.text = string.Format ("{0:n0}", int.Parse(cute));    
            if (cool != "0") 
            {
                SecondType = "Cool";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(cool));
            }
            if (pretty != "0") 
            {
                SecondType = "Pretty";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(pretty));
            }
            if (sexy != "0") 
            {
                SecondType = "Sexy";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(sexy));
            }
            Type_2.text = SecondType;
        }
        if (FirstType == "p") 
        {
            Type_1.text = "Pretty";
            Type_1_t.text = string.Format ("{0:n0}", int.Parse(pretty));   
            if (cute != "0") 
            {
                SecondType = "Cute";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(cute));
            }
            if (cool != "0") 
            {
                SecondType = "Cool";
                Type_2_t.text =string.Format ("{0:n0}", int.Parse(cool));
            }
            if (sexy != "0") 
            {
                SecondType = "Sexy";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(sexy));
            }
            Type_2.text = SecondType;
        }
        if (FirstType == "s") 
        {
            Type_1.text = "Sexy";
            Type_1_t.text = string.Format ("{0:n0}", int.Parse(sexy));   
            if (cute != "0") 
            {
                SecondType = "Cute";                
                Type_2_t.text =  string.Format ("{0:n0}", int.Parse(cute));
            }
            if (pretty != "0") 
            {
                SecondType = "Pretty";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(pretty));
            }
            if (cool != "0") 
            {
                SecondType = "Cool";                
                Type_2_t.text = string.Format ("{0:n0}", int.Parse(cool));
            }
            Type_2.text = SecondType;
        }

        // For these two hair numbers an Animator controller loaded by hair_ID drives the hair, so
        // only the head sprite is cycled; every other hair swaps both sprites by hand.
        if (Hair_Numbers == "10" || Hair_Numbers == "13") //특정 헤어 애니매이션 변화주기
        {
            Hair_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + hair_ID);// 각 헤어 애니매이션 비교하기
            MakeAnim_0_head ();
        } 
        else 
        {
            MakeAnim_0(); // 아무 애니메이션도 없을 때
        }

    }
    /// <summary>
    /// MakeAnim_0 to MakeAnim_3 call each other through Invoke every 0.5 seconds, showing frames b,
    /// c, d, c and repeating every 2 seconds with no end condition in this class. Resources.Load
    /// returns null for a missing path, which leaves the image without a sprite.
    /// </summary>
    public void MakeAnim_0() // 애니메이션 s모션
    {
        Hair_Img.transform.localRotation = new Quaternion (0, 0, 0, 0);    
        Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + hair_ID + "_b");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_b");
        Invoke ("MakeAnim_1", 0.5f);
    }
    public void MakeAnim_1()
    {
        Hair_Img.transform.localRotation = new Quaternion (0, 180, 0, 0);    
        Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + hair_ID + "_c");    
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke ("MakeAnim_2", 0.5f);
    }
    public void MakeAnim_2()
    {
        Hair_Img.transform.localRotation = new Quaternion (0, 0, 0, 0);    
        Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + hair_ID + "_d");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_d");
        Invoke ("MakeAnim_3", 0.5f);
    }
    public void MakeAnim_3()
    {
        Hair_Img.transform.localRotation = new Quaternion (0, 0, 0, 0);    
        Hair_Img.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/" + hair_ID + "_c");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke ("MakeAnim_0", 0.5f);
    }
    //애니매이션 있는 헤어들 
    public void MakeAnim_0_head() // 애니메이션 s모션
    {
        // Same four-step 0.5-second cycle as MakeAnim_0, but the Animator keeps control of
        // Hair_Img's sprite and only Head_Img is swapped.
        Hair_Img.transform.localRotation = new Quaternion(0,0,0,0);
        Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_b");        
        Invoke ("MakeAnim_1_head", 0.5f);
    }
    public void MakeAnim_1_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0,0,0,0);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke ("MakeAnim_2_head", 0.5f);
    }
    public void MakeAnim_2_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0,0,0,0);
        Head_Img.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/f18_d");
        Invoke ("MakeAnim_3_head", 0.5f);
    }
    public void MakeAnim_3_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0,0,0,0);        
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke ("MakeAnim_0_head", 0.5f);
    }
    public void SelectHair()
    {
        // Plays the button sound before the selection logic runs.
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        RealSelectHair ();
    }
    // 선택하였고, 그럼 선택한 display로 이동해야함. 그리고 이미 착용했던 아이돌들이 있으면 그 아이돌의 아이콘은 토글기능으로 선택. 
    public void RealSelectHair()
    {
        // Cleared so it stays null when no listed idol wears this hair; with several wearers it
        // ends holding the last index found.
        WearingHairIdolN = null;
        // Re-reads the stats and hair ID from PlayerPrefs rather than relying on the values
        // FindImg stored.
        Hair_Numbers = Hair_NameSp [2];
        cool = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_cool");
        cute = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_cute");
        pretty = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_pretty");
        sexy = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_sexy");
        hair_ID = PlayerPrefs.GetString ("SHair_N_" + Hair_Numbers + "_HairID");

        Hair_cool = cool;
        Hair_cute = cute;
        Hair_pretty = pretty;
        Hair_sexy = sexy;
        // Reset here and set true in the loop only when some listed idol already wears this hair.
        Inventory_member.AlreadyWearHair = false;
        int NumofIdol = PlayerPrefs.GetInt ("NumofIdols_" + IdolGroup.NowGroup_N);
        // The parent's name picks the context. "Parent" uses the office inventory, the group's
        // idol count and setIdolsinOffice.Idol_Numbers. "proParent" uses proINVENTORY,
        // ProducingIdol_controll's count and ProduceIdolNumbers. Any other parent name leaves
        // _Inventory and NumofNowIdol as they were.
        if (this.gameObject.transform.parent.name == "Parent") 
        {
            NumofNowIdol = NumofIdol;
            _Inventory = GameObject.Find ("INVENTORY(Clone)").GetComponent<Inventory> ();
            Main_controll.GameOBJ_name = "Inven_SelectIdol_panel"; // back버튼 눌렀을 때 고려

        }
        if (this.gameObject.transform.parent.name == "proParent") 
        {
            _Inventory = GameObject.Find ("proINVENTORY").GetComponent<Inventory>();
            NumofNowIdol = ProducingIdol_controll.NumofProduce;
            _ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
            Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel"; // back버튼 눌렀을 때 고려
        }
        // The panel is opened and Inventory.SelectedSpHair_ID is set before the loop marks the
        // members.
        _Inventory.Inven_SelectIdol_Panel.SetActive (true);
        _Inventory.SetResetBtnText ();
        Inventory.SelectedSpHair_ID = hair_ID;
        // Index i addresses both the idol number list and _Inventory.InvenIdols, so both must be
        // in the same order and hold at least NumofNowIdol entries.
        for (int i = 0; i < NumofNowIdol; i++) 
        {           
            if (this.gameObject.transform.parent.name == "Parent") 
            {
                MemberHairNum = PlayerPrefs.GetString ("IdolSpHair"+ setIdolsinOffice.Idol_Numbers[i]);// 번호에 위치해 있는 아이돌들이 착용중인 헤어를 가지고 온다.
            }
            if (this.gameObject.transform.parent.name == "proParent") 
            {
                MemberHairNum = PlayerPrefs.GetString ("IdolSpHair"+ _ProducingIdol_controll.ProduceIdolNumbers[i]);// 번호에 위치해 있는 아이돌들이 착용중인 헤어를 가지고 온다.
            }
            

            if (hair_ID == MemberHairNum) // 이미 착용중인 헤어라면 선택한 스프라이트가 나오게 한다.
            {                
                // A wearer gets Check_sp[1] and its RedLine shown; every other member is returned
                // to its default state by BasicCheckBox.
                _Inventory.InvenIdols [i].GetComponent<Inventory_member> ().Check.sprite = _Inventory.InvenIdols [i].GetComponent<Inventory_member> ().Check_sp [1];
                _Inventory.InvenIdols [i].GetComponent<Inventory_member> ().RedLine.SetActive (true);
                Inventory_member.AlreadyWearHair = true;    // 착용했다고 아니라고..    
                WearingHairIdolN = i.ToString ();           // 이미 착용하고 있는 아이돌의 번호를 WearingHairIdolN로 넣어준다.   
            } 
            else // 선택한 헤어가 아니라면 
            {
                _Inventory.InvenIdols [i].GetComponent<Inventory_member> ().BasicCheckBox ();
            }
        }
    }
}
