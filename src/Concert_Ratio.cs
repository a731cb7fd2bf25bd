/*
 * Shows the result screen after a concert for the current group. Start loads the language and
 * group name, then SetData and SetImage run in that order. SetData turns
 * concert_controll.idol_ratio into a passion change for every performing member, saves it and
 * fills the result and leader texts. SetImage draws the group leader's hair and outfit from
 * PlayerPrefs. Exit_Btn is the close handler: it may start one follow-up event, clears the stored
 * concert line-up, may spawn a reward popup, and then destroys the screen.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class CONCERT_RATIO : MonoBehaviour {
    public Text Content;
    public Text LeaderTalk;
    string GroupName;
    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    public Image SpClo;
    public GameObject tears;

    /// <summary>
    /// Holds the change applied to the last member processed. The ratio is the same for every
    /// member, so the result text can show this one value after the loop.
    /// </summary>
    float PlusPassion;
    float ResultPassion;

    string BasicHairID;
    string BasicCloID;

    string NewHairID;
    string NewCloID;

    string LeaderN;
    float IdolPassion;

    Event_controller _Event_controller;

    // Use this for initialization
    void Start () {
        // The language index must be set before any text_controll.data lookup in SetData, because
        // every text row is indexed by it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        GroupName = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        SetData();
        SetImage();
    }
	
	public void SetData() {
        // Reads ConcertMember[i] for i below member_N, so the list must hold at least member_N
        // entries when this runs.
        for (int i = 0; i < concert_controll.member_N; i++) {
            float Passion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i]);

            // Ratios 0 to 5 give +10 down to 0 in steps of 2. Ratios 6 to 10 give -10 down to -50
            // in steps of 10. Ratio 11 gives -100 and also halves fan points.
            if (concert_controll.idol_ratio == 0) { PlusPassion = 10f; }
            if (concert_controll.idol_ratio == 1) { PlusPassion = 8f; }
            if (concert_controll.idol_ratio == 2) { PlusPassion = 6f; }
            if (concert_controll.idol_ratio == 3) { PlusPassion = 4f; }
            if (concert_controll.idol_ratio == 4) { PlusPassion = 2f; }
            if (concert_controll.idol_ratio == 5) { PlusPassion = 0f; }

            if (concert_controll.idol_ratio == 6) { PlusPassion = -10f; }
            if (concert_controll.idol_ratio == 7) { PlusPassion = -20f; }
            if (concert_controll.idol_ratio == 8) { PlusPassion = -30f; }
            if (concert_controll.idol_ratio == 9) { PlusPassion = -40f; }
            if (concert_controll.idol_ratio == 10) { PlusPassion = -50f; }

            if (concert_controll.idol_ratio == 11) {
                string CharacterDataFanPoint = PlayerPrefs.GetString("Char_N_" + Concert.ConcertMember[i] + "_fan");
                // The stored fan value must parse as a float. For example, "300" becomes 150 and
                // is written back as a string.
                float CalFanPoint = float.Parse(CharacterDataFanPoint) * 0.5f;
                PlayerPrefs.SetString("Char_N_" + Concert.ConcertMember[i] + "_fan", CalFanPoint.ToString());
                PlusPassion = -100f;
            }

            // The result is clamped to 0..100. For example, passion 95 at ratio 0 gives 105 and is
            // stored as 100, while passion 30 at ratio 9 gives -10 and is stored as 0.
            ResultPassion = Passion + PlusPassion;
            if (ResultPassion > 100) { ResultPassion = 100; }
            if (ResultPassion < 0) { ResultPassion = 0; }
            PlayerPrefs.SetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i], ResultPassion);
        }
        // A plus sign is added only for gains; negative values already print their own minus.
        // Ratio 5 (a change of 0) takes the else branch with text row 863.
        if(concert_controll.idol_ratio != 11) {
            if(PlusPassion > 0) {
                Content.text = string.Format("{0}{1}\n{2} +{3}", GroupName, (string)text_controll.data[889][setting_controll.lang_int], (string)text_controll.data[138][setting_controll.lang_int], PlusPassion);
            } else {
                Content.text = string.Format("{0}{1}\n{2} {3}", GroupName, (string)text_controll.data[863][setting_controll.lang_int], (string)text_controll.data[138][setting_controll.lang_int], PlusPassion);
            }
        }
        // Ratio 11 uses the loss message plus a second line for the group, ending with a fixed
        // "-50%" for the fan cut.
        if (concert_controll.idol_ratio == 11) {
            Content.text = string.Format("{0}{1}\n{2} {3}\n{4}{5}\n{6} -50%", GroupName, (string)text_controll.data[863][setting_controll.lang_int], (string)text_controll.data[138][setting_controll.lang_int], PlusPassion, GroupName, (string)text_controll.data[860][setting_controll.lang_int], (string)text_controll.data[131][setting_controll.lang_int]);
        }

        // Range with integer bounds excludes the maximum, so this is 0 or 1 and picks one of two
        // adjacent lines. Ratio r from 0 to 4 uses row 1399+2r, and ratio r from 6 to 11 uses
        // 1409+2(r-6).
        int RandomTalk = UnityEngine.Random.Range(0, 2);
        Debug.LogFormat("RandomTalk == {0}", RandomTalk);
        if (concert_controll.idol_ratio == 0) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1399 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(false);
        }
        if (concert_controll.idol_ratio == 1) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1401 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(false);
        }
        if (concert_controll.idol_ratio == 2) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1403 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(false);
        }
        if (concert_controll.idol_ratio == 3) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1405 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(false);
        }
        if (concert_controll.idol_ratio == 4) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1407 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(false);
        }
        // Ratio 5 has no branch here, so its leader text and the tears object keep whatever state
        // the scene already had.
        if (concert_controll.idol_ratio == 6) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1409 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(false);
        }
        // Tears are shown only for ratio 7 and above, where the change is -20 or worse.
        if (concert_controll.idol_ratio == 7) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1411 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(true);
        }
        if (concert_controll.idol_ratio == 8) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1413 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(true);
        }
        if (concert_controll.idol_ratio == 9) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1415 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(true);
        }
        if (concert_controll.idol_ratio == 10) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1417 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(true);
        }
        if (concert_controll.idol_ratio == 11) {
            LeaderTalk.text = string.Format("{0}", (string)text_controll.data[1419 + RandomTalk][setting_controll.lang_int]);
            tears.SetActive(true);
        }
    }

    public void SetImage() {
        // The key joins "Leader_N" and the group number with no separator. An empty value falls
        // back to the first concert member.
        LeaderN = PlayerPrefs.GetString("Leader_N" + IdolGroup.NowGroup_N);
        if (string.IsNullOrEmpty(LeaderN)) { LeaderN = Concert.ConcertMember[0]; }

        Debug.Log("LEADER" + LeaderN);
        string BasicHairCode = PlayerPrefs.GetString("IdolHair" + LeaderN);
        string BasicCloCode = PlayerPrefs.GetString("IdolClo" + LeaderN);
        string BasicSpHairCode = PlayerPrefs.GetString("IdolSpHair" + LeaderN, null);
        string BasicSpCloCode = PlayerPrefs.GetString("IdolSpClo" + LeaderN, null);

        // LeaderN must parse as an int that is a valid index into the basic hair and clothes
        // tables.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(LeaderN)];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(LeaderN)];

        NewHairID = PlayerPrefs.GetString("NewHair" + LeaderN);
        NewCloID = PlayerPrefs.GetString("NewClo" + LeaderN);

        // If the saved hair code still matches the leader's basic ID, the training sprite is used;
        // otherwise the sprite comes from the idol folder under NewHairID. Hair uses the "_b"
        // suffix.
        if (BasicHairID == BasicHairCode) {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        } else {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        // Clothes follow the same basic-or-new rule. The body uses "_a", and both legs share the
        // "_d" sprite.
        if (BasicCloID == BasicCloCode) {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        } else {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }

        //Hair BACK
        if (BasicSpHairCode.Length > 0) {
            // These two hair codes are animated through a controller loaded by the same name.
            // Every other code gets a static sprite with the Animator disabled, so the animation
            // does not drive the image.
            if (BasicSpHairCode == "Sh_co_3" || BasicSpHairCode == "Sh_p_3") {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + BasicSpHairCode);
            }
            if (BasicSpHairCode != "Sh_co_3" && BasicSpHairCode != ("Sh_p_3")) {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + BasicSpHairCode + "_b");
            }
        } else {
            // With no special hair, a transparent sprite replaces anything left on the image.
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        //CLO
        if (BasicSpCloCode.Length > 0) {
            // Only this one clothes code is animated; any other non-empty code loads a static "_a"
            // sprite.
            if (BasicSpCloCode == "Sc_co_0") {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + BasicSpCloCode);
            } else {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + BasicSpCloCode + "_a");
            }
        } else {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }

    /// <summary>
    /// The slot loop runs on Count before Clear, so one slot key is blanked for each member that
    /// was in the list.
    /// </summary>
    public void ResetConcertData() {
        Debug.Log("ResetConcertData");
        PlayerPrefs.SetInt("member_N", 0);
        for (int i = 0; i < Concert.ConcertMember.Count; i++) {
            PlayerPrefs.SetString("ConcertMemberNumber" + i, null);
        }
        Concert.ConcertMember.Clear();
    }

    public void Exit_Btn() {
        // HP events go through this scene instance, while passion events are static calls.
        _Event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        // Step 105 of the tutorial (after the first concert's result) waits for this screen's close.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 105) { GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn(); }
        // Members are checked in list order, and the first event started ends the loop, so one
        // exit starts at most one event. If NowEvent is already true, no break happens and the
        // checks continue.
        for (int i = 0; i < Concert.ConcertMember.Count; i++) {
            //1. passion event.
            IdolPassion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + Concert.ConcertMember[i]);
            // Passion below 1 starts the zero-passion event, and passion from 1 to 20 starts the
            // low-passion event. The passion check runs before the HP check for the same member.
            if (IdolPassion <= 20) {
                if (IdolPassion < 1) {
                    if (Event_controller.NowEvent == false) {
                        Event.EventType = 0;
                        Event.YesOrNot = 0;
                        Event_controller.PassionZeroEvent();
                        break;
                    }
                } else {
                    if (Event_controller.NowEvent == false) {
                        Event.EventType = 0;
                        Event.YesOrNot = 0;
                        Event_controller.Passion20Event();
                        break;
                    }
                }
            }

            Debug.Log("BREAK TEST_CONCERT");
            //HP event
            Event_controller.EventHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + Concert.ConcertMember[i]);
            Event_controller.EventHPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + Concert.ConcertMember[i]);
            // The threshold is a tenth of max HP. For example, a max of 200 triggers at HP 20 or
            // less.
            if (Event_controller.EventHP <= Event_controller.EventHPmax * (1f / 10f)) {
                if (Event_controller.NowEvent == false) {
                    Event.EventIdol_Number = int.Parse(Concert.ConcertMember[i]);
                    _Event_controller.EventFromHP();
                    break;
                }
            }
        }
        // This must follow the event loop, which still reads ConcertMember.
        ResetConcertData();

        Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();

        // A counter from 1 to 6 spawns the reward popup and drops by one; 0 or values above 6 do
        // nothing. For example, a stored 3 spawns the popup and stores 2.
        int _RemainPDUDebut = PlayerPrefs.GetInt("Pdu_NowDebut");
        if (_RemainPDUDebut <= 6) {
            if (_RemainPDUDebut > 0) {
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_money_get");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_money_get")) as GameObject;
                Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
                // The popup takes the prefab's local position and scale after parenting, so it
                // sits under the panel as the prefab is laid out.
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                _RemainPDUDebut -= 1;
                PlayerPrefs.SetInt("Pdu_NowDebut", _RemainPDUDebut);
            }
        }

        // Destroyed last, after everything above has read its fields.
        Destroy(gameObject);
    }
}
