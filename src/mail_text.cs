/*
 * Drives the mail panel: on start it reloads the saved language and, unless NoAwards is set,
 * builds the list of unclaimed mail nodes from saved "Mail_<n>" flags and fills in localized
 * titles, info text and gem amounts. Node buttons set the shared SelectedMail_N and call
 * SetInfoContent. GetAwards pays out the selected mail, saves its flag as claimed, clears the list
 * and rescans the flags to set NoAwards. It then either shows the empty-mail text or asks
 * Main_controll to reopen mail and destroys this panel.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class mail_text : MonoBehaviour
{
    void Start()
    {
        // The saved language string is the second index into text_controll.data for every
        // localized string below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int"); //폰트 대입

        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        Main_controll.GameOBJ_name = gameObject.name; //현재 활성 오브젝트 이름
        Tq_main_reward_Times = PlayerPrefs.GetInt("Tq_main_reward_Times", 0);  //0 : 첫 생성 상태 / 1 : 다운 후 상태 유지
        // With unclaimed mail, change_lang fills slot 0 before SetInfoContent reads it; with none,
        // fixed empty-mail text and a dash replace the details.
        if (!NoAwards)
        {
            SetMails();
            mail2_text.text = string.Format("{0}", text_controll.data[118][setting_controll.lang_int]);
            get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
            change_lang();
            SetInfoContent();
        }
        if (NoAwards)
        {
            mail2_text.text = string.Format("{0}", text_controll.data[118][setting_controll.lang_int]);
            get_text.text = string.Format("{0}", text_controll.data[120][setting_controll.lang_int]);
            info_t.text = string.Format("{0}", text_controll.data[1224][setting_controll.lang_int]); //노우메일 텍스트
            Gem_t.text = string.Format("-");
        }

    }

    public void change_lang()
    {
        Info_content[0] = string.Format("{0}", text_controll.data[1222][setting_controll.lang_int]);
        mail_TitleT[0] = string.Format("{0}", text_controll.data[1223][setting_controll.lang_int]);

        // Slot 0 pays 200 gems.
        GemAmount[0] = 200;
    }

    public void SetInfoContent()
    {
        info_t.text = string.Format("{0}", Info_content[SelectedMail_N]);
        // The n0 format adds group separators and no decimals, so 1200 shows as "1,200" under a
        // comma-grouping culture.
        Gem_t.text = string.Format("{0:n0}", GemAmount[SelectedMail_N]);
    }


    public void SetMails()
    {
        // InstantTimes counts the nodes placed so far and sets each new node's vertical offset.
        InstantTimes = 0;
        int StartMail_0 = PlayerPrefs.GetInt("Mail_0", 0); //미션 다운 잉여 젬
        int StartMail_1 = PlayerPrefs.GetInt("Mail_1", 0); //신규출시 안내
        int StartMail_2 = PlayerPrefs.GetInt("Mail_2", 0); //태블릿 안내
        int StartMail_3 = PlayerPrefs.GetInt("Mail_3", 0); //복귀자 이벤트 시작안내
        int StartMail_4 = PlayerPrefs.GetInt("Mail_4", 0); //버전 업데이트 안내
        int StartMail_5 = PlayerPrefs.GetInt("Mail_5", 0); //타임어택 홍보 그랑프리
        int StartMail_6 = PlayerPrefs.GetInt("Mail_6", 0); //랭킹 보상안내
        int StartMail_7 = PlayerPrefs.GetInt("Mail_7", 0); //복귀자 이벤트 승급 안내
        int StartMail_8 = PlayerPrefs.GetInt("Mail_8", 0); //복귀자 이벤트 강화
        int StartMail_9 = PlayerPrefs.GetInt("Mail_9", 0); //이벤트 스텝 안내
        int StartMail_10 = PlayerPrefs.GetInt("Mail_10", 0); //이벤트 스텝 보상 안내
        int StartMail_11 = PlayerPrefs.GetInt("Mail_11", 0); //이벤트 스텝 보상 안내_2
        int StartMail_12 = PlayerPrefs.GetInt("Mail_12", 0); //이벤트 스텝 보상 안내_3
        int StartMail_13 = PlayerPrefs.GetInt("Mail_13", 0); //이벤트 스텝 보상 안내_4
        int StartMail_14 = PlayerPrefs.GetInt("Mail_14", 0); //이벤트 스텝 보상 안내_5
        int StartMail_15 = PlayerPrefs.GetInt("Mail_15", 0); //이벤트 스텝 보상 안내_6
        int StartMail_16 = PlayerPrefs.GetInt("Mail_16", 0); //서베이
        int StartMail_17 = PlayerPrefs.GetInt("Mail_17", 0); //랭커이벤트 인원 집계안내
        int StartMail_18 = PlayerPrefs.GetInt("Mail_18", 0); //op태블릿 유저에게 br 관련 공지 안내 20180803
        int StartMail_19 = PlayerPrefs.GetInt("Mail_19", 0);
        int StartMail_20 = PlayerPrefs.GetInt("Mail_20", 0);
        int StartMail_21 = PlayerPrefs.GetInt("Mail_21", 0);
        int StartMail_22 = PlayerPrefs.GetInt("Mail_22", 0);
        int StartMail_23 = PlayerPrefs.GetInt("Mail_23", 0);
        int StartMail_24 = PlayerPrefs.GetInt("Mail_24", 0);
        int StartMail_25 = PlayerPrefs.GetInt("Mail_25", 0);
        int StartMail_26 = PlayerPrefs.GetInt("Mail_26", 0);
        int StartMail_27 = PlayerPrefs.GetInt("Mail_27", 0);
        int StartMail_28 = PlayerPrefs.GetInt("Mail_28", 0);
        int StartMail_29 = PlayerPrefs.GetInt("Mail_29", 0);
        int StartMail_30 = PlayerPrefs.GetInt("Mail_30", 0);

        // Only saved flag 14 is checked here; 0 means unclaimed, so the node is created, and
        // GetAwards sets it to 1 so it is not created again.
        if (StartMail_14 == 0) //이벤트 스텝 보상 안내_5
        {
            //5. 이벤트 스텝 보상 안내_5
            GameObject Mail_14_node;
            // The loaded prefab is kept only to copy its local scale after reparenting.
            GameObject copyNode_14 = (GameObject)Resources.Load("Prefab/MAIL/mails");
            Mail_14_node = (GameObject)Instantiate(Resources.Load("Prefab/MAIL/mails"));
            // Naming the node Mail_0 lets mails.Start parse index 0, matching the slot filled by
            // change_lang, and lets GetAwards find it by name.
            Mail_14_node.name = "Mail_0";
            Mail_14_node.transform.SetParent(MailsParent.transform);
            // Each node sits 220 units below the previous one: the first at y 466, a second would
            // be at 246.
            Mail_14_node.transform.localPosition = new Vector3(-373.0f, 466.0f - InstantTimes * 220f, 0.0f);
            // SetParent keeps the world transform, which changes the local scale, so the prefab's
            // scale is restored.
            Mail_14_node.transform.localScale = copyNode_14.transform.localScale;
            InstantTimes++;
        }
    }

    public void GetAwards()
    {
        //0 : 미수령 1 : 수령완료

        if (GameObject.Find("Mail_0") || GameObject.Find("Mail_1") || GameObject.Find("Mail_2"))
        {
            Money_controll.alone += GemAmount[SelectedMail_N];
            Money_controll.G_controll();
            gem_effect();
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        }

        if (SelectedMail_N == 0)
        {
            // Slot 0 maps to saved flag 14, the flag checked in SetMails.
            MailOwnNumber[0] = 14;
        }

        PlayerPrefs.SetInt("Mail_" + MailOwnNumber[SelectedMail_N], 1); //전부 수령완료로 표시
        foreach (Transform child in MailsParent.transform)
        {
            // Destroy is deferred to the end of the frame, so the nodes still exist for the rest
            // of this call.
            Destroy(child.gameObject);
        }

        // The first flag still at 0 sets NoAwards false and stops; if every flag is 1, NoAwards
        // ends true; with NumofMails at 0 it keeps its previous value.
        for (int i = 0; i < NumofMails; i++)
        {
            int x = PlayerPrefs.GetInt("Mail_" + MailOwnNumber[i]);
            if (x == 0)
            {
                NoAwards = false;
                break;
            }

            else if (x == 1)
            {
                NoAwards = true;
            }
        }

        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetMailNotice();

        if (NoAwards)
        {
            info_t.text = string.Format("{0}", text_controll.data[1224][setting_controll.lang_int]);
            Gem_t.text = string.Format("-");
        }

        if (!NoAwards)
        {
            // The replacement mail view is opened before this panel is destroyed.
            GameObject.Find("Main_panel").GetComponent<Main_controll>().open_mail2(); //hello 메일 생성
            Destroy(gameObject); //현 메일 오브젝트 삭제
        }
    }

    public void gem_effect()
    {

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-235.0f, -235.0f, 0.0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        // Find returns one object named gem_ani(Clone), which is removed after one second.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1f);

    }

    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //exit sound
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = string.Empty; //지금 활성화시 필요없게 됨
        Destroy(gameObject);
    }
}
