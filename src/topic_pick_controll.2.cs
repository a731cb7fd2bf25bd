/*
 * Drives the topic-picking panel for album production. Start loads the language and text table,
 * then change_lang fills up to 40 topic names and the slots unlocked so far from PlayerPrefs. Each
 * of the 40 button handlers sets Btn_N and then calls ConceptBtn, which picks the topic if the
 * slot is allowed. The handler then calls playerpref_controll, which saves the choice, refreshes
 * the producing panel and closes this one. During the tutorial only the first slot is accepted.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;

public partial class topic_pick_controll : MonoBehaviour {

    /// <summary>
    /// Static, so all instances share these 40 slots.
    /// </summary>
    public static int[] topic_N = new int[40];

    // Use this for initialization
    void Start ()
    {
        // Records this panel as the current one. playerpref_controll and btn_exit set it back to
        // "PRODUCING(Clone)" when the panel closes.
        Main_controll.GameOBJ_name = gameObject.name;
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        change_lang();

    }
	
    public void change_lang()
    {
        album_topic_text.text = string.Format("{0}", text_controll.data[216][setting_controll.lang_int]);

        for (int i = 0; i < 40; i++)
        {
            // Topic names come from 40 consecutive table rows, 174 through 213. For example, topic
            // index 5 reads row 179.
            TopicName[i] = (string)text_controll.data[i + 174][setting_controll.lang_int];
        }


        // Defaults to 4 unlocked slots when nothing has been saved yet.
        concept_count = PlayerPrefs.GetInt("concept_count", 4);

        for (int i = 0; i < concept_count; i++)
        {
            // A slot whose key is missing keeps its previous index and label. Each stored value is
            // an index into TopicName, so it must be in 0..39.
            if (PlayerPrefs.HasKey("TopicList_" + i))
            {
                OpenedTopic_N[i] = PlayerPrefs.GetInt("TopicList_" + i);
                topic_text[i].text = TopicName[OpenedTopic_N[i]];
            }
        }
        // Renders as "<label> : 4/40" with the default count.
        discovery_text.text = string.Format("{0} : {1}/40", text_controll.data[215][setting_controll.lang_int], concept_count);

    }

    public void CheckTopics()
    {

        // Adds each unlocked topic index once. Duplicate indices across slots are skipped, so the
        // list can end up shorter than concept_count.
        for(int i=0; i < concept_count; i++)
        {
            Debug.Log(TopicCheckList.Count);
            if(!TopicCheckList.Contains(OpenedTopic_N[i]))
            TopicCheckList.Add(OpenedTopic_N[i]);
        }
    }

    public void ConceptBtn()
    {
        // During the tutorial only slot 0 is accepted, and the tutorial arrow moves to a fixed
        // position for the next step.
        if (Tutorial_controll.Tutorial_N == 0 && Btn_N == 0)
        {
            TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(-241f, 257f, 0f);
            topic_select_N = OpenedTopic_N[Btn_N];
            TopicSelected = true;
        }
        // Outside the tutorial, only slots below concept_count are accepted. With 4 unlocked,
        // pressing slot 4 or higher changes nothing.
        if (Tutorial_controll.Tutorial_N != 0 && Btn_N < concept_count)
        {
            topic_select_N = OpenedTopic_N[Btn_N];
            TopicSelected = true;
        }

    }
    /// <summary>
    /// The numbered topic_select methods differ only in the slot number they store before the
    /// shared ConceptBtn and playerpref_controll steps.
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



    public void playerpref_controll()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();


        // Saved even when ConceptBtn rejected the button, in which case the previous
        // topic_select_N is written again.
        PlayerPrefs.SetInt("topic_select_N", topic_select_N);




        _producing_text = GameObject.Find("PRODUCING(Clone)").GetComponent<producing_text>();

        // Re-runs the producing panel's Start and SetTopic_t so it rereads the topic that was just
        // saved.
        _producing_text.Start();
        _producing_text.SetTopic_t();

        // Applies only to the tutorial's first slot, and repeats the tutorial condition from
        // ConceptBtn.
        if (Tutorial_controll.Tutorial_N == 0 && Btn_N == 0)
        {
            Main_controll.GameOBJ_name = "PRODUCING(Clone)";

            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            // As first sibling under the tutorial object, the gray panel draws behind the
            // tutorial's other UI children.
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();

            GameObject TUTO_01_R;
            GameObject TUTO_N;

            GameObject TUTORIAL_parent = GameObject.Find("TUTORIAL(Clone)");
            TUTO_01_R = (GameObject)Resources.Load("Prefab/TUTORIAL/TUTO_pro_COOL");

            // The tutorial prompt goes to a fixed local position, and its scale is copied from the
            // prefab asset, since SetParent keeps world scale.
            TUTO_N = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL/TUTO_pro_COOL"));
            TUTO_N.transform.SetParent(TUTORIAL_parent.transform);
            TUTO_N.transform.localPosition = new Vector3(-240f, 105f, 0f);
            TUTO_N.transform.localScale = TUTO_01_R.transform.localScale;

            Destroy(GameObject.Find("TOPIC(Clone)"));

        }

        // For a rejected slot neither branch runs, so the panel stays open and GameOBJ_name is
        // unchanged.
        if (Tutorial_controll.Tutorial_N != 0 && Btn_N < concept_count)
        {
            Main_controll.GameOBJ_name = "PRODUCING(Clone)";

            Destroy(GameObject.Find("TOPIC(Clone)"));
        }

    }

    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // During the tutorial the exit button only plays the sound and the panel stays open.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Main_controll.GameOBJ_name = "PRODUCING(Clone)";

            Destroy(GameObject.Find("TOPIC(Clone)"));
        }

    }


}
