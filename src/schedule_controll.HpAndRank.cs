/*
 * Ranks the office's idols by fan count read from PlayerPrefs, loads their HP and hair thumbnails,
 * drains HP on a repeating half-second timer on the schedule screen, and maps a total rank value
 * to a letter grade and a matching number of group and solo slots. FindBestIdols builds
 * IDolNumberslist. GetHPFirst, SetIdolThumnails and HPBarSetting all index into that list, so it
 * must run first, and HPBarSetting drains the Idol_HP values that GetHPFirst loads. A choice_N
 * value below 20 for the current week shows every member; 20 or above shows one idol, found at
 * index i_solo.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Runtime.ConstrainedExecution;
using UnityEngine.Networking;
using UnityEngine.Events;


public partial class schedule_controll : MonoBehaviour {

/// <summary>
/// Sorts the fan totals in descending order, then walks that order and appends each idol whose fan
/// count matches. For example, fans A=500, B=900, C=500 sort to [900,500,500]: the first pass adds
/// B, the second adds A then C in office order, and the third adds nothing because Contains skips
/// numbers already listed.
/// </summary>
public void FindBestIdols() {

IDolfan_list = new List<long>();
IDolNumberslist = new List<string>();
IDolfan_list.Clear();
IDolNumberslist.Clear();
///////////////////////////////Idols Loop/////////////////////////////////////
for (int i = 0; i < NumofIdols; i++)
{
    string loop_IdolN = setIdolsinOffice.Idol_Numbers[i];

    // An unset key comes back as an empty string, which float.Parse rejects with an exception. The
    // value is truncated to long here and again in the matching loop, so both comparisons use the
    // same whole number.
    IdolFans_str = PlayerPrefs.GetString ("Char_N_" + loop_IdolN + "_fan");
    float FloatIdolFans = float.Parse (IdolFans_str);
    IdolFans = (long)(FloatIdolFans);

    IDolfan_list.Add (IdolFans);
}

IDolfan_list.Sort ();
IDolfan_list.Reverse ();


        // These are parallel arrays of each idol's number and raw fan string, in office order, so
        // the matching loop can map a fan value back to its number.
        numbers_ = new string[NumofIdols];
        IdolFans_ = new string[NumofIdols];

        for (int i = 0; i < NumofIdols; i++)
        {
            numbers_[i] = setIdolsinOffice.Idol_Numbers[i];
            IdolFans_[i] = PlayerPrefs.GetString("Char_N_" + numbers_[i] + "_fan");
        }


for(int i = 0; i<NumofIdols; i ++){
for (int j = 0; j < NumofIdols; j++)
{
    float FloatIdolFans = float.Parse (IdolFans_ [j]);

    if ((IDolfan_list[i]) == ((long)FloatIdolFans) && !(IDolNumberslist.Contains (numbers_ [j]))) {
        IDolNumberslist.Add (numbers_ [j]);
    }
}
}

IdolRanking = new string[IDolNumberslist.Count];

for (int i = 0; i < IDolNumberslist.Count; i++)
{
    IdolRanking[i] = IDolNumberslist[i];
}


// An unmade schedule clears the first month slot. Either an unmade schedule or a zero in that slot
// sends layout to rank_controll; otherwise rank_controll2 handles it.
if (Sche_Made_ == 0) {
sche_month_G[0] = 0;
}
if(sche_month_G [0] == 0 || Sche_Made_ == 0){ 
rank_controll ();
}else{
rank_controll2 ();
}
}

/// <summary>
/// Slot i of Idol_HP and Idol_HPMax belongs to the i-th ranked idol, the same order the thumbnails
/// use. This needs IDolNumberslist to hold at least NumofIdols entries.
/// </summary>
public void GetHPFirst() {
    IdolNumbers = new string[NumofIdols];
    Idol_HP = new float[NumofIdols];
    Idol_HPMax = new float[NumofIdols];

    for (int i = 0; i < NumofIdols; i++) {
        IdolNumbers [i] = IDolNumberslist [i];
        Idol_HP [i] = PlayerPrefs.GetFloat ("Me_Idol_HP_" + IDolNumberslist [i]);
        Idol_HPMax [i] = PlayerPrefs.GetFloat ("Me_Idol_HPmax_" + IDolNumberslist [i]);
    }

}



public void SetIdolThumnails(){
    // All ten slots are hidden first so a smaller roster does not leave earlier thumbnails
    // visible.
    for (int i = 0; i < 10; i++)
    {
        Idol_Thumnail[i].SetActive(false);
    }

    string IdolHairID;

    if(choice_N[what_week_int-1] < 20){
        // More than six members widens and shifts member_list. Otherwise scrolling is switched
        // off, if the scroll object exists.
        if (NumofIdols > 6)
        {
            member_list.GetComponent<RectTransform>().sizeDelta = new Vector2(1922.6f, 181.4f);
            member_list.GetComponent<RectTransform>().localPosition = new Vector3(326f, 0, 0);

        }
        else
        {
            if(GameObject.Find("member_scroll") == true){
                GameObject.Find("member_scroll").GetComponent<ScrollRect>().enabled = false;
            }
        }
        for (int i = 0; i < NumofIdols; i++)
        {
        Idol_Thumnail[i].SetActive(true);
        Idol_N = int.Parse(IDolNumberslist[i]);
        IdolHairID = PlayerPrefs.GetString("IdolHair" + Idol_N);
        BasicHairID = global::MainPlayerprefs.BCD_Basic_Hair[Idol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_N);

        // When the stored hair matches the base hair in BCD_Basic_Hair, the sprite comes from the
        // training hair folder; otherwise it loads the NewHair value from the idol hair folder.
        if (BasicHairID == IdolHairID)
        {
        Idol_Thumnail_img[i].sprite = UnityEngine.Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
        Idol_Thumnail_img[i].sprite = UnityEngine.Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
        }
    }
    if(choice_N[what_week_int-1] >= 20){
        Idol_Thumnail[0].SetActive(true);
        Idol_N = choice_N_Idol_N[what_week_int-1];
        // Finds the ranked index of the solo idol so HPBarSetting reads that idol's HP. If several
        // entries match, the last one wins; if none match, i_solo keeps its previous value.
        for (int i = 0; i < IDolNumberslist.Count; i++) {
            if (Idol_N == int.Parse(IDolNumberslist [i])) {
                i_solo = i;
            }
        }
        IdolHairID = PlayerPrefs.GetString("IdolHair" + Idol_N);
        BasicHairID = global::MainPlayerprefs.BCD_Basic_Hair[Idol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + Idol_N);

        if (BasicHairID == IdolHairID)
        {
        Idol_Thumnail_img[0].sprite = UnityEngine.Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
        Idol_Thumnail_img[0].sprite = UnityEngine.Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }

   // Cancelling first keeps repeated calls from stacking several timers that would each drain HP.
   CancelInvoke("HPBarSetting");
   Invoke("HPBarSetting", 0.5f);


}

/// <summary>
/// Runs once per tick. Fill is HP/HPMax, green at 30% or more, red below. An idol with HP above
/// zero then loses 0.2, or 0.14 when BUFF_HP is 1; any other BUFF_HP value drains nothing. With
/// HPMax 100 and HP 30.1, the bar is green at 0.301, and the next tick shows 29.9 in red. HP can
/// dip just below zero, such as 0.1 becoming -0.1, and then stays there.
/// </summary>
public void HPBarSetting(){
    GameObject PreF1 = GameObject.Find("pre_first_pitch_s(Clone)");
    GameObject PreAward = GameObject.Find("pre_award(Clone)");
    GameObject AwardNotifi = GameObject.Find("AWARD_NOTIFI(Clone)");
    GameObject PreFCount = GameObject.Find("pre_F_count_down_MC_s(Clone)");
    GameObject sche_idol_4 = GameObject.Find("sche_idol_4");
    if(choice_N[what_week_int-1] < 20){
    // AllMemberHP is rebuilt from zero on each tick and sums HP after this tick's drain.
    AllMemberHP = 0f;
    
    for (int i = 0; i < NumofIdols; i++) {
        Idol_Thumnail_bar[i].fillAmount = Idol_HP[i] / Idol_HPMax[i];

        if (Idol_HP [i] >= Idol_HPMax [i] * 0.3f) {
            Idol_Thumnail_bar [i].color = Color.green;
        }
        if (Idol_HP [i] < Idol_HPMax [i] * 0.3f) {
            Idol_Thumnail_bar [i].color = Color.red;
        }
        if(Idol_HP[i] > 0)

        {
            if (shop_controll.BUFF_HP == 0)
            {
                Idol_HP[i] -= 0.2f;
            }
            if (shop_controll.BUFF_HP == 1)
            {
                Idol_HP[i] -= 0.14f;
            }

        }
        // Once HP reaches zero, the thumbnail turns gray and the member's animator is swapped.
        // This repeats on every later tick.
        if (Idol_HP [i] <= 0f) {

        Idol_Thumnail_img [i].color = Color.gray;
        GameObject.Find("sche_idol_1/" + IDolNumberslist[i]).GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_9");
        }
        AllMemberHP += Idol_HP [i];
    }

    }
    if(choice_N[what_week_int-1] >= 20){

    Idol_Thumnail_bar[0].fillAmount = Idol_HP[i_solo] / Idol_HPMax[i_solo];

    if (Idol_HP[i_solo]  >= Idol_HPMax[i_solo] * 0.3f) {
        Idol_Thumnail_bar[0].color = Color.green;
    }
    if (Idol_HP[i_solo]  < Idol_HPMax[i_solo] * 0.3f) {
        Idol_Thumnail_bar[0].color = Color.red;
    }

    if(Idol_HP[i_solo] > 0)
    {
         if (shop_controll.BUFF_HP == 0)
         {
            Idol_HP[i_solo] -= 0.2f;
         }
         if (shop_controll.BUFF_HP == 1)
         {
            Idol_HP[i_solo] -= 0.14f;
         }

    }
    if (Idol_HP[i_solo] <= 0) {
        Idol_Thumnail_img[0].color = Color.gray;

    // In solo mode, sche_idol_4 is switched while the first-pitch object exists. Otherwise the
    // member under sche_idol_1 changes only when no award, notification or countdown object is
    // present.
    if (PreF1 == true)
    {
    sche_idol_4.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_9");
    }else
    if (PreAward == false && AwardNotifi == false && PreFCount == false)
    {
    GameObject.Find("sche_idol_1/" + IDolNumberslist[i_solo]).GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("schedule/Animation/sche_idol_9");

    }

    }

    }
    // Scheduling the next tick at the end makes this a loop every 0.5 seconds, which continues
    // until CancelInvokeHP or SetIdolThumnails cancels it.
    InvokeMinusHP ();

}

public void InvokeMinusHP(){

Invoke("HPBarSetting", 0.5f);
}
public void CancelInvokeHP(){

CancelInvoke("HPBarSetting");
}


/// <summary>
/// Bands are half-open, so 45,000 falls in [30000, 200000) and gives "C". A negative value matches
/// no band and leaves GroupRank_str unchanged. The grade is also published to Event.EventGroupRank.
/// </summary>
public void SetRank() {

if (test_tatal_rank >= 0 && test_tatal_rank < 1000)
{
    GroupRank_str = "F";
}
if (test_tatal_rank >= 1000 && test_tatal_rank < 30000)
{
    GroupRank_str = "D";
}
if (test_tatal_rank >= 30000 && test_tatal_rank < 200000)
{
    GroupRank_str = "C";
}
if (test_tatal_rank >= 200000 && test_tatal_rank < 3000000)
{
    GroupRank_str = "B";
}
if (test_tatal_rank >= 3000000 && test_tatal_rank < 20000000)
{
    GroupRank_str = "A";
}
if (test_tatal_rank >= 20000000 && test_tatal_rank < 200000000)
{
    GroupRank_str = "S";
}
if (test_tatal_rank >= 200000000 && test_tatal_rank < 2000000000)
{
    GroupRank_str = "SS";
}
if (test_tatal_rank >= 2000000000)
{
    GroupRank_str = "P";
}
global::Event.EventGroupRank = GroupRank_str;
}


/// <summary>
/// Uses the same band edges as SetRank. Each band sizes Group_list, sets the group and solo slot
/// counts, and fills that many G and S slots. For example, 250,000 gives 5 groups and 3 solos. The
/// two highest bands share one layout, and the top band adds the fourth solo slot only in month 12.
/// </summary>
public void rank_controll(){

SetRank ();

if (0 <= test_tatal_rank && test_tatal_rank < 1000) {
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1253f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, 0, 0);


group_N_int = 2;
solo_N_int = 2;



G_1_controll();
G_2_controll();

S_1_controll();
S_2_controll();
}
if (1000 <= test_tatal_rank && test_tatal_rank < 30000) {
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1253f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, 0, 0);
group_N_int = 3;
solo_N_int = 2;


G_1_controll();
G_2_controll();
G_3_controll();

S_1_controll();
S_2_controll();
}
if (30000 <= test_tatal_rank && test_tatal_rank < 200000) {
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1566.1f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -122.65f, 0);
group_N_int = 4;
solo_N_int = 2;


G_1_controll();
G_2_controll();
G_3_controll();
G_4_controll();

S_1_controll();
S_2_controll();
}
if (200000 <= test_tatal_rank && test_tatal_rank < 3000000) {
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 1947.9f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -348.8f, 0);
group_N_int = 5;
solo_N_int = 3;


G_1_controll();
G_2_controll();
G_3_controll();
G_4_controll();
G_5_controll();

S_1_controll();
S_2_controll();
S_3_controll();
}
if (3000000 <= test_tatal_rank && test_tatal_rank < 20000000) {
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 2343.9f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -511.9f, 0);
group_N_int = 6;
solo_N_int = 3;


G_1_controll();
G_2_controll();
G_3_controll();
G_4_controll();
G_5_controll();
G_6_controll();

S_1_controll();
S_2_controll();
S_3_controll();
}
if (20000000 <= test_tatal_rank && test_tatal_rank < 200000000) {
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 2749.7f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -714.8f, 0);
group_N_int = 7;
solo_N_int = 3;
solo_N_int = 3;


G_1_controll();
G_2_controll();
G_3_controll();
G_4_controll();
G_5_controll();
G_6_controll();
G_7_controll();

S_1_controll();
S_2_controll();
S_3_controll();
S_4_controll();
}
if(test_tatal_rank >= 200000000){
        GameObject.Find("Group_list").GetComponent<RectTransform>().sizeDelta = new Vector2(1732.9f, 2749.7f);
    GameObject.Find("Group_list").GetComponent<RectTransform>().localPosition = new Vector3(-1.5f, -714.8f, 0);
group_N_int = 7;
solo_N_int = 3;


G_1_controll();
G_2_controll();
G_3_controll();
G_4_controll();
G_5_controll();
G_6_controll();
G_7_controll();

S_1_controll();
S_2_controll();
S_3_controll();
if(date_controll.month == 12){
S_4_controll();
}
}

// Runs even when no band matched: the group panel is drawn on top, and the schedule is marked as
// made.
panel_group.transform.SetAsLastSibling();

Set_Sche_Made();
}


/// <summary>
/// Does the same closing steps as rank_controll without building any slots.
/// </summary>
public void SoloSetFalse(){
panel_group.transform.SetAsLastSibling();
Set_Sche_Made();
}


/// <summary>
/// The flag is keyed by IdolGroup.NowGroup_N, so each group keeps its own made state.
/// </summary>
public void Set_Sche_Made(){
PlayerPrefs.SetInt("Sche_Made_" + IdolGroup.NowGroup_N, 1);
}
}
