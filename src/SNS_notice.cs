/*
 * Shows one SNS notification: it splits its own GameObject name into an idol number, a notice type
 * and an extra value, then builds localized text and an icon from them, and one second later
 * passes the idol number to the event controller. Live notices are kept in
 * SNS_controll.SNS_notice_obj, and list position decides what each one does. The head fades out
 * and is destroyed after four seconds. Every other entry slides up, snaps one 99-unit slot higher
 * and then looks up its position again. Start must run SetData before FindArray because FindArray
 * reads the parsed name. The main panel's tip text is hidden when a notice starts and shown again
 * once the list is empty.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class SNS_notice : MonoBehaviour
{
    /// <summary>
    /// Reads the saved language code first because SetData indexes every text lookup by
    /// setting_controll.lang_int; all three components are fetched by fixed scene object names, so
    /// Text_cont, Money_panel and Main_panel must exist when a notice starts.
    /// </summary>
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        _SNS_controll = GameObject.Find("Money_panel").GetComponent<SNS_controll>();
        _Event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        _Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();

        // UpTimes starts at 1 so the first MoveUp lands exactly one 99-unit slot above the spawn
        // height.
        UpTimes = 1;
        SetData();
        FindArray();
        // The spawn height is read once and never updated, so each MoveUp offsets from it rather
        // than from the current position; FindArray only schedules Invokes, so reading it after
        // FindArray is still before any movement.
        Position_Y = gameObject.transform.localPosition.y;
        _Main_controll.SetFalseTipText();
    }
    // 자기 자리 찾기
    public void FindArray()
    {
        // Scans the whole list without stopping early, so ArrayN ends as the last matching index;
        // if this object is not in the list, ArrayN keeps its previous value.
        for (int i = 0; i < _SNS_controll.SNS_notice_obj.Count; i++)
        {
            if(_SNS_controll.SNS_notice_obj[i] == gameObject)
            {
                ArrayN = i;
            }
        }
        // 0번 째 객체 일때
        if(ArrayN == 0)
        {
            // Only a head notice of type 3 plays the gem animation, right before its four-second
            // exit timer is set.
            if(int.Parse(Name[2]) == 3)
            {
                gem_effect();
            }
            // After 4 s the head runs Destory, which removes it from the list and so moves the
            // next notice to index 0 for its next FindArray.
            Invoke("Destory", 4f);
        }
        else
        {
            //0번 객체을 제외하고 모두 이렇게 밀린다.
            Invoke("Moving", 4f);
            //0.5초를 기다린 후 실행한다.
            Invoke("MoveUp", 4.5f);
        }
    }
    /// <summary>
    /// Runs on the physics step; GoUP is only true between Moving at 4 s and MoveUp at 4.5 s, so
    /// the slide lasts half a second before MoveUp snaps the position.
    /// </summary>
    public void FixedUpdate()
    {
        if (GoUP)
        {
            // Vector.up * Time.DeltaTime * 0.6 의 의미는 1초 당 0.6칸씩 이동시킨다.
            transform.position += Vector3.up * Time.deltaTime * 0.6f;
        }
    }
    public void Moving()
    {
        GoUP = true;
    }
    //0.5초 이후에 밀려난다.
    public void MoveUp()
    {
        GoUP = false;
        // Snaps to an absolute local height, discarding the world-space drift added by
        // FixedUpdate: with Position_Y = -300 the first call sets y to -201 and the second to
        // -102.
        gameObject.transform.localPosition = new Vector3(gameObject.transform.localPosition.x, Position_Y + (99 * UpTimes), 0);
        UpTimes++;
        //움직인 후에 다시 자기 위치를 찾는다.
        FindArray();
    }
    //4초 이후에는 스스로 소멸한다.
    public void Destory()
    {
        // Swapping in the vanish controller loaded from Resources starts that animation; the 0.5 s
        // delay on Destroy below leaves it time to play.
        GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/SNS_notice_vanish") as RuntimeAnimatorController;
        // Removing itself shifts every later notice down one index, which is how the next entry
        // becomes the head on its next FindArray.
        _SNS_controll.SNS_notice_obj.Remove(gameObject);
        if(_SNS_controll.SNS_notice_obj.Count == 0)
        {
            // The tip text comes back only when the last notice has left, undoing SetFalseTipText
            // from Start.
            _Main_controll.SetTipText();
        }
        Destroy(gameObject, 0.5f);
    }

    public void SetData()
    {
        // The name is read as parts separated by '/': for example x/5/2/1 gives idol 5, type 2 and
        // extra value 1, and Name[0] is not used; fewer than three parts or a non-numeric type
        // makes indexing or int.Parse throw, and types 1 to 3 also read the fourth part.
        Name = gameObject.name.Split('/');
        // The type number doubles as the icon index, so Icon_sp needs an entry for every type that
        // is used.
        Icon_Img.sprite = Icon_sp[int.Parse(Name[2])];
        // 프로듀싱아이돌이면
        string MyStageName = PlayerPrefs.GetString("Me_Idol_stagename" + Name[1]);
        // A non-empty player-set stage name for this idol takes priority over the built-in
        // per-language names.
        if (MyStageName.Length > 0)
        {
            Idol_StageName = PlayerPrefs.GetString("Me_Idol_stagename" + Name[1]);
        }
        else
        {
            // 한글
            if (setting_controll.lang_int == "1")
            {
                // Each language code from 1 to 9 selects a key suffix; for any other code none of
                // these branches runs and Idol_StageName keeps its earlier value.
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_kr");
            }
            // 영어
            if (setting_controll.lang_int == "2")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_eng");
            }
            // 포르투갈어
            if (setting_controll.lang_int == "3")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_port");
            }
            // 일본어
            if (setting_controll.lang_int == "4")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_jp");
            }
            //중국어간체
            if (setting_controll.lang_int == "5")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_ch");
            }
            // 중국어번체
            if (setting_controll.lang_int == "6")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_ch_b");
            }
            // 태국어
            if (setting_controll.lang_int == "7")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_tl");
            }
            //인디언
            if (setting_controll.lang_int == "8")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_ind");
            }
            //스페인
            if (setting_controll.lang_int == "9")
            {
                Idol_StageName = PlayerPrefs.GetString("BCD_N_" + Name[1] + "_stagename_esp");
            }
        }

        // Random.Range with int bounds excludes the maximum, so rand is 0 or 1 and picks one of
        // the two message templates in each type branch.
        int rand = UnityEngine.Random.Range(0, 2);
        // Name[2]값은 0 일때
        if (int.Parse(Name[2]) == 0)
        {
            // Yields 1 to 9, shown as a number between rows 557 and 545.
            int randnumber = UnityEngine.Random.Range(1, 10);
            if (rand == 0)
            {
                content_t.text = string.Format("{0}{1} {2}{3} : {4}{5}", Idol_StageName, text_controll.data[557][setting_controll.lang_int], randnumber, text_controll.data[545][setting_controll.lang_int], Idol_StageName, text_controll.data[556][setting_controll.lang_int]);
            }
            if (rand == 1)
            {
                //일반 내용 :  00  님의 '좋아요' 달았어요
                content_t.text = string.Format("{0}{1} : {2}{3}", Idol_StageName, text_controll.data[547][setting_controll.lang_int], Idol_StageName, text_controll.data[556][setting_controll.lang_int]);
            }
            // Each type branch sets the static Event.SNSname and Event.SNS_i before EventFromSNS
            // runs one second later.
            Event.SNSname = text_controll.data[140][setting_controll.lang_int];
            Event.SNS_i = 0;
        }
        // Name[2]값은 1 일때
        if (int.Parse(Name[2]) == 1)
        {

            // Yields 0 to 4, used as an offset so the first template takes one of rows 551 to 555.
            int randnumber = UnityEngine.Random.Range(0, 5);

            if (rand == 0)
            {
                // Name[3] is inserted as text before row 373 and is not parsed in this branch.
                content_t.text = string.Format("{0}{1} {2}{3} {4} : {5}{6}", Idol_StageName, text_controll.data[549][setting_controll.lang_int], text_controll.data[551 + randnumber][setting_controll.lang_int], text_controll.data[550][setting_controll.lang_int], text_controll.data[548][setting_controll.lang_int], Name[3], text_controll.data[373][setting_controll.lang_int]);
            }

            if (rand == 1)
            {
                //일반 내용 :  아이디  님의  animal2 노래를 들었어요 금액 어쩌고
                content_t.text = string.Format("{0}{1} {2} : {3}{4}", Idol_StageName, text_controll.data[547][setting_controll.lang_int], text_controll.data[548][setting_controll.lang_int], Name[3], text_controll.data[373][setting_controll.lang_int]);
            }
            Event.SNSname = text_controll.data[141][setting_controll.lang_int];
            Event.SNS_i = 1;
        }
        // Name[2]값은 2 일때
        if (int.Parse(Name[2]) == 2)
        {
            // Yields 1 to 9, as in the type 0 branch.
            int randnumber = UnityEngine.Random.Range(1, 10);
            // cool
            if (int.Parse(Name[3]) == 0)
            {
                // Name[3] values 0 to 3 map to a concept word; any other value leaves GetConcept
                // as it was.
                GetConcept = "COOL";
            }
            // cute
            if (int.Parse(Name[3]) == 1)
            {
                GetConcept = "CUTE";
            }
            // pretty
            if (int.Parse(Name[3]) == 2)
            {
                GetConcept = "PRETTY";
            }
            // sexy
            if (int.Parse(Name[3]) == 3)
            {
                GetConcept = "SEXY";
            }
            if (rand == 0)
            {
                // 내용 :  00  님이 00(COOl,CUTE,SEXY,PRETTY) 콘셉트 보컬점수를 00 점으로 올렸어요!
                content_t.text = string.Format("{0}{1} {2}{3} : {4}{5}", Idol_StageName, text_controll.data[544][setting_controll.lang_int], randnumber, text_controll.data[545][setting_controll.lang_int], GetConcept, text_controll.data[546][setting_controll.lang_int]);
            }
            if (rand == 1)
            {
                // 일반 내용 :  00  님이 00(CUTE) 콘셉트 보컬을 연습했어요
                content_t.text = string.Format("{0}{1} : {2}{3}", Idol_StageName, text_controll.data[547][setting_controll.lang_int], GetConcept, text_controll.data[546][setting_controll.lang_int]);
            }
            Event.SNSname = text_controll.data[142][setting_controll.lang_int];
            Event.SNS_i = 2;
        }
        // Name[2]값은 3 일때
        if (int.Parse(Name[2]) == 3)
        {
            // Both type 3 templates put Name[3] as text before row 542.
            if (rand == 0)
            {
                // 내용 :  00  님의 00(보컬)능력이 00 올라 35 가 되어서 최고 능력 레벨이 되어 보상받았어요.
                content_t.text = string.Format("{0}{1} {2} : {3}{4}", Idol_StageName, text_controll.data[540][setting_controll.lang_int], text_controll.data[541][setting_controll.lang_int], Name[3], text_controll.data[542][setting_controll.lang_int]);
            }
            if (rand == 1)
            {
                // 일반 내용 :  00  님의 00(보컬)능력이 어쩌고 저쩌고 보상이 되어 보상받았어요.
                content_t.text = string.Format("{0}{1} {2} : {3}{4}", Idol_StageName, text_controll.data[543][setting_controll.lang_int], text_controll.data[541][setting_controll.lang_int], Name[3], text_controll.data[542][setting_controll.lang_int]);
            }
            Event.SNSname = text_controll.data[143][setting_controll.lang_int];
            Event.SNS_i = 3;
        }

        // The one-second delay means the event controller is called after the text is set; Name
        // must still hold the parsed values at that point.
        Invoke("EventFromSNS", 1f);
    }

    public void gem_effect()
    {
        GameObject prefab = (GameObject)Resources.Load("Prefab/gem_ani");
        GameObject inst0 = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        // The effect is parented to the object named content and placed at a fixed local offset.
        inst0.transform.SetParent(GameObject.Find("content").transform);
        inst0.transform.localPosition = new Vector3(-145f, -234.4f, 0);
        // SetParent keeps the world transform, which changes the local scale under the new parent,
        // so the prefab's own scale is copied back.
        inst0.transform.localScale = prefab.transform.localScale;
        // After one second this destroys whichever object named gem_ani(Clone) GameObject.Find
        // returns first.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1f);
    }
    public void EventFromSNS()
    {
        // Parses the idol number from the second name part into the static Event.EventIdol_Number
        // before handing off to the controller.
        Event.EventIdol_Number = int.Parse(Name[1]);
        _Event_controller.EventFromSNS();
    }
}
