/*
 * Drives one special-hair card. On Start it takes the hair number from the third '/'-separated
 * part of the object's name, loads that hair's four stat strings and hair ID from PlayerPrefs,
 * labels the highest stat and one other, marks the card if a member of the current group wears it,
 * and starts a looping half-second preview. Tapping the card routes by parent name: under
 * pdu_dressroom_sc the stats and ID go into pdu_dressroom's static arrays for the selected slot;
 * otherwise the inventory's select-idol panel opens with wearers marked. The static fields are
 * shared by every instance and hold whichever card wrote them last.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SpMyHair : MonoBehaviour
{
    public UnityEngine.UI.Text Type_1;

    public UnityEngine.UI.Text Type_2;

    public UnityEngine.UI.Text Type_1_t;

    public UnityEngine.UI.Text Type_2_t;

    public Image Hair_Img;

    /// <summary>
    /// Parts of the object's name split on sp. Index 2 is the hair number, so the name needs at
    /// least three parts.
    /// </summary>
    private string[] Hair_NameSp;

    /// <summary>
    /// Static, so each card's Start overwrites it. Code that needs this card's own number reads it
    /// from Hair_NameSp again, as RealSelectHair does.
    /// </summary>
    public static string Hair_Numbers;

    private Inventory _Inventory;

    private ProducingIdol_controll _ProducingIdol_controll;

    private pdu_dressroom _pdu_dressroom;

    private pdu_Inventory _pdu_Inventory;

    /// <summary>
    /// Shown by SetCheck when a member of the current group wears this hair.
    /// </summary>
    public GameObject Check;

    private string hair_ID;

    /// <summary>
    /// Whichever card last ran SetData or RealSelectHair publishes its raw stat strings in these
    /// four fields.
    /// </summary>
    public static string Hair_cool;

    public static string Hair_cute;

    public static string Hair_pretty;

    public static string Hair_sexy;

    private string cool;

    private string cute;

    private string pretty;

    private string sexy;

    private string hair_num;

    private char sp = '/';

    /// <summary>
    /// Holds co, ct, p or s, naming the highest stat. FindImg sets it and SetData reads it.
    /// </summary>
    private string FirstType;

    private List<int> Type = new List<int>();

    private string SecondType;

    public Image Head_Img;

    private int NumofNowIdol;

    private string MemberHairNum;

    /// <summary>
    /// Index, as text, of the inventory slot whose member wears the selected hair, or null when no
    /// member does.
    /// </summary>
    public static string WearingHairIdolN;

    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // A name such as a/b/7 gives Hair_Numbers 7. A name with fewer than three parts makes the
        // index throw.
        Hair_NameSp = base.gameObject.name.Split(sp);
        Hair_Numbers = Hair_NameSp[2];
        // _pdu_dressroom is only assigned here, under the same parent name that makes SelectHair
        // call SelectPdu.
        if (base.transform.parent.name == "pdu_dressroom_sc")
        {
            _pdu_dressroom = GameObject.Find("pdu_dressroom").GetComponent<pdu_dressroom>();
            _pdu_Inventory = GameObject.Find("pdu_dressroom").GetComponent<pdu_Inventory>();
        }
        FindImg();
    }

    public void FindImg()
    {
        cool = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_cool");
        cute = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_cute");
        pretty = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_pretty");
        sexy = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_sexy");
        // Each stored stat must parse as an integer, or int.Parse throws and the card is never
        // filled.
        Type.Add(int.Parse(cool));
        Type.Add(int.Parse(cute));
        Type.Add(int.Parse(pretty));
        Type.Add(int.Parse(sexy));
        // Sorting ascending and then reversing leaves the largest stat at Type[0].
        Type.Sort();
        Type.Reverse();
        // The four checks are not exclusive, so on a tie the later one wins. With cool 5, cute 5,
        // pretty 2 and sexy 0, Type[0] is 5 and FirstType ends as ct.
        if (Type[0] == int.Parse(cool))
        {
            FirstType = "co";
        }
        if (Type[0] == int.Parse(cute))
        {
            FirstType = "ct";
        }
        if (Type[0] == int.Parse(pretty))
        {
            FirstType = "p";
        }
        if (Type[0] == int.Parse(sexy))
        {
            FirstType = "s";
        }
        hair_ID = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_HairID");
        // hair_ID is read before SetData because SetData builds the preview paths from it, and
        // SetCheck compares against it.
        SetData();
        SetCheck();
    }

    public void SetCheck()
    {
        // Check is hidden first, so a hair with no wearer or a group of zero members ends
        // unmarked. The loop stops at the first match.
        Check.SetActive(false);
        int num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        for (int i = 0; i < num; i++)
        {
            string text = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
            string @string = PlayerPrefs.GetString("IdolSpHair" + text);
            if (@string == hair_ID)
            {
                Check.SetActive(true);
                return;
            }
        }
    }

    public void SetData()
    {
        Hair_cool = cool;
        Hair_cute = cute;
        Hair_pretty = pretty;
        Hair_sexy = sexy;
        // Type_1 shows the top stat with thousands separators. Type_2 gets the last nonzero stat
        // among the rest in check order, not the second largest: cool on top with cute 300, pretty
        // 0 and sexy 50 shows Sexy 50. If every other stat is "0", SecondType keeps its previous
        // value and Type_2_t is left unchanged.
        if (FirstType == "co")
        {
            Type_1.text = "Cool";
            Type_1_t.text = $"{int.Parse(cool):n0}";
            if (cute != "0")
            {
                SecondType = "Cute";
                Type_2_t.text = $"{int.Parse(cute):n0}";
            }
            if (pretty != "0")
            {
                SecondType = "Pretty";
                Type_2_t.text = $"{int.Parse(pretty):n0}";
            }
            if (sexy != "0")
            {
                SecondType = "Sexy";
                Type_2_t.text = $"{int.Parse(sexy):n0}";
            }
            Type_2.text = SecondType;
        }
        if (FirstType == "ct")
        {
            Type_1.text = "Cute";
            Type_1_t.text = $"{int.Parse(cute):n0}";
            if (cool != "0")
            {
                SecondType = "Cool";
                Type_2_t.text = $"{int.Parse(cool):n0}";
            }
            if (pretty != "0")
            {
                SecondType = "Pretty";
                Type_2_t.text = $"{int.Parse(pretty):n0}";
            }
            if (sexy != "0")
            {
                SecondType = "Sexy";
                Type_2_t.text = $"{int.Parse(sexy):n0}";
            }
            Type_2.text = SecondType;
        }
        if (FirstType == "p")
        {
            Type_1.text = "Pretty";
            Type_1_t.text = $"{int.Parse(pretty):n0}";
            if (cute != "0")
            {
                SecondType = "Cute";
                Type_2_t.text = $"{int.Parse(cute):n0}";
            }
            if (cool != "0")
            {
                SecondType = "Cool";
                Type_2_t.text = $"{int.Parse(cool):n0}";
            }
            if (sexy != "0")
            {
                SecondType = "Sexy";
                Type_2_t.text = $"{int.Parse(sexy):n0}";
            }
            Type_2.text = SecondType;
        }
        if (FirstType == "s")
        {
            Type_1.text = "Sexy";
            Type_1_t.text = $"{int.Parse(sexy):n0}";
            if (cute != "0")
            {
                SecondType = "Cute";
                Type_2_t.text = $"{int.Parse(cute):n0}";
            }
            if (pretty != "0")
            {
                SecondType = "Pretty";
                Type_2_t.text = $"{int.Parse(pretty):n0}";
            }
            if (cool != "0")
            {
                SecondType = "Cool";
                Type_2_t.text = $"{int.Parse(cool):n0}";
            }
            Type_2.text = SecondType;
        }
        // Hair numbers 10 and 13 animate the hair through an Animator controller named after
        // hair_ID, so only the head sprite is cycled. All other hairs swap hair frames by hand.
        if (Hair_Numbers == "10" || Hair_Numbers == "13")
        {
            Hair_Img.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + hair_ID);
            MakeAnim_0_head();
        }
        else
        {
            MakeAnim_0();
        }
    }

    /// <summary>
    /// Frames cycle b, c, d, c at 0.5 s each, a two-second loop. Each step schedules the next by
    /// method name with Invoke, so renaming a step breaks the chain.
    /// </summary>
    public void MakeAnim_0()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_b");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_b");
        Invoke("MakeAnim_1", 0.5f);
    }

    public void MakeAnim_1()
    {
        // The Quaternion constructor takes raw x, y, z, w components, not Euler angles. This is
        // the only step that sets y to 180, which the matching c step in MakeAnim_3 does not do.
        Hair_Img.transform.localRotation = new Quaternion(0f, 180f, 0f, 0f);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_c");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_2", 0.5f);
    }

    public void MakeAnim_2()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_d");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_d");
        Invoke("MakeAnim_3", 0.5f);
    }

    public void MakeAnim_3()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_c");
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_0", 0.5f);
    }

    /// <summary>
    /// Head-only counterpart of the loop above, with the same timing, while the Animator set in
    /// SetData drives Hair_Img.
    /// </summary>
    public void MakeAnim_0_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_b");
        Invoke("MakeAnim_1_head", 0.5f);
    }

    public void MakeAnim_1_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_2_head", 0.5f);
    }

    public void MakeAnim_2_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_d");
        Invoke("MakeAnim_3_head", 0.5f);
    }

    public void MakeAnim_3_head()
    {
        Hair_Img.transform.localRotation = new Quaternion(0f, 0f, 0f, 0f);
        Head_Img.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f18_c");
        Invoke("MakeAnim_0_head", 0.5f);
    }

    /// <summary>
    /// Plays the button sound, then routes by parent name. Dressroom cards fill a producer slot,
    /// and all other cards open the idol-selection panel.
    /// </summary>
    public void SelectHair()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (base.transform.parent.name != "pdu_dressroom_sc")
        {
            RealSelectHair();
        }
        if (base.transform.parent.name == "pdu_dressroom_sc")
        {
            SelectPdu();
        }
    }

    public void SelectPdu()
    {
        // Stores this hair's stats in the slot at SelectedPdu_N of pdu_dressroom's static arrays.
        pdu_dressroom.spHair_Cool_p[pdu_dressroom.SelectedPdu_N] = int.Parse(cool);
        pdu_dressroom.spHair_Cute_p[pdu_dressroom.SelectedPdu_N] = int.Parse(cute);
        pdu_dressroom.spHair_Pretty_p[pdu_dressroom.SelectedPdu_N] = int.Parse(pretty);
        pdu_dressroom.spHair_Sexy_p[pdu_dressroom.SelectedPdu_N] = int.Parse(sexy);
        // SetData runs after the stats are stored but before SpHairID is, so at that moment the
        // slot still holds the previous hair ID.
        _pdu_dressroom.SetData();
        pdu_dressroom.SpHairID[pdu_dressroom.SelectedPdu_N] = hair_ID;
        if (hair_ID.Length > 0)
        {
            // Sh_co_3 and Sh_p_3 are the only IDs here shown through an Animator controller. Every
            // other non-empty ID disables the Animator and shows the still _b sprite.
            if (hair_ID == "Sh_co_3" || hair_ID == "Sh_p_3")
            {
                _pdu_dressroom.SpHair[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().enabled = true;
                _pdu_dressroom.SpHair[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + hair_ID);
            }
            if (hair_ID != "Sh_co_3" && hair_ID != "Sh_p_3")
            {
                _pdu_dressroom.SpHair[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().enabled = false;
                _pdu_dressroom.SpHair[pdu_dressroom.SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + hair_ID + "_b");
            }
        }
        else
        {
            // An empty hair ID clears the slot to the transparent sprite.
            _pdu_dressroom.SpHair[pdu_dressroom.SelectedPdu_N].GetComponent<Animator>().enabled = false;
            _pdu_dressroom.SpHair[pdu_dressroom.SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }

    public void RealSelectHair()
    {
        WearingHairIdolN = null;
        // Hair_Numbers is static and may hold another card's number, so it is taken again from
        // this card's name before the stats are reloaded.
        Hair_Numbers = Hair_NameSp[2];
        cool = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_cool");
        cute = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_cute");
        pretty = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_pretty");
        sexy = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_sexy");
        hair_ID = PlayerPrefs.GetString("SHair_N_" + Hair_Numbers + "_HairID");
        Hair_cool = cool;
        Hair_cute = cute;
        Hair_pretty = pretty;
        Hair_sexy = sexy;
        // Reset before the scan, and set again only if some member wears this hair.
        Inventory_member.AlreadyWearHair = false;
        int num = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // The parent must be named Parent or proParent, because only these branches assign
        // _Inventory and NumofNowIdol, which the code below uses. The office uses the group size;
        // producing uses NumofProduce.
        if (base.gameObject.transform.parent.name == "Parent")
        {
            NumofNowIdol = num;
            _Inventory = GameObject.Find("INVENTORY(Clone)").GetComponent<Inventory>();
            Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
        }
        if (base.gameObject.transform.parent.name == "proParent")
        {
            _Inventory = GameObject.Find("proINVENTORY").GetComponent<Inventory>();
            NumofNowIdol = ProducingIdol_controll.NumofProduce;
            _ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
            Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel";
        }
        _Inventory.Inven_SelectIdol_Panel.SetActive(true);
        _Inventory.SetResetBtnText();
        Inventory.SelectedSpHair_ID = hair_ID;
        // InvenIdols and the member-number array must each have at least NumofNowIdol entries. A
        // wearer gets the Check_sp[1] sprite and the red line, and the others get the default box.
        // If several members match, WearingHairIdolN ends as the last index.
        for (int i = 0; i < NumofNowIdol; i++)
        {
            if (base.gameObject.transform.parent.name == "Parent")
            {
                MemberHairNum = PlayerPrefs.GetString("IdolSpHair" + setIdolsinOffice.Idol_Numbers[i]);
            }
            if (base.gameObject.transform.parent.name == "proParent")
            {
                MemberHairNum = PlayerPrefs.GetString("IdolSpHair" + _ProducingIdol_controll.ProduceIdolNumbers[i]);
            }
            if (hair_ID == MemberHairNum)
            {
                _Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check.sprite = _Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check_sp[1];
                _Inventory.InvenIdols[i].GetComponent<Inventory_member>().RedLine.SetActive(value: true);
                Inventory_member.AlreadyWearHair = true;
                WearingHairIdolN = i.ToString();
            }
            else
            {
                _Inventory.InvenIdols[i].GetComponent<Inventory_member>().BasicCheckBox();
            }
        }
    }
}
