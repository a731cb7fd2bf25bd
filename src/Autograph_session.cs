/*
 * Works out a session's settlement price, shows it with localized labels, and lets the player
 * place the session into the first free slot of a four-slot weekly schedule held in
 * schedule_controll. Start loads the price cached for the current group (0–4) from PlayerPrefs, or
 * computes and caches it when the stored value is 0. btn_choice writes the slot code, money and
 * experience into the shared schedule_controll arrays and persists the money per group.
 * FixedUpdate only re-enables the button, and only once all four slots are empty again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Autograph_session : MonoBehaviour
{ 
    /// <summary>
    /// CustomProcess_2 runs first, before any text_controll.data row is read for the labels further
    /// down.
    /// </summary>
    void Start()
    {
        GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();

        // Each branch reads a key with the group number as suffix. A group number outside 0–4
        // matches no branch, so the field keeps whatever value it already held.
        if (IdolGroup.NowGroup_N == 0){
            profit_N_Autofragh_seccion = PlayerPrefs.GetInt("profit_N_Autofragh_seccion_0");
        }
        if (IdolGroup.NowGroup_N == 1){
            profit_N_Autofragh_seccion = PlayerPrefs.GetInt("profit_N_Autofragh_seccion_1");
        }
        if (IdolGroup.NowGroup_N == 2){
            profit_N_Autofragh_seccion = PlayerPrefs.GetInt("profit_N_Autofragh_seccion_2");
        }
        if (IdolGroup.NowGroup_N == 3){
            profit_N_Autofragh_seccion = PlayerPrefs.GetInt("profit_N_Autofragh_seccion_3");
        }
        if (IdolGroup.NowGroup_N == 4){
            profit_N_Autofragh_seccion = PlayerPrefs.GetInt("profit_N_Autofragh_seccion_4");
        }

        // A stored 0 means the price was not yet computed. profit_controll_2 runs before
        // sche_profit_use is read, and the result is saved under the same per-group key so later
        // Starts reuse it. A price that really is 0 would be computed again on every Start.
        if (profit_N_Autofragh_seccion == 0) {
            schedule_controll.profit_controll_2 ();  //정산가 계산
            
            profit_N_Autofragh_seccion = schedule_controll.sche_profit_use; //세션 정산가에 재화 대입
            if (IdolGroup.NowGroup_N == 0){
                PlayerPrefs.SetInt ("profit_N_Autofragh_seccion_0", profit_N_Autofragh_seccion);
            }        
            if (IdolGroup.NowGroup_N == 1){
                PlayerPrefs.SetInt ("profit_N_Autofragh_seccion_1", profit_N_Autofragh_seccion);
            }
            if (IdolGroup.NowGroup_N == 2){
                PlayerPrefs.SetInt ("profit_N_Autofragh_seccion_2", profit_N_Autofragh_seccion);
            }
            if (IdolGroup.NowGroup_N == 3){
                PlayerPrefs.SetInt ("profit_N_Autofragh_seccion_3", profit_N_Autofragh_seccion);
            }
            if (IdolGroup.NowGroup_N == 4){
                PlayerPrefs.SetInt ("profit_N_Autofragh_seccion_4", profit_N_Autofragh_seccion);
            }
        }

        // The n0 format adds group separators and no decimals, so 12500 shows as "12,500" (in a
        // culture that uses commas) followed by the G_text suffix.
        profit_text.text = String.Format("{0:n0}{1}", profit_N_Autofragh_seccion, text_controll.G_text); //세션 정산가 텍스트에 대입

        // Rows of text_controll.data are picked by fixed indices, and columns by
        // setting_controll.lang_int, the selected language.
        title_text.text = String.Format("{0}", text_controll.data[306][setting_controll.lang_int]);
        get_text.text = String.Format("{0}", text_controll.data[120][setting_controll.lang_int]); //획득
        choice_text.text = String.Format("{0}", text_controll.data[314][setting_controll.lang_int]); //선택
    }

    /// <summary>
    /// Polls every physics step. It never disables anything; the button goes dark only in
    /// btn_choice and lights again once the schedule is fully cleared.
    /// </summary>
    void FixedUpdate()
    {
        if (schedule_controll.choice_N[0] == 0 && schedule_controll.choice_N[1] == 0 && schedule_controll.choice_N[2] == 0 && schedule_controll.choice_N[3] == 0) {
            btn.GetComponent<Button> ().enabled = true; //버튼기능 살려내기
            btn.GetComponent<Image>().color = new Color32(255, 255, 255, 255);  //밝게 만들기
        }
    }

    /// <summary>
    /// Slots are tried in order 0, 1, 2, 3, and only the first slot whose code is 0 is filled, with
    /// code 4. If all four are taken, only the click sound plays.
    /// </summary>
    public void btn_choice()  //막대기 선택기능
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll>().btn_1 ();

        if (schedule_controll.choice_N[0] == 0) {
            schedule_controll.choice_N [0] = 4;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            // Every slot branch records the same cached price. Experience is stored one above
            // EXP_lv, so EXP_lv 2 gives 3. Only the money is written to PlayerPrefs here.
            schedule_controll.save_week_money [0] = profit_N_Autofragh_seccion;    //선택 재화 저장

            schedule_controll.save_week_exp [0] = EXP_lv + 1;

            // Keys combine the slot and group, so slot 0 in group 3 becomes
            // "save_week_money[0]_3".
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

            // During the tutorial, placing the session in the first slot moves the guide arrow to
            // a fixed local position.
            if (Tutorial_controll.Tutorial_N == 0) {
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(676, -326, 0);
            }
        }
        else if (schedule_controll.choice_N[1] == 0) {
            schedule_controll.choice_N [1] = 4;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            schedule_controll.save_week_money [1] = profit_N_Autofragh_seccion;

            schedule_controll.save_week_exp [1] = EXP_lv + 1;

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

            // Filling the second slot advances the tutorial only at step 61. The TUTORIAL
            // component is looked up by its instantiated name "TUTORIAL(Clone)".
            if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 61) {
                GameObject.Find ("TUTORIAL(Clone)").GetComponent<TUTORIAL> ().NextBtn ();
            }
        }
        else if (schedule_controll.choice_N[2] == 0) {
            schedule_controll.choice_N [2] = 4;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            schedule_controll.save_week_money [2] = profit_N_Autofragh_seccion;

            schedule_controll.save_week_exp [2] = EXP_lv + 1;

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
        }
        else if (schedule_controll.choice_N[3] == 0) {
            schedule_controll.choice_N [3] = 4;
            btn.GetComponent<Button> ().enabled = false; //버튼기능 끄기
            btn.GetComponent<Image>().color = new Color32(130, 130, 130, 255);  //어둡게 만들기

            schedule_controll.save_week_money [3] = profit_N_Autofragh_seccion;

            schedule_controll.save_week_exp [3] = EXP_lv + 1;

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
        }
    }
}
