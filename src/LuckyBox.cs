/*
 * Runs a lucky-box popup: an opening animation, then a random reward when Btn is pressed.
 * SetPresent rolls 0 to 100: up to 10 draws a special hair, up to 20 a special outfit, anything
 * higher opens the LuckyResultCard window. Hair and outfit draws set Sangin_Item_Box fields and
 * add one to the Fancy quest counter. A new item is appended to the owned list in PlayerPrefs
 * (MySHair_i with NumOfSHair, MySClo_i with NumOfSClo); an item already owned instead has its base
 * stat bonuses added to its saved stats. State sits in static fields and PlayerPrefs, so Btn
 * reloads the owned counts before rolling.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class LuckyBox : MonoBehaviour {
    public void Start() {
        int ran = Random.Range(0, 2);
        // Plays the "GB_room_<Office_N>_1" state and freezes it after 4 seconds through AnimStop.
        this.GetComponent<Animator>().Play("GB_room_"+office_controll.Office_N+"_"+1);
        Invoke("AnimStop", 4f);
    }
    /// <summary>
    /// Both animators are stopped so the static sprite set next is not overwritten. A coin flip
    /// then mirrors the image around Y half the time.
    /// </summary>
    public void AnimStop() {
        GetComponent<Animator>().enabled = false;
        Img.GetComponent<Animator>().enabled = false;
        Img.GetComponent<Image>().sprite = Resources.Load<Sprite> ("GoldenBird_0");
        int ran = Random.Range(0, 2);
        if(ran == 1) {
            Img.transform.localRotation = Quaternion.Euler(0f, 180f, 0f);
        }
    }
    /// <summary>
    /// Always plays the bird sound. Outside the tutorial it also sets gift_int to 2 and spawns
    /// SCHE_NOTIFI under Main_panel with the prefab's local position and scale.
    /// </summary>
    public void first_btn() {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().bird();

        if(Tutorial_controll.Tutorial_N != 0) {
            GotoLiving.gift_int = 2;
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }
    
    public void Btn() {
        // These counts are the loop bound and the next free index in CheckHair and CheckClo, so
        // they must be fresh before SetPresent runs.
        Inventory.NumOfSHair = PlayerPrefs.GetInt("NumOfSHair");
        Inventory.NumOfSClo = PlayerPrefs.GetInt("NumOfSClo");
        SetPresent();
        
        GameObject.Find("Main_panel").GetComponent<Main_controll>().InvokeSetLuckyBox();

        // The daily quest only advances while DQ_2_luckybox_i is 0. Points rise by one per box and
        // stop at max, which defaults to 3. For example, pt 2 with max 3 becomes 3, and since 3 >=
        // 3, Quest_Dq is set to 1 and the quest notice is shown.
        QUEST.DQ_2_luckybox_i = PlayerPrefs.GetInt("DQ_2_luckybox_i", 0);
        if(QUEST.DQ_2_luckybox_i == 0) {
            QUEST.DQ_2_luckybox_pt = PlayerPrefs.GetFloat("DQ_2_luckybox_pt", 0f);
            QUEST.DQ_2_luckybox_max = PlayerPrefs.GetFloat("DQ_2_luckybox_max", 3f);
            if(QUEST.DQ_2_luckybox_pt < QUEST.DQ_2_luckybox_max) {
                QUEST.DQ_2_luckybox_pt++;
                PlayerPrefs.SetFloat("DQ_2_luckybox_pt", QUEST.DQ_2_luckybox_pt);
            }
            // The values are read back after the write, so the check below uses the saved figures.
            QUEST.DQ_2_luckybox_pt = PlayerPrefs.GetFloat("DQ_2_luckybox_pt", 0f);
            QUEST.DQ_2_luckybox_max = PlayerPrefs.GetFloat("DQ_2_luckybox_max", 3f);

            if(QUEST.DQ_2_luckybox_pt >= QUEST.DQ_2_luckybox_max) {
                PlayerPrefs.SetInt("Quest_Dq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }
        }
	}
    public void SetPresent() {
        // The gender of the current group is loaded before the roll.
        FancyShop.ProductGender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        ran_f = Random.Range(0f, 100f);
        // The three ranges do not overlap: [0,10] gives hair, (10,20] gives an outfit, above 20
        // gives the plain window. ran records which branch ran.
        if(ran_f <= 10f) {
            ran = 0;
            GatchaHair();
            InstantCard();
        }
        if(ran_f > 10f && ran_f <= 20f) {
            ran = 1;
            GatchaClo();
            InstantCard();
        }
        if(ran_f > 20f) {
            ran = 2;
            OpenWindow();
        }
    }
    public void GatchaHair() {
        // The pool holds 13 hair ids, 0 through 10 plus 14 and 15, and one is picked uniformly, so
        // 11 to 13 never come up.
        randomSpHairNumber = new List<int>();
        randomSpHairNumber.Add(0);
        randomSpHairNumber.Add(1);
        randomSpHairNumber.Add(2);
        randomSpHairNumber.Add(3);
        randomSpHairNumber.Add(4);
        randomSpHairNumber.Add(5);
        randomSpHairNumber.Add(6);
        randomSpHairNumber.Add(7);
        randomSpHairNumber.Add(8);
        randomSpHairNumber.Add(9);
        randomSpHairNumber.Add(10);
        randomSpHairNumber.Add(14);
        randomSpHairNumber.Add(15);

        Sangin_Item_Box.TypeHair = true;
        int i = Random.Range(0, randomSpHairNumber.Count);
        Sangin_Item_Box.ResultHair_N = randomSpHairNumber[i];
        CheckHair();
    }
    public void CheckHair() {
        // Every hair or outfit draw adds 1 to TQ_5_Fancy_pt with no cap. Quest_Tq is set to 1 once
        // the points reach max, which defaults to 10.
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt += 1f;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);

        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);

        if(QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        // With nothing owned, any draw counts as new.
        if (Inventory.NumOfSHair <= 0) {
            RandomShop.GotoResultSHair = true;
            ResultNewHair();
        }
        else {
            // The scan stops at the first owned id that equals the draw; that sets the flag false
            // and adds stats instead. For example, with owned {3, 7} and a draw of 7, i=0 sets the
            // flag true, then i=1 matches, sets it false and calls PlusHairData.
            for (int i = 0; i < Inventory.NumOfSHair; i++) {
                int resultNum = PlayerPrefs.GetInt("MySHair_" + i);
                if (resultNum == Sangin_Item_Box.ResultHair_N) {
                    RandomShop.GotoResultSHair = false;
                    PlusHairData();
                    break;
                }
                else {
                    RandomShop.GotoResultSHair = true;
                }
            }
            if (RandomShop.GotoResultSHair == true) {
                ResultNewHair();
            }
        }
    }
    /// <summary>
    /// The four stats are stored as decimal strings. Each is parsed, raised by the base table entry
    /// for the same hair id, and saved back. For example, a stored cool of "12" with BSHD_cool[id]
    /// = 3 becomes "15".
    /// </summary>
    public void PlusHairData() {
        string result_hair_cooldata = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool");
        string result_hair_cutedata = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute");
        string result_hair_prettydata = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty");
        string result_hair_sexydata = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy");

        int new_result_hair_cool = int.Parse(result_hair_cooldata) + MainPlayerprefs.BSHD_cool[Sangin_Item_Box.ResultHair_N];
        result_hair_cool = new_result_hair_cool.ToString();
        int new_result_hair_cute = int.Parse(result_hair_cutedata) + MainPlayerprefs.BSHD_cute[Sangin_Item_Box.ResultHair_N];
        result_hair_cute = new_result_hair_cute.ToString();
        int new_result_hair_pretty = int.Parse(result_hair_prettydata) + MainPlayerprefs.BSHD_pretty[Sangin_Item_Box.ResultHair_N];
        result_hair_pretty = new_result_hair_pretty.ToString();
        int new_result_hair_sexy = int.Parse(result_hair_sexydata) + MainPlayerprefs.BSHD_sexy[Sangin_Item_Box.ResultHair_N];
        result_hair_sexy = new_result_hair_sexy.ToString();

        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy", result_hair_sexy);
    }
    /// <summary>
    /// Sets NewSpHair to 1 and mirrors it in NewSHair.
    /// </summary>
    public void CheckHairType() {
        string resultHairID = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_HairID");
        string[] split = resultHairID.Split (sp);

        PlayerPrefs.SetInt("NewSpHair", 1);
        NewSHair = PlayerPrefs.GetInt("NewSpHair");
    }
    /// <summary>
    /// The id is written at the old count and the count is raised after. For example, count 2
    /// writes MySHair_2 and saves NumOfSHair as 3.
    /// </summary>
    public void ResultNewHair() {
        PlayerPrefs.SetInt("MySHair_" + Inventory.NumOfSHair, Sangin_Item_Box.ResultHair_N);
        Inventory.NumOfSHair += 1;
        PlayerPrefs.SetInt("NumOfSHair", Inventory.NumOfSHair);
        CheckHairType();
        SetInvenNotice();
    }
    public void GatchaClo() {
        Sangin_Item_Box.TypeHair = false;
        // The integer Random.Range excludes its upper bound, so outfit ids run from 0 to 9.
        Sangin_Item_Box.ResultClo_N = Random.Range(0, 10);
        CheckClo();
    }
    /// <summary>
    /// Follows the same quest and ownership rules as CheckHair, but with the outfit keys.
    /// </summary>
    public void CheckClo() {
        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_pt += 1f;
        PlayerPrefs.SetFloat("TQ_5_Fancy_pt", QUEST.TQ_5_Fancy_pt);

        QUEST.TQ_5_Fancy_pt = PlayerPrefs.GetFloat("TQ_5_Fancy_pt", 0f);
        QUEST.TQ_5_Fancy_max = PlayerPrefs.GetFloat("TQ_5_Fancy_max", 10f);

        if(QUEST.TQ_5_Fancy_pt >= QUEST.TQ_5_Fancy_max) {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        if(Inventory.NumOfSClo <= 0) {
            RandomShop.GotoResultSClo = true;
            ResultNewClo();
        }else {
            for(int i=0; i<Inventory.NumOfSClo; i++) {
                int resultNum = PlayerPrefs.GetInt("MySClo_"+i);
                if(resultNum == Sangin_Item_Box.ResultClo_N) {
                    RandomShop.GotoResultSClo = false;
                    PlusCloData();
                    break;
                }else {
                    RandomShop.GotoResultSClo = true;
                }
            }
            if(RandomShop.GotoResultSClo == true) {
                ResultNewClo();
            }
        }
    }
    /// <summary>
    /// Adds the BSAD base bonuses for the outfit id to its four stored stat strings, the same way
    /// PlusHairData does for hair.
    /// </summary>
    public void PlusCloData() {
        string result_clo_cooldata = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cool");
        string result_clo_cutedata = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cute");
        string result_clo_prettydata = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_pretty");
        string result_clo_sexydata = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_sexy");

        int new_result_clo_cool = int.Parse(result_clo_cooldata) + MainPlayerprefs.BSAD_cool[Sangin_Item_Box.ResultClo_N];
        result_clo_cool = new_result_clo_cool.ToString();
        int new_result_clo_cute = int.Parse(result_clo_cutedata) + MainPlayerprefs.BSAD_cute[Sangin_Item_Box.ResultClo_N];
        result_clo_cute = new_result_clo_cute.ToString();
        int new_result_clo_pretty = int.Parse(result_clo_prettydata) + MainPlayerprefs.BSAD_pretty[Sangin_Item_Box.ResultClo_N];
        result_clo_pretty = new_result_clo_pretty.ToString();
        int new_result_clo_sexy = int.Parse(result_clo_sexydata) + MainPlayerprefs.BSAD_sexy[Sangin_Item_Box.ResultClo_N];
        result_clo_sexy = new_result_clo_sexy.ToString();

        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_sexy", result_clo_sexy);
    }
    public void CheckCloType() {
        string resultCloID = PlayerPrefs.GetString("SClo_N_" +Sangin_Item_Box.ResultClo_N + "_CloID");
        string[] split = resultCloID.Split (sp);

        PlayerPrefs.SetInt("NewSpClo", 1);
        NewSClo = PlayerPrefs.GetInt("NewSpClo");
    }
    /// <summary>
    /// Appends at index NumOfSClo and then raises the saved count, as ResultNewHair does.
    /// </summary>
    public void ResultNewClo() {
        PlayerPrefs.SetInt("MySClo_" + Inventory.NumOfSClo, Sangin_Item_Box.ResultClo_N);
        Inventory.NumOfSClo += 1;
        PlayerPrefs.SetInt("NumOfSClo", Inventory.NumOfSClo);
        CheckCloType();
        SetInvenNotice();
    }
    /// <summary>
    /// Saves the inventory notice flag as 1, mirrors it in RandomShop and has Main_panel show the
    /// notice.
    /// </summary>
    public void SetInvenNotice() {
        PlayerPrefs.SetInt("S_InvenNotice", 1);
        RandomShop.S_InvenNotice = PlayerPrefs.GetInt("S_InvenNotice");
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
    }
    public void InstantCard() {
        Card_r = (GameObject)Resources.Load("Prefab/Sangin/SanginResultCard");
        Card = (GameObject)Instantiate(Resources.Load("Prefab/Sangin/SanginResultCard"));
        Card.transform.SetParent(GameObject.Find("Main_panel").transform);
        Card.transform.localScale = Card_r.transform.localScale;
        // The card goes to a fixed local position and does not take the prefab's.
        Card.transform.localPosition = new Vector3(12f, -35f, 0f);
    }
    /// <summary>
    /// Used for rolls above 20: spawns LuckyResultCard under Main_panel with the prefab's local
    /// position and scale.
    /// </summary>
    public void OpenWindow() {
        GameObject _Card;
        GameObject _Card_r = (GameObject)Resources.Load("Prefab/LuckyResultCard");
        _Card = (GameObject)Instantiate(Resources.Load("Prefab/LuckyResultCard"));
        _Card.transform.SetParent(GameObject.Find("Main_panel").transform);
        _Card.transform.localPosition = _Card_r.transform.localPosition;
        _Card.transform.localScale = _Card_r.transform.localScale;
    }
}
