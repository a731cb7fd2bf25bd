/*
 * Runs one shop slot that sells a random special hair or clothing item for gems. Start caches
 * Main_controll, loads the owned-item counts into Inventory and prices the slot from its name.
 * Btn_buy fills BuyOrNot_controll's fields and opens the BUYORNOT prefab. RealyBuyBtn gets the
 * item number from RandomShop, shows a result card, grays the used button and runs CheckHair or
 * CheckClo. These add a quest point, then either append a new item to the saved inventory list or,
 * for a duplicate, raise the item's saved stats and those of idols wearing it.
 */
using UnityEngine;
using UnityEngine.UI;  

public partial class Sangin_Item_Box : MonoBehaviour 
{
    void Start () {
        _Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        Inventory.NumOfSHair = PlayerPrefs.GetInt("NumOfSHair",0);
        Inventory.NumOfSClo = PlayerPrefs.GetInt("NumOfSClo",0);
        SetBtn_t();
    }
    public void SetBtn_t() {
        // The name is split into Name[0] for the type ("Hair" or "Clo"), Name[1] for the price
        // kind and Name[2] for the index into RandomShop. A Name[1] of "0" gives a fixed cost of
        // 5000 and PinkGem. Any other value takes Random.Range(2,5), which is 2, 3 or 4 because
        // the int upper bound is exclusive, so the cost is 2000, 3000 or 4000.
        Name = gameObject.name.Split('/');
        if(Name[1] == "0") {
            Icon_Img.sprite = Icon_Sprite[1];
            Gem_Cost = 5000;
            BtnImg[0].SetActive(true);
            BtnImg[1].SetActive(false);
            PinkGem = true;
        }else {
            Icon_Img.sprite = Icon_Sprite[0];
            int r = Random.Range(2,5);
            Gem_Cost = 1000 * r;
            BtnImg[0].SetActive(false);
            BtnImg[1].SetActive(true);
            PinkGem = false;
        }
        // "{0:n0}" adds group separators and no decimals, so 5000 shows as "5,000" in an English
        // culture.
        Btn_t[0].text = string.Format("{0:n0}", Gem_Cost);
        Btn_t[1].text = string.Format("{0:n0}", Gem_Cost);
    }
    public void InstantBuyOrNot() {
        // The loaded prefab serves as a template for local position and scale. SetParent keeps
        // world placement by default, so these are copied back after parenting.
        BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
        BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
        BuyOrNot.transform.SetParent(GameObject.Find("Main_panel").transform);
        BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
        BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
    }
    public void Btn_buy() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        RandomItemName = gameObject.name;
        // Both branches use BuyOrNot_N 7 and the same amount, and MonOrGem_i is 2 for PinkGem and
        // 1 otherwise.
        if(PinkGem) {
            BuyOrNot_controll.BuyOrNot_N = 7;
            BuyOrNot_controll.MonOrGem_i = 2;
            BuyOrNot_controll.Amount_alone = Gem_Cost;
        }if(!PinkGem) {
            BuyOrNot_controll.BuyOrNot_N = 7;
            BuyOrNot_controll.MonOrGem_i = 1;
            BuyOrNot_controll.Amount_alone = Gem_Cost;
        }
        InstantBuyOrNot();
    }
    public void RealyBuyBtn() {
        // Both branches resolve and grant the item the same way and differ only in which child
        // gets grayed: "Button (1)" for PinkGem and "Button (2)" otherwise. TypeHair and the
        // result number are set before InstantCard, and the card is created before the check adds
        // the item. A Name[0] other than "Hair" or "Clo" grants nothing but still grays the
        // button.
        if(PinkGem) {
            if(Name[0] == "Hair") {
                TypeHair = true;
                ResultHair_N = int.Parse(RandomShop.RanHairN[int.Parse(Name[2])]);
                InstantCard();
                CheckHair();
            }
            if(Name[0] == "Clo") {
                TypeHair = false;
                ResultClo_N = int.Parse(RandomShop.RanCloN[int.Parse(Name[2])]);
                InstantCard();
                CheckClo();
            }
            foreach(Transform child in gameObject.transform) {
                if(child.name == "Button (1)") {
                    child.GetComponent<Button>().interactable=false;
                    child.GetComponent<Image>().color = Color.gray;
                    Debug.Log("INTERATIVE FALSE");
                    break;
                }
            }
        }
        if(!PinkGem) {
            if(Name[0] == "Hair") {
                TypeHair = true;
                ResultHair_N = int.Parse(RandomShop.RanHairN[int.Parse(Name[2])]);
                InstantCard();
                CheckHair();
            }
            if(Name[0] == "Clo") {
                TypeHair = false;
                ResultClo_N = int.Parse(RandomShop.RanCloN[int.Parse(Name[2])]);
                InstantCard();
                CheckClo();
            }
            foreach(Transform child in gameObject.transform) {
                if(child.name == "Button (2)") {
                    child.GetComponent<Button>().interactable=false;
                    child.GetComponent<Image>().color = Color.gray;
                    Debug.Log("INTERATIVE FALSE");
                    break;
                }
            }
        }
    }
    public void CheckHair() {
        // The counter is read, increased by 1, saved and read back. The max defaults to 10, so
        // with nothing saved the tenth purchase sets Quest_Tq and refreshes the quest notice. Each
        // later purchase does the same while the count stays at or above the max.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt = QUEST.TQ_5_Fancy_pt + 1;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);                
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);
        if(QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
            PlayerPrefs.SetInt("Quest_Tq",1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        // The owned list is MySHair_0 to MySHair_(NumOfSHair-1). The first match is a duplicate,
        // so it goes to PlusHairData and returns. With no match, the else branch has left
        // GotoResultSHair true and the item is appended. An empty list goes straight to
        // ResultNewHair.
        if(Inventory.NumOfSHair > 0) {
            for(int i = 0; i < Inventory.NumOfSHair; i++) {
                int MySHair_N = PlayerPrefs.GetInt("MySHair_"+i);
                if(MySHair_N == ResultHair_N) {
                    RandomShop.GotoResultSHair = false;
                    PlusHairData();
                    return;
                }else {
                    RandomShop.GotoResultSHair = true;
                }
            }
            if(RandomShop.GotoResultSHair) {
                ResultNewHair();
            }
        }else {
            RandomShop.GotoResultSHair = true;
            ResultNewHair();
        }
    }
    public void PlusHairData() {
        // Each of the four saved stat strings must hold integer text for int.Parse. Each one rises
        // by the item's base value, so a saved cool of "30" with a BSHD_cool of 10 becomes "40".
        string M_SH_cool = PlayerPrefs.GetString("SHair_N_"+ResultHair_N+"_cool");
        string M_SH_cute = PlayerPrefs.GetString("SHair_N_"+ResultHair_N+"_cute");
        string M_SH_pretty = PlayerPrefs.GetString("SHair_N_"+ResultHair_N+"_pretty");
        string M_SH_sexy = PlayerPrefs.GetString("SHair_N_"+ResultHair_N+"_sexy");
        int ConvertIntCool = int.Parse(M_SH_cool) + MainPlayerprefs.BSHD_cool[ResultHair_N];
        int ConvertIntCute = int.Parse(M_SH_cute) + MainPlayerprefs.BSHD_cute[ResultHair_N];
        int ConvertIntPretty = int.Parse(M_SH_pretty) + MainPlayerprefs.BSHD_pretty[ResultHair_N];
        int ConvertIntSexy = int.Parse(M_SH_sexy) + MainPlayerprefs.BSHD_sexy[ResultHair_N];
        result_hair_cool = ConvertIntCool.ToString();
        result_hair_cute = ConvertIntCute.ToString();
        result_hair_pretty = ConvertIntPretty.ToString();
        result_hair_sexy = ConvertIntSexy.ToString();
        PlayerPrefs.SetString("SHair_N_"+ResultHair_N+"_cool",result_hair_cool);
        PlayerPrefs.SetString("SHair_N_"+ResultHair_N+"_cute",result_hair_cute);
        PlayerPrefs.SetString("SHair_N_"+ResultHair_N+"_pretty",result_hair_pretty);
        PlayerPrefs.SetString("SHair_N_"+ResultHair_N+"_sexy",result_hair_sexy);

        // Every idol in every group whose IdolSpHair equals this item's HairID gets the same base
        // values added to its Char_N stats, parsed as long.
        string ID = PlayerPrefs.GetString("SHair_N_"+ResultHair_N+"_HairID");
        int NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        for(int i = 0; i<manage_company.NumOfGroups; i++) {
            int NumOfIdols =  PlayerPrefs.GetInt("NumofIdols_"+i);
            for(int j = 0; j < NumOfIdols; j++) {
                string Idol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string IdolHairType = PlayerPrefs.GetString("IdolSpHair" + Idol_N);
                if(IdolHairType == ID) {
                    string CharCool = PlayerPrefs.GetString("Char_N_"+Idol_N+"_cool");
                    string CharCute = PlayerPrefs.GetString("Char_N_"+Idol_N+"_cute");
                    string CharPretty = PlayerPrefs.GetString("Char_N_"+Idol_N+"_pretty");
                    string CharSexy = PlayerPrefs.GetString("Char_N_"+Idol_N+"_sexy");
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_cool",(long.Parse(CharCool) + MainPlayerprefs.BSHD_cool[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_cute",(long.Parse(CharCute) + MainPlayerprefs.BSHD_cute[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_pretty",(long.Parse(CharPretty) + MainPlayerprefs.BSHD_pretty[ResultHair_N]).ToString());
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_sexy",(long.Parse(CharSexy) + MainPlayerprefs.BSHD_sexy[ResultHair_N]).ToString());
                }    
            } 
        }
    }
    public void CheckHairType() {
        string[] ID_SH = new string[4];
        string ID;
        // Splits the HairID with sp, then sets the NewSpHair flag to 1 and copies it into
        // NewSHair.
        ID = PlayerPrefs.GetString("SHair_N_"+ResultHair_N+"_HairID");
        ID_SH= ID.Split(sp);
        PlayerPrefs.SetInt("NewSpHair",1);
        NewSHair = PlayerPrefs.GetInt("NewSpHair");
    }
    public void ResultNewHair() {
        // The new item is written at index NumOfSHair before the count is raised and saved, so the
        // list keys stay 0 to count-1. With 3 owned, it goes to MySHair_3 and the count becomes 4.
        PlayerPrefs.SetInt("MySHair_"+Inventory.NumOfSHair,ResultHair_N);
        Inventory.NumOfSHair++;
        PlayerPrefs.SetInt("NumOfSHair",Inventory.NumOfSHair);
        CheckHairType();
        SetInvenNotice();
    }
    public void CheckClo() {
        // Follows CheckHair step for step, but with the clothing keys MySClo_, NumOfSClo and
        // GotoResultSClo.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt = QUEST.TQ_5_Fancy_pt + 1;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);                
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);
        if(QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
            PlayerPrefs.SetInt("Quest_Tq",1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
        if(Inventory.NumOfSClo > 0) {
            for(int i = 0; i < Inventory.NumOfSClo; i++) {
                int MySClo_N = PlayerPrefs.GetInt("MySClo_"+i);
                if(MySClo_N == ResultClo_N) {
                    RandomShop.GotoResultSClo = false;
                    PlusCloData();
                    return;
                }else {
                    RandomShop.GotoResultSClo = true;
                }
            }
            if(RandomShop.GotoResultSClo) {
                ResultNewClo();
            }
        }else {
            RandomShop.GotoResultSClo = true;
            ResultNewClo();
        }
    }
    public void PlusCloData() {
        // Follows PlusHairData with SClo_N_ keys and BSAD_ base values, and the saved strings
        // again must hold integer text.
        string M_SH_cool = PlayerPrefs.GetString("SClo_N_"+ResultClo_N+"_cool");
        string M_SH_cute = PlayerPrefs.GetString("SClo_N_"+ResultClo_N+"_cute");
        string M_SH_pretty = PlayerPrefs.GetString("SClo_N_"+ResultClo_N+"_pretty");
        string M_SH_sexy = PlayerPrefs.GetString("SClo_N_"+ResultClo_N+"_sexy");
        int ConvertIntCool = int.Parse(M_SH_cool) + MainPlayerprefs.BSAD_cool[ResultClo_N];
        int ConvertIntCute = int.Parse(M_SH_cute) + MainPlayerprefs.BSAD_cute[ResultClo_N];
        int ConvertIntPretty = int.Parse(M_SH_pretty) + MainPlayerprefs.BSAD_pretty[ResultClo_N];
        int ConvertIntSexy = int.Parse(M_SH_sexy) + MainPlayerprefs.BSAD_sexy[ResultClo_N];
        result_clo_cool = ConvertIntCool.ToString();
        result_clo_cute = ConvertIntCute.ToString();
        result_clo_pretty = ConvertIntPretty.ToString();
        result_clo_sexy = ConvertIntSexy.ToString();
        PlayerPrefs.SetString("SClo_N_"+ResultClo_N+"_cool",result_clo_cool);
        PlayerPrefs.SetString("SClo_N_"+ResultClo_N+"_cute",result_clo_cute);
        PlayerPrefs.SetString("SClo_N_"+ResultClo_N+"_pretty",result_clo_pretty);
        PlayerPrefs.SetString("SClo_N_"+ResultClo_N+"_sexy",result_clo_sexy);
                
        // Idols are matched by their IdolSpClo against this item's CloID.
        string ID = PlayerPrefs.GetString("SClo_N_"+ResultClo_N+"_CloID");
        int NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        for(int i = 0; i<manage_company.NumOfGroups; i++) {
            int NumOfIdols =  PlayerPrefs.GetInt("NumofIdols_"+i);
            for(int j = 0; j < NumOfIdols; j++) {
                string Idol_N = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                string IdolCloType = PlayerPrefs.GetString("IdolSpClo" + Idol_N);
                if(IdolCloType == ID) {
                    string CharCool = PlayerPrefs.GetString("Char_N_"+Idol_N+"_cool");
                    string CharCute = PlayerPrefs.GetString("Char_N_"+Idol_N+"_cute");
                    string CharPretty = PlayerPrefs.GetString("Char_N_"+Idol_N+"_pretty");
                    string CharSexy = PlayerPrefs.GetString("Char_N_"+Idol_N+"_sexy");
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_cool",(long.Parse(CharCool) + MainPlayerprefs.BSAD_cool[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_cute",(long.Parse(CharCute) + MainPlayerprefs.BSAD_cute[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_pretty",(long.Parse(CharPretty) + MainPlayerprefs.BSAD_pretty[ResultClo_N]).ToString());
                    PlayerPrefs.SetString("Char_N_"+Idol_N+"_sexy",(long.Parse(CharSexy) + MainPlayerprefs.BSAD_sexy[ResultClo_N]).ToString());
                }    
            } 
        }
    }
    public void CheckCloType() {
        string[] ID_SH = new string[4];
        string ID;
        ID = PlayerPrefs.GetString("SClo_N_"+ResultClo_N+"_CloID");
        ID_SH= ID.Split(sp);
        PlayerPrefs.SetInt("NewSpClo",1);
        NewSClo = PlayerPrefs.GetInt("NewSpClo");
    }
    public void ResultNewClo() {
        // Appends at index NumOfSClo and then raises and saves the count, the same way
        // ResultNewHair does.
        PlayerPrefs.SetInt("MySClo_"+Inventory.NumOfSClo,ResultClo_N);
        Inventory.NumOfSClo++;
        PlayerPrefs.SetInt("NumOfSClo",Inventory.NumOfSClo);
        CheckCloType();
        SetInvenNotice();
    }
    public void SetInvenNotice() {
        // Saves the inventory notice flag, copies it into RandomShop.S_InvenNotice and refreshes
        // it through the Main_controll cached in Start, so Start must have run first.
        PlayerPrefs.SetInt("S_InvenNotice",1);
        RandomShop.S_InvenNotice = PlayerPrefs.GetInt("S_InvenNotice");
        _Main_controll.SetInvenNotice();
    }
    public void InstantCard() {
        // The card is parented to Main_panel at its local origin and takes the prefab's scale.
        Card_r = (GameObject)Resources.Load("Prefab/Sangin/SanginResultCard");
        Card = (GameObject)Instantiate(Resources.Load("Prefab/Sangin/SanginResultCard"));
        Card.transform.SetParent(GameObject.Find("Main_panel").transform);
        Card.transform.localScale = Card_r.transform.localScale;
        Card.transform.localPosition = new Vector3(0f,0f,0f);
    }
}
