/*
 * Each instance shows one owned clothing item in a list. The clothing number comes from the third
 * '/'-separated part of the object's name and is used to build the PlayerPrefs keys for four style
 * stats and a clothing ID. The entry cycles a four-frame preview animation with chained Invoke
 * calls, shows a primary and a secondary stat, and shows a check if a member of the current group
 * wears the item. Selecting it depends on the parent's name: under the dressroom it writes the
 * stats into the producer slot arrays; under the inventory parents it opens the idol picker and
 * marks which idols already wear it.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MyClo : MonoBehaviour
{
    public Text Type_1;

    public Text Type_2;

    public Text Type_1_t;

    public Text Type_2_t;

    public GameObject CloImg;

    public GameObject Leg1;

    public GameObject Leg2;

    public GameObject Arm1;

    public GameObject Arm2;

    /// <summary>
    /// Separator for the object name. With a name such as "x/y/7", Clo_NameSp[2] is "7"; a name
    /// with fewer than three parts makes Start throw.
    /// </summary>
    private char sp = '/';

    private string[] Clo_NameSp;

    /// <summary>
    /// Static, so every Start overwrites it and it holds the number of the most recently started
    /// entry. RealSelectClo resets it from this entry's own name before reading.
    /// </summary>
    public static string Clo_Numbers;

    private Inventory _Inventory;

    public GameObject Check;

    private pdu_dressroom _pdu_dressroom;

    private pdu_Inventory _pdu_Inventory;

    /// <summary>
    /// The four statics hold the stats of whichever entry last ran SetData or RealSelectClo, for
    /// other classes to read.
    /// </summary>
    public static string Clo_cool;

    public static string Clo_cute;

    public static string Clo_pretty;

    public static string Clo_sexy;

    private string cool;

    private string cute;

    private string pretty;

    private string sexy;

    private string clo_ID;

    private int NumofNowIdol;

    private string MemberCloNum;

    private ProducingIdol_controll _ProducingIdol_controll;

    private void Start()
    {
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        this.Clo_NameSp = base.gameObject.name.Split(new char[]
        {
            this.sp
        });
        MyClo.Clo_Numbers = this.Clo_NameSp[2];
        // The parent's name selects the mode; only dressroom entries look up the dressroom
        // components, which SelectPdu later uses.
        if (base.transform.parent.name == "pdu_dressroom_sc")
        {
            this._pdu_dressroom = GameObject.Find("pdu_dressroom").GetComponent<pdu_dressroom>();
            this._pdu_Inventory = GameObject.Find("pdu_dressroom").GetComponent<pdu_Inventory>();
        }
        this.FindImg();
    }

    public void FindImg()
    {
        // Keys take the form "Clo_N_<number>_cool". A missing key yields an empty string, which
        // later makes int.Parse throw. This method reads the static Clo_Numbers, so a call made
        // outside Start uses whichever entry set that value last.
        this.cool = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cool");
        this.cute = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cute");
        this.pretty = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_pretty");
        this.sexy = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_sexy");
        this.clo_ID = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_CloID");
        this.SetData();
        this.SetCheck();
    }

    /// <summary>
    /// The check stays hidden unless a member of the current group wears this item. Members are
    /// counted from "NumofIdols_&lt;group&gt;", and each member's clothing is read from
    /// "IdolClo&lt;member number&gt;". The loop stops at the first match; a group with zero members
    /// leaves the check hidden.
    /// </summary>
    public void SetCheck()
    {
        this.Check.SetActive(false);
        int @int = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        for (int i = 0; i < @int; i++)
        {
            string @string = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + i);
            string string2 = PlayerPrefs.GetString("IdolClo" + @string);
            if (string2 == this.clo_ID)
            {
                this.Check.SetActive(true);
                return;
            }
        }
    }

    public void SetData()
    {
        // Starts the endless preview loop before the stats are filled in.
        this.MakeAnim_0();
        MyClo.Clo_cool = this.cool;
        MyClo.Clo_cute = this.cute;
        MyClo.Clo_pretty = this.pretty;
        MyClo.Clo_sexy = this.sexy;
        this.Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
        this.Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
        // In the dressroom, the dressroom's chosen type replaces the inventory's, so the branches
        // below follow the dressroom's choice.
        if (base.transform.parent.name == "pdu_dressroom_sc")
        {
            Inventory.FirstType = pdu_Inventory.FirstType;
        }
        // The primary type code is "co", "ct", "p" or "s"; any other code leaves the labels
        // untouched. The secondary type is the last non-"0" stat checked. For example, with "co",
        // cute "0", pretty "120" and sexy "40", the result is Sexy and 40. If every other stat is
        // "0", Inventory.SecondType keeps the value from an earlier entry and Type_2_t is not
        // changed. "{0:n0}" adds group separators, so 1234 shows as "1,234" in cultures that use a
        // comma.
        if (Inventory.FirstType == "co")
        {
            this.Type_1.text = "Cool";
            this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.cool));
            if (this.cute != "0")
            {
                Inventory.SecondType = "Cute";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cute));
            }
            if (this.pretty != "0")
            {
                Inventory.SecondType = "Pretty";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
            }
            if (this.sexy != "0")
            {
                Inventory.SecondType = "Sexy";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
            }
            this.Type_2.text = Inventory.SecondType;
        }
        if (Inventory.FirstType == "ct")
        {
            this.Type_1.text = "Cute";
            this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.cute));
            if (this.cool != "0")
            {
                Inventory.SecondType = "Cool";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cool));
            }
            if (this.pretty != "0")
            {
                Inventory.SecondType = "Pretty";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
            }
            if (this.sexy != "0")
            {
                Inventory.SecondType = "Sexy";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
            }
            this.Type_2.text = Inventory.SecondType;
        }
        if (Inventory.FirstType == "p")
        {
            this.Type_1.text = "Pretty";
            this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
            if (this.cute != "0")
            {
                Inventory.SecondType = "Cute";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cute));
            }
            if (this.cool != "0")
            {
                Inventory.SecondType = "Cool";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cool));
            }
            if (this.sexy != "0")
            {
                Inventory.SecondType = "Sexy";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
            }
            this.Type_2.text = Inventory.SecondType;
        }
        if (Inventory.FirstType == "s")
        {
            this.Type_1.text = "Sexy";
            this.Type_1_t.text = string.Format("{0:n0}", int.Parse(this.sexy));
            if (this.cute != "0")
            {
                Inventory.SecondType = "Cute";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cute));
            }
            if (this.pretty != "0")
            {
                Inventory.SecondType = "Pretty";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.pretty));
            }
            if (this.cool != "0")
            {
                Inventory.SecondType = "Cool";
                this.Type_2_t.text = string.Format("{0:n0}", int.Parse(this.cool));
            }
            this.Type_2.text = Inventory.SecondType;
        }
    }

    /// <summary>
    /// Four frames of 0.5 s each (a/Front, b/Right, c/Front, b/Left) chain back to frame 0,
    /// repeating every 2 s until the object is destroyed or the invokes are cancelled.
    /// </summary>
    public void MakeAnim_0()
    {
        this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_a");
        base.GetComponent<Animator>().Play("Front");
        base.Invoke("MakeAnim_1", 0.5f);
    }

    public void MakeAnim_1()
    {
        this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_b");
        base.GetComponent<Animator>().Play("Right");
        base.Invoke("MakeAnim_2", 0.5f);
    }

    public void MakeAnim_2()
    {
        this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_c");
        base.GetComponent<Animator>().Play("Front");
        base.Invoke("MakeAnim_3", 0.5f);
    }

    public void MakeAnim_3()
    {
        this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_b");
        base.GetComponent<Animator>().Play("Left");
        base.Invoke("MakeAnim_0", 0.5f);
    }

    /// <summary>
    /// Outside the dressroom, while Tutorial_N is 0, selection works only at tutorial step 56 with
    /// TutorialClo false, and the tutorial arrow is moved. Once the tutorial number is non-zero,
    /// selection always proceeds.
    /// </summary>
    public void SelectClo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (base.transform.parent.name != "pdu_dressroom_sc")
        {
            if (Tutorial_controll.Tutorial_N == 0 && !Inventory.TutorialClo && TUTORIAL.Tuto_Step_N == 56)
            {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-603f, 166f, 0f);
                this.RealSelectClo();
            }
            if (Tutorial_controll.Tutorial_N != 0)
            {
                this.RealSelectClo();
            }
        }
        if (base.transform.parent.name == "pdu_dressroom_sc")
        {
            this.SelectPdu();
        }
    }

    /// <summary>
    /// Stores this item's stats in the selected producer slot. The dressroom's SetData runs before
    /// the slot's CloID and sprite are updated.
    /// </summary>
    public void SelectPdu()
    {
        pdu_dressroom.Clo_Cool_p[pdu_dressroom.SelectedPdu_N] = int.Parse(this.cool);
        pdu_dressroom.Clo_Cute_p[pdu_dressroom.SelectedPdu_N] = int.Parse(this.cute);
        pdu_dressroom.Clo_Pretty_p[pdu_dressroom.SelectedPdu_N] = int.Parse(this.pretty);
        pdu_dressroom.Clo_Sexy_p[pdu_dressroom.SelectedPdu_N] = int.Parse(this.sexy);
        this._pdu_dressroom.SetData();
        pdu_dressroom.CloID[pdu_dressroom.SelectedPdu_N] = this.clo_ID;
        this._pdu_dressroom.clo[pdu_dressroom.SelectedPdu_N].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_a");
        UnityEngine.Debug.Log("  pdu_dressroom.CloID[pdu_dressroom.SelectedPdu_N] " + pdu_dressroom.CloID[pdu_dressroom.SelectedPdu_N]);
    }

    /// <summary>
    /// The item is re-read from this entry's own name, and the shared statics are updated. A parent
    /// named "Parent" uses INVENTORY(Clone), the current group's member count and
    /// setIdolsinOffice.Idol_Numbers. "proParent" uses proINVENTORY, NumofProduce and the producing
    /// controller's idol numbers. Any other parent leaves _Inventory unset for the lines below.
    /// </summary>
    public void RealSelectClo()
    {
        Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
        MyClo.Clo_Numbers = this.Clo_NameSp[2];
        this.cool = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cool");
        this.cute = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_cute");
        this.pretty = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_pretty");
        this.sexy = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_sexy");
        this.clo_ID = PlayerPrefs.GetString("Clo_N_" + MyClo.Clo_Numbers + "_CloID");
        MyClo.Clo_cool = this.cool;
        MyClo.Clo_cute = this.cute;
        MyClo.Clo_pretty = this.pretty;
        MyClo.Clo_sexy = this.sexy;
        // Reset here and set again below if any listed idol already wears this item.
        Inventory_member.AlreadyWearClo = false;
        int @int = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (base.gameObject.transform.parent.name == "Parent")
        {
            this._Inventory = GameObject.Find("INVENTORY(Clone)").GetComponent<Inventory>();
            Main_controll.GameOBJ_name = "Inven_SelectIdol_panel";
            this.NumofNowIdol = @int;
        }
        if (base.gameObject.transform.parent.name == "proParent")
        {
            this._Inventory = GameObject.Find("proINVENTORY").GetComponent<Inventory>();
            Main_controll.GameOBJ_name = "pro_Inven_SelectIdol_panel";
            this._ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();
            this.NumofNowIdol = ProducingIdol_controll.NumofProduce;
        }
        this._Inventory.Inven_SelectIdol_Panel.SetActive(true);
        this._Inventory.SetResetBtnText();
        Inventory.SelectedClo_ID = this.clo_ID;
        // InvenIdols must hold at least NumofNowIdol entries. A matching idol gets check sprite 1,
        // a red line and its index added as a string to WearingCloIdolN. This method only adds to
        // that list and never clears it. Non-matching idols get the basic check box.
        for (int i = 0; i < this.NumofNowIdol; i++)
        {
            if (base.gameObject.transform.parent.name == "Parent")
            {
                this.MemberCloNum = PlayerPrefs.GetString("IdolClo" + setIdolsinOffice.Idol_Numbers[i]);
            }
            if (base.gameObject.transform.parent.name == "proParent")
            {
                this.MemberCloNum = PlayerPrefs.GetString("IdolClo" + this._ProducingIdol_controll.ProduceIdolNumbers[i]);
            }
            if (this.clo_ID == this.MemberCloNum)
            {
                this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check.sprite = this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().Check_sp[1];
                this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().RedLine.SetActive(true);
                Inventory_member.AlreadyWearClo = true;
                UnityEngine.Debug.Log("WearingCloIdolN" + i);
                Inventory.WearingCloIdolN.Add(i.ToString());
            }
            else
            {
                this._Inventory.InvenIdols[i].GetComponent<Inventory_member>().BasicCheckBox();
            }
        }
    }
}
