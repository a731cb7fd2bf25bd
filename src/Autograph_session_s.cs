/*
 * Runs a solo autograph session: it picks one idol from the group's member list, shows that idol's
 * head sprite, the cached settlement price and a fan bonus, and on a click puts the session into
 * the first free slot of the shared four-slot schedule. Awake picks the idol (or reloads the
 * earlier pick) before Start fills the texts, so SoloIdol_N is set before any click. The price and
 * idol number are cached in PlayerPrefs under keys that end in the current group number. Each
 * accepted click adds fan_result to schedule_controll.total_fan_buff and records code 22 and the
 * idol number for the chosen slot.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Autograph_session_s : MonoBehaviour
{
    /// <summary>
    /// ScheMade must be read before GetSoloIdolN, which uses it to choose between a new random pick
    /// and the saved one.
    /// </summary>
    public void Awake()
    {
        ScheMade = PlayerPrefs.GetInt ("Sche_Made_" + IdolGroup.NowGroup_N);
        GetSoloIdolN();
    }
    void Start()
    {
        GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

        // The key is built by concatenation, so group 2 reads "profit_N_Autograph_session_s_2". As
        // in the non-solo session, 0 means not yet computed.
        profit_N_Autograph_session_s = PlayerPrefs.GetInt ("profit_N_Autograph_session_s_" + IdolGroup.NowGroup_N);

        // The computed price is written back under the same key so it stays fixed on later visits.
        if (profit_N_Autograph_session_s == 0) {
            schedule_controll.profit_controll_2 ();  //정산가 계산
            
            profit_N_Autograph_session_s = schedule_controll.sche_profit_use; //세션 정산가에 재화 대입
            PlayerPrefs.SetInt ("profit_N_Autograph_session_s_" + IdolGroup.NowGroup_N, profit_N_Autograph_session_s);
        }

        profit_text.text = String.Format("{0:n0}{1}", profit_N_Autograph_session_s, text_controll.G_text); //세션 정산가 텍스트에 대입

        // fan_buff_controll runs before fan_buff is read. The value is kept in fan_result because
        // btn_choice adds it to the total later. A buff of 15 shows as "+15%".
        schedule_controll.fan_buff_controll ();
        fan_result = schedule_controll.fan_buff;
        fan_T_text.text = String.Format("+{0}%", fan_result);

        title_text.text = String.Format("{0}", text_controll.data[306][setting_controll.lang_int]);
        get_text.text = String.Format("{0}", text_controll.data[120][setting_controll.lang_int]); //획득
        choice_text.text = String.Format("{0}", text_controll.data[314][setting_controll.lang_int]); //선택
        fan_text.text = String.Format("{0}", text_controll.data[131][setting_controll.lang_int]);
    }


    /// <summary>
    /// Picks a new idol only when ScheMade is 0, and stores the pick under
    /// "Solo_Autograph_Numbers_" plus the group. Otherwise it reloads the stored pick so the same
    /// idol reappears. Either way it ends by loading the head sprite.
    /// </summary>
    public void  GetSoloIdolN()
    {
        if (ScheMade == 0) {
            // Ranks F and D always take the first list entry, whatever the list length.
            if (schedule_controll.GroupRank_str == "F")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            if (schedule_controll.GroupRank_str == "D")
            {
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[0]);
            }
            // Random.Range with int bounds excludes the upper bound, so (0, 2) yields 0 or 1.
            // Ranks C and B therefore pick from the first two entries even when three or more
            // exist.
            if (schedule_controll.GroupRank_str == "C")
            {
                // The list must hold at least one entry, and entries must parse as integers. A
                // rank string matching no branch leaves SoloIdol_N unchanged, and that value is
                // still saved below.
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "B")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // From rank A upward, (0, 3) picks from the first three entries once the list holds
            // three or more. A list of two still uses 0 or 1.
            if (schedule_controll.GroupRank_str == "A")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "S")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "SS")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            if (schedule_controll.GroupRank_str == "P")
            {
                if (schedule_controll.IDolNumberslist.Count == 1)
                {
                    i = 0;
                }
                if (schedule_controll.IDolNumberslist.Count == 2)
                {
                    i = UnityEngine.Random.Range(0, 2);
                }
                if (schedule_controll.IDolNumberslist.Count >= 3)
                {
                    i = UnityEngine.Random.Range(0, 3);
                }
                SoloIdol_N = int.Parse(schedule_controll.IDolNumberslist[i]);
            }
            // Saving here lets a later visit with ScheMade nonzero show the same idol instead of
            // rolling again.
            PlayerPrefs.SetInt("Solo_Autograph_Numbers_" + IdolGroup.NowGroup_N, SoloIdol_N);
        }
        else
        {
            SoloIdol_N = PlayerPrefs.GetInt("Solo_Autograph_Numbers_" + IdolGroup.NowGroup_N);
        }
        
        SetIdolHead();
    }
    
    /// <summary>
    /// Reads the idol's current hair ID, its basic hair ID from MainPlayerprefs.BCD_Basic_Hair
    /// indexed by idol number, and a separate NewHair ID. SetIdolHead compares the first two and
    /// uses the third.
    /// </summary>
    public void CheckHairCloID() {  // 아이돌 포지션 프리팹에 나와있는 옷으로 세션같은 정지 화면에서 옷을 바꿔주는 기능
        HairID = PlayerPrefs.GetString ("IdolHair" + SoloIdol_N);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SoloIdol_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + SoloIdol_N);
    }

    /// <summary>
    /// CheckHairCloID must run first so the comparison uses this idol's IDs. If the stored hair
    /// equals the basic one, the sprite comes from the trainee hair folder under the basic ID;
    /// otherwise it comes from the idol hair folder under NewHairID. Both add the "_b" suffix.
    /// </summary>
    public void SetIdolHead()
    {
        CheckHairCloID();

        // The two conditions are exact opposites, so exactly one of them loads a sprite.
        if (BasicHairID == HairID)
        {
            Idol_Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        if (BasicHairID != HairID)
        {
            Idol_Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }

    /// <summary>
    /// Re-enables the button only when the whole schedule is empty; btn_choice is what disables it.
    /// </summary>
    void FixedUpdate()
    {
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0) {
            btn.GetComponent<Button> ().enabled = true; //버튼기능 살려내기
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);  //밝게 만들기
        }
    }

    /// <summary>
    /// Fills the first slot whose code is 0 with code 22 and records which idol the solo session is
    /// for. Later slots are tried only when the earlier ones are taken.
    /// </summary>
    public void btn_choice()  //막대기 선택기능
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll>().btn_1 ();
        // The fan bonus is added only when a slot is free, so nothing accumulates when all four
        // slots are full and nothing is placed.
        if (schedule_controll.choice_N[0] == 0 || schedule_controll.choice_N[1] == 0 || schedule_controll.choice_N[2] == 0 || schedule_controll.choice_N[3] == 0) {
            schedule_controll.total_fan_buff += fan_result;
        }
        if (schedule_controll.choice_N[0] == 0) {
            schedule_controll.choice_N [0] = 22;
            // choice_N_Idol_N runs parallel to choice_N, so slot k's idol sits at index k of both
            // arrays.
            schedule_controll.choice_N_Idol_N [0] = SoloIdol_N;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            // The cached price goes into the same slot index of save_week_money and is persisted
            // under a key made from the slot and group, e.g. "save_week_money[0]_3".
            schedule_controll.save_week_money [0] = profit_N_Autograph_session_s;    //선택 재화 저장

            if (IdolGroup.NowGroup_N == 0){
                PlayerPrefs.SetInt ("save_week_money[0]_0", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 1){
                PlayerPrefs.SetInt ("save_week_money[0]_1", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 2){
                PlayerPrefs.SetInt ("save_week_money[0]_2", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 3){
                PlayerPrefs.SetInt ("save_week_money[0]_3", schedule_controll.save_week_money[0]);
            }
            if (IdolGroup.NowGroup_N == 4){
                PlayerPrefs.SetInt ("save_week_money[0]_4", schedule_controll.save_week_money[0]);
            }
        }
        else if (schedule_controll.choice_N[1] == 0) {
            schedule_controll.choice_N [1] = 22;
            schedule_controll.choice_N_Idol_N [1] = SoloIdol_N;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            schedule_controll.save_week_money [1] = profit_N_Autograph_session_s;

            if (IdolGroup.NowGroup_N == 0){
                PlayerPrefs.SetInt ("save_week_money[1]_0", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 1){
                PlayerPrefs.SetInt ("save_week_money[1]_1", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 2){
                PlayerPrefs.SetInt ("save_week_money[1]_2", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 3){
                PlayerPrefs.SetInt ("save_week_money[1]_3", schedule_controll.save_week_money[1]);
            }
            if (IdolGroup.NowGroup_N == 4){
                PlayerPrefs.SetInt ("save_week_money[1]_4", schedule_controll.save_week_money[1]);
            }
        }
        else if (schedule_controll.choice_N[2] == 0)
        {
            schedule_controll.choice_N [2] = 22;
            schedule_controll.choice_N_Idol_N [2] = SoloIdol_N;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            schedule_controll.save_week_money [2] = profit_N_Autograph_session_s;

            if (IdolGroup.NowGroup_N == 0){
                PlayerPrefs.SetInt ("save_week_money[2]_0", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 1){
                PlayerPrefs.SetInt ("save_week_money[2]_1", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 2){
                PlayerPrefs.SetInt ("save_week_money[2]_2", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 3){
                PlayerPrefs.SetInt ("save_week_money[2]_3", schedule_controll.save_week_money[2]);
            }
            if (IdolGroup.NowGroup_N == 4){
                PlayerPrefs.SetInt ("save_week_money[2]_4", schedule_controll.save_week_money[2]);
            }

            // During the tutorial, filling the third slot moves the guide arrow to a fixed local
            // position.
            if (Tutorial_controll.Tutorial_N == 0) {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676, -326, 0);
            }
        }
        else if (schedule_controll.choice_N[3] == 0)
        {
            schedule_controll.choice_N [3] = 22;
            schedule_controll.choice_N_Idol_N [3] = SoloIdol_N;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            schedule_controll.save_week_money [3] = profit_N_Autograph_session_s;

            if (IdolGroup.NowGroup_N == 0){
                PlayerPrefs.SetInt ("save_week_money[3]_0", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 1){
                PlayerPrefs.SetInt ("save_week_money[3]_1", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 2){
                PlayerPrefs.SetInt ("save_week_money[3]_2", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 3){
                PlayerPrefs.SetInt ("save_week_money[3]_3", schedule_controll.save_week_money[3]);
            }
            if (IdolGroup.NowGroup_N == 4){
                PlayerPrefs.SetInt ("save_week_money[3]_4", schedule_controll.save_week_money[3]);
            }

            // Filling the fourth slot advances the tutorial only at step 63, through the TUTORIAL
            // instance found by its clone name.
            if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 63) {
                GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ().NextBtn ();
            }
        }
    }
}
