/*
 * Runs one casting attempt on screen. Start hides every casting prefab and shows the one chosen by
 * casting_controll.casting_N. For modes 1 and 5 it starts head-image cycling. It then schedules
 * prefab_Destroy after a delay set by the speed buff and the _10continu flag. SetText counts that
 * delay down once per second, while change_lang_KOR and the three plus_dot methods keep redrawing
 * a label with one to three dots. prefab_Destroy may open a tutorial card or new topics, then
 * destroys the object; street_N is static and is read by casting_love_controll.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class casting_ing_controll : MonoBehaviour
{
        void Start()
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

            Main_controll.GameOBJ_name = this.gameObject.name;

            ///오디션 참가 횟수 체크하기.
            audition_1 = PlayerPrefs.GetInt("audition_1");
            audition_2 = PlayerPrefs.GetInt("audition_2");

            // Reset on every Start because the field is static and would otherwise keep true from
            // an earlier street casting; only mode 2 sets it again.
            street_N = false;


            // All prefabs start hidden so at most one, picked below, is visible; modes 3 and 4
            // share index 2.
            for (int i = 0; i < casting_prefab.Length; i++)
            {
                casting_prefab[i].SetActive(false);
            }


            if (casting_controll.casting_N == 1)
            {
                casting_prefab[0].SetActive(true);
                // Calling once before InvokeRepeating fills both heads immediately; the repeats
                // then change them every 3 seconds.
                inside_casting();
                InvokeRepeating("inside_casting", 3, 3);
                inside_casting_1();
                InvokeRepeating("inside_casting_1", 3, 3);

            }
            if(casting_controll.casting_N == 2)
            {
                street_N = true;
                casting_prefab[1].SetActive(true);
                InvokeRepeating("street_casting", 0.1f, 0.5f);
            }

            if (casting_controll.casting_N == 3)
            {
                casting_prefab[2].SetActive(true);
            }
            if (casting_controll.casting_N == 4)
            {
                casting_prefab[2].SetActive(true);
            }

            if (casting_controll.casting_N == 5)
            {
                casting_prefab[0].SetActive(true);
                inside_casting();
                InvokeRepeating("inside_casting", 3, 3);
                inside_casting_1();
                InvokeRepeating("inside_casting_1", 3, 3);
            }
          


            // The language code must be loaded and the text table prepared before change_lang_KOR
            // reads text_controll.data.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

            change_lang_KOR();

            shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
            // With BUFF_SPEED 1 the delay is 3 seconds when _10continu is 0 and 10 when it is 1;
            // otherwise it is 9 and 54. Timer_i gets the same number as the Invoke delay, so the
            // SetText countdown matches the moment prefab_Destroy runs. A _10continu value other
            // than 0 or 1 schedules no prefab_Destroy here.
            if (shop_controll.BUFF_SPEED == 1)
            {
                if (casting_controll._10continu == 0)
                {
                    Timer_i = 3;
                    Invoke("prefab_Destroy", 3);
                }
                if (casting_controll._10continu == 1)
                {
                    Timer_i = 10;
                    Invoke("prefab_Destroy", 10);
                }
            }
            else
            {
                if (casting_controll._10continu == 0)
                {
                    Timer_i = 9;
                    Invoke("prefab_Destroy", 9);
                }
                if (casting_controll._10continu == 1)
                {
                    Timer_i = 54;
                    Invoke("prefab_Destroy", 54);
                }
            }





            InvokeRepeating("SetText", 0, 1f);

        }

        /// <summary>
        /// Shows row 2 of the text table with the remaining seconds, then decrements. With Timer_i
        /// 3 it shows 3 at 0 s, 2 at 1 s and 1 at 2 s; Timer_i then reaches 0 and the repeat is
        /// cancelled, so 0 is never shown and prefab_Destroy fires at 3 s.
        /// </summary>
        public void SetText()
        {
            casting_text.text = string.Format("{0} [{1}]", ((string)text_controll.data[2][setting_controll.lang_int]), Timer_i);
            Timer_i -= 1;
            if (Timer_i <= 0)
            {
                Timer_i = 0;
                CancelInvoke("SetText");
            }

        }

        public void street_casting()
        {
        }
        /// <summary>
        /// Random.Range with ints excludes the upper bound, so 0 to 6 picks one of seven head
        /// groups with equal chance; inside_casting_1 does the same for the second head
        /// independently.
        /// </summary>
        public void inside_casting()
        {
            int num = UnityEngine.Random.Range(0, 7);
            if (num == 0) {
                male_head_1();
            }
            if (num == 1)
            {
                male_head_2();
            }
            if (num == 2)
            {
                male_head_3();
            }
            if (num == 3)
            {
                male_head_4();
            }
            if (num == 4)
            {
                male_head_5();
            }
            if (num == 5)
            {
                male_head_6();
            }
            if (num == 6)
            {
                male_head_7();
            }
        }
        public void inside_casting_1()
        {
            int num = UnityEngine.Random.Range(0, 7);
            if (num == 0) {
                male_head_1_1();
            }
            if (num == 1)
            {
                male_head_2_1();
            }
            if (num == 2)
            {
                male_head_3_1();
            }
            if (num == 3)
            {
                male_head_4_1();
            }
            if (num == 4)
            {
                male_head_5_1();
            }
            if (num == 5)
            {
                male_head_6_1();
            }
            if (num == 6)
            {
                male_head_7_1();
            }
        }

        /// <summary>
        /// Modes 3 and 4 set audition_text from rows 47 and 48; other modes leave it untouched. A
        /// 0.4-second chain through plus_dot_1, plus_dot_2 and plus_dot_3 then calls back here, so
        /// the label cycles through one, two and three dots every 1.6 seconds until the object is
        /// destroyed.
        /// </summary>
        public void change_lang_KOR()
        {
            if(casting_controll.casting_N == 3)
            {
                audition_text.text = string.Format("{0}", (string)text_controll.data[47][setting_controll.lang_int]);
            }
            if (casting_controll.casting_N == 4)
            {
                audition_text.text = string.Format("{0}", (string)text_controll.data[48][setting_controll.lang_int]);
            }
            Invoke("plus_dot_1", 0.4f);
        }
        public void plus_dot_1()
        {
            casting_ing_text.text = string.Format("{0}.", (string)text_controll.data[366][setting_controll.lang_int]);
            Invoke("plus_dot_2", 0.4f);
        }
        public void plus_dot_2()
        {
            casting_ing_text.text = string.Format("{0}..", (string)text_controll.data[366][setting_controll.lang_int]);
            Invoke("plus_dot_3", 0.4f);
        }
        public void plus_dot_3()
        {
            casting_ing_text.text = string.Format("{0}...", (string)text_controll.data[366][setting_controll.lang_int]);
            Invoke("change_lang_KOR", 0.4f);
        }




    /// <summary>
    /// Each head method picks a sprite number below its group's limit and loads
    /// Character/Trains/Train_hair/ plus prefix, number and _b. There are 30 sprites for f, d and
    /// c, 20 for b and a, 10 for s and 6 for ss; num 12 here loads f12_b.
    /// </summary>
    public void male_head_1()
    {
        int num = UnityEngine.Random.Range(0, 30);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "f" + num + "_b");
    }
    public void male_head_2()
    {
        int num = UnityEngine.Random.Range(0, 30);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "d" + num + "_b");
    }
    public void male_head_3()
    {
        int num = UnityEngine.Random.Range(0, 30);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "c" + num + "_b");
    }
    public void male_head_4()
    {
        int num = UnityEngine.Random.Range(0, 20);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "b" + num + "_b");
    }
    public void male_head_5()
    {
        int num = UnityEngine.Random.Range(0, 20);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "a" + num + "_b");
    }
    public void male_head_6()
    {
        int num = UnityEngine.Random.Range(0, 10);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "s" + num + "_b");
    }
    public void male_head_7()
    {
        int num = UnityEngine.Random.Range(0, 6);
        trainee_head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "ss" + num + "_b");
    }



        /// <summary>
        /// These use the same groups and limits as male_head_1 to male_head_7, but set
        /// trainee_head_1, the second head driven by inside_casting_1.
        /// </summary>
        public void male_head_1_1()
        {
            int num = UnityEngine.Random.Range(0, 30);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "f" + num + "_b");
        }
        public void male_head_2_1()
        {
            int num = UnityEngine.Random.Range(0, 30);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "d" + num + "_b");
        }
        public void male_head_3_1()
        {
            int num = UnityEngine.Random.Range(0, 30);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "c" + num + "_b");
        }
        public void male_head_4_1()
        {
            int num = UnityEngine.Random.Range(0, 20);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "b" + num + "_b");
        }
        public void male_head_5_1()
        {
            int num = UnityEngine.Random.Range(0, 20);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "a" + num + "_b");
        }
        public void male_head_6_1()
        {
            int num = UnityEngine.Random.Range(0, 10);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "s" + num + "_b");
        }
        public void male_head_7_1()
        {
            int num = UnityEngine.Random.Range(0, 6);
            trainee_head_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "ss" + num + "_b");
        }




        public void prefab_Destroy()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;



        // Tutorial_N 0 spawns the tutorial result card under Main_panel. SetParent keeps world
        // position, so local position and scale are copied back from the prefab asset held in
        // _child2. NextBtn on the tutorial object then advances it.
        if (Tutorial_controll.Tutorial_N == 0)
        {
            Main_controll._child2 = ((GameObject)Resources.Load("Prefab/TUTORIAL/Tuto_ResultCard_trainee"));
            Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/TUTORIAL/Tuto_ResultCard_trainee"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }


        if (Tutorial_controll.Tutorial_N != 0)
        {
            // Topic 7 opens only when BCD_age at index Result_Numbers_i equals 15 and the Topic_7
            // pref is still at its default 0.
            if (MainPlayerprefs.BCD_age[gacha_controll.Result_Numbers_i] == 15)
            {
                int t_7 = PlayerPrefs.GetInt("Topic_7", 0);

                if (t_7 == 0)
                {
                    NewTopic.NewTopic_N = 7;
                    date_controll.InstantNewTopic();
                }
            }
        }

        // This check runs in tutorial and normal play alike. If both topics qualify,
        // InstantNewTopic runs first with NewTopic_N 7 and then again with 25.
        if (gacha_controll.HowManySame >= 3)
        {
            int t_25 = PlayerPrefs.GetInt("Topic_25", 0);

            if (t_25 == 0)
            {
                NewTopic.NewTopic_N = 25;
                date_controll.InstantNewTopic();
            }
        }


        // Destroying the object also stops the dot chain, the head repeats and any other invokes
        // still scheduled on it.
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
