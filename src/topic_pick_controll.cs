/*
 * Runs a topic-choice screen. Start loads the language code, calls text_controll.CustomProcess_2,
 * and then change_lang fills 40 localized topic names and labels each unlocked button with the
 * topic saved for its slot. Each of the forty topic_select_ handlers stores its index in Btn_N,
 * lets ConceptBtn accept or reject it, and then calls playerpref_controll. playerpref_controll
 * saves the choice, refreshes the producing_text on PRODUCING(Clone) and, for an accepted press,
 * destroys TOPIC(Clone). While Tutorial_controll.Tutorial_N is 0, only the first button is
 * accepted, and it also spawns the next tutorial prompt.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

public class topic_pick_controll : MonoBehaviour
{
    public static int[] topic_N = new int[40];
    /// <summary>
    /// Holds the last accepted topic ID. It is static so other scripts can read it, and
    /// playerpref_controll also saves it under "topic_select_N".
    /// </summary>
    public static int topic_select_N;
    public Text[] topic_text;
    /// <summary>
    /// TopicName is indexed by topic ID 0–39. OpenedTopic_N is indexed by button slot and holds a
    /// topic ID; a slot with no saved key keeps its previous value, which is 0 at first.
    /// </summary>
    private string[] TopicName = new string[40];
    private int[] OpenedTopic_N = new int[40];
    public Text album_topic_text;
    public Text discovery_text;
    /// <summary>
    /// The number of unlocked slots, 4 when no value is saved. It limits both which buttons get
    /// labels and which presses are accepted.
    /// </summary>
    public static int concept_count;
    /// <summary>
    /// Holds distinct topic IDs collected by CheckTopics; nothing in this class clears it.
    /// </summary>
    List<int> TopicCheckList = new List<int>();
    private producing_text _producing_text;
    public static GameObject _parent;
    public static GameObject _child;
    public static GameObject _child2;
    private int BtnTopic_N = 0;
    /// <summary>
    /// Set by each topic_select_ handler before ConceptBtn and playerpref_controll read it.
    /// </summary>
    private int Btn_N = 0;
    /// <summary>
    /// Set to true on an accepted choice; nothing in this class sets it back to false.
    /// </summary>
    public static bool TopicSelected;
    // Use this for initialization
    void Start()
    {
        Main_controll.GameOBJ_name = gameObject.name;
        // The language code is read before CustomProcess_2 and change_lang, which both index
        // text_controll.data with it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }

    public void change_lang()
    {
        // Text rows used: 216 is the album label, 215 the discovery label, and 174–213 are the
        // topic names in ID order. For example, topic 3 reads row 177.
        album_topic_text.text = string.Format("{0}", text_controll.data[216][setting_controll.lang_int]);
        for (int i = 0; i < 40; i++)
        {
            TopicName[i] = (string)text_controll.data[i + 174][setting_controll.lang_int];
        }

        concept_count = PlayerPrefs.GetInt("concept_count", 4);
        // topic_text needs at least concept_count entries, and each saved ID must be 0–39 to index
        // TopicName.
        for (int i = 0; i < concept_count; i = i + 1)
        {
            if (PlayerPrefs.HasKey("TopicList_" + i))
            {
                OpenedTopic_N[i] = PlayerPrefs.GetInt("TopicList_" + i);
                topic_text[i].text = TopicName[OpenedTopic_N[i]];
            }

        }
        // For example, concept_count 6 shows "<label> : 6/40".
        discovery_text.text = string.Format("{0} : {1}/40", text_controll.data[215][setting_controll.lang_int], concept_count);

    }
    /// <summary>
    /// The Contains check keeps the list distinct: slots holding [2, 5, 2] add only 2 and 5. The
    /// log prints the count before each check.
    /// </summary>
    public void CheckTopics()
    {
        for (int i = 0; i < concept_count; i = i + 1)
        {
            Debug.Log(TopicCheckList.Count);
            if (!TopicCheckList.Contains(OpenedTopic_N[i]))
            {
                TopicCheckList.Add(OpenedTopic_N[i]);
            }
        }
    }

    /// <summary>
    /// During the tutorial (Tutorial_N 0), only button 0 is accepted, and it also moves the
    /// tutorial arrow to (-241, 257). Otherwise any Btn_N below concept_count is accepted. A
    /// rejected press leaves topic_select_N and TopicSelected unchanged.
    /// </summary>
    public void ConceptBtn()
    {
        if (Tutorial_controll.Tutorial_N == 0 && Btn_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-241f, 257f, 0);
            topic_select_N = OpenedTopic_N[Btn_N];
            TopicSelected = true;
        }
        if (Tutorial_controll.Tutorial_N != 0 && Btn_N < concept_count)
        {
            topic_select_N = OpenedTopic_N[Btn_N];
            TopicSelected = true;
        }
    }

    /// <summary>
    /// Every handler follows this order: Btn_N is set first because both later calls read it, and
    /// ConceptBtn runs before playerpref_controll because the latter saves the topic_select_N that
    /// ConceptBtn sets.
    /// </summary>
    public void topic_select_0()
    {
        Btn_N = 0;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_1()
    {
        Btn_N = 1;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_2()
    {
        Btn_N = 2;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_3()
    {
        Btn_N = 3;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_4()
    {
        Btn_N = 4;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_5()
    {
        Btn_N = 5;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_6()
    {
        Btn_N = 6;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_7()
    {
        Btn_N = 7;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_8()
    {
        Btn_N = 8;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_9()
    {
        Btn_N = 9;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_10()
    {
        Btn_N = 10;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_11()
    {
        Btn_N = 11;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_12()
    {
        Btn_N = 12;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_13()
    {
        Btn_N = 13;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_14()
    {
        Btn_N = 14;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_15()
    {
        Btn_N = 15;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_16()
    {
        Btn_N = 16;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_17()
    {
        Btn_N = 17;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_18()
    {
        Btn_N = 18;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_19()
    {
        Btn_N = 19;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_20()
    {
        Btn_N = 20;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_21()
    {
        Btn_N = 21;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_22()
    {
        Btn_N = 22;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_23()
    {
        Btn_N = 23;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_24()
    {
        Btn_N = 24;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_25()
    {
        Btn_N = 25;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_26()
    {
        Btn_N = 26;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_27()
    {
        Btn_N = 27;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_28()
    {
        Btn_N = 28;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_29()
    {
        Btn_N = 29;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_30()
    {
        Btn_N = 30;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_31()
    {
        Btn_N = 31;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_32()
    {
        Btn_N = 32;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_33()
    {
        Btn_N = 33;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_34()
    {
        Btn_N = 34;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_35()
    {
        Btn_N = 35;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_36()
    {
        Btn_N = 36;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_37()
    {
        Btn_N = 37;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_38()
    {
        Btn_N = 38;
        ConceptBtn();
        playerpref_controll();
    }

    public void topic_select_39()
    {
        Btn_N = 39;
        ConceptBtn();
        playerpref_controll();
    }

    /// <summary>
    /// The sound, the save and the producing_text refresh happen on every press, including rejected
    /// ones, which re-save the previous topic_select_N. GameObjects named BGM_cont and
    /// PRODUCING(Clone) must exist.
    /// </summary>
    public void playerpref_controll()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        PlayerPrefs.SetInt("topic_select_N", topic_select_N);
        _producing_text = GameObject.Find("PRODUCING(Clone)").GetComponent<producing_text>();
        // Calls Start directly on the producing_text and then SetTopic_t, so it picks up the newly
        // saved topic.
        _producing_text.Start();
        _producing_text.SetTopic_t();

        // This condition matches ConceptBtn's tutorial test, so the tutorial prompt appears only
        // for the accepted first button.
        if (Tutorial_controll.Tutorial_N == 0 && Btn_N == 0)
        {
            Main_controll.GameOBJ_name = "PRODUCING(Clone)";
            // Moves Gray_panel under TUTORIAL(Clone) as its first sibling, so it draws behind the
            // tutorial contents.
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
            // These locals shadow the static fields with the same names, so the static fields are
            // not assigned here.
            GameObject _parent = GameObject.Find("TUTORIAL(Clone)") as GameObject;
            GameObject _child2 = Resources.Load("Prefab/TUTORIAL/TUTO_pro_COOL") as GameObject;
            GameObject _child = Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_COOL")) as GameObject;
            _child.transform.SetParent(_parent.transform);
            _child.transform.localPosition = new Vector3(-240, 105, 0);
            // SetParent keeps the world transform by default and adjusts localScale to do so;
            // copying the prefab's localScale restores the prefab's own scale.
            _child.transform.localScale = _child2.transform.localScale;
            Destroy(GameObject.Find("TOPIC(Clone)"));
        }

        // Matches ConceptBtn's non-tutorial test, so the screen closes only after an accepted
        // press.
        if (Tutorial_controll.Tutorial_N != 0 && Btn_N < concept_count)
        {
            Main_controll.GameOBJ_name = "PRODUCING(Clone)";
            Destroy(GameObject.Find("TOPIC(Clone)"));
        }
    }


    /// <summary>
    /// During the tutorial (Tutorial_N 0), only the button sound plays and the screen stays open.
    /// </summary>
    public void btn_exit()
    {
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
            if (Tutorial_controll.Tutorial_N != 0)
            {
                Main_controll.GameOBJ_name = "PRODUCING(Clone)";
                
                Destroy(GameObject.Find("TOPIC(Clone)"));
            }
        }
    }
}
