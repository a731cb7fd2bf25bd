/*
 * Drives one walking fan on the concert sales screen. Start reads the current group's saved light
 * stick and gender from PlayerPrefs, gives a 1-in-30 chance of fire, picks a random outfit and
 * schedules _move every 0.1 seconds, while FixedUpdate slides the fan to the right. Once the fan
 * passes the selling point, _move either plays the sell animation and calls get_pre_order or lets
 * the fan pass without buying. In both cases it stops the repeating check and destroys the fan 7
 * seconds later. get_pre_order adds a rank-tiered amount to concert_sell_profit and asks the
 * concert_sell object to refresh its money text.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class sell_motion_concert : MonoBehaviour
{
    void Start()
    {
        // FixedUpdate moves the fan only while this flag is set.
        motion_set_concert = true;

        LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);

        // An empty saved ID means no light stick was chosen for this group, so there is no sprite
        // to load.
        if(LightStick_ID == string.Empty)
        {
            stick_concert.SetActive(false);
        }
        else
        {
            stick_concert.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_"+ LightStick_ID);
        }

        // The stick stays hidden in both branches until _move reaches a sale.
        stick_concert.SetActive(false);

        // The integer overload excludes the upper bound, so the value falls in 0..29 and fire
        // appears on 1 spawn in 30.
        int fire_oder = Random.Range(0, 30);

        if(fire_oder == 0)
        {
            fire.SetActive(true);

            // _child2 keeps the prefab asset itself so its scale can be copied after parenting.
            // SetParent keeps the world transform, which can change the clone's local scale.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_fire");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_fire"));
            Main_controll._child.transform.SetParent(this.gameObject.transform);
            Main_controll._child.transform.localPosition = new Vector3(0f, 258f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            fire.SetActive(false);
        }

        // The first check runs 0.1 s after spawn and then repeats every 0.1 s until _move cancels
        // it.
        InvokeRepeating("_move", 0.1f, 0.1f);

        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);


        // Male fans get one of 3 outfit sets (137–139) and female fans one of 5 (136–140). Any
        // other gender value leaves the prefab's sprites unchanged.
        if (gender == "m")
        {
            int img_num = Random.Range(0,3);

            if(img_num == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (img_num == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (img_num == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }
        }
        if(gender == "f")
        {
            int img_num = Random.Range(0, 5);

            if (img_num == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
            }
            if (img_num == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (img_num == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (img_num == 3)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }
            if (img_num == 4)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
            }
        }
    }

    private void FixedUpdate()
    {
        if (motion_set_concert)
        {            
            // In FixedUpdate, Time.deltaTime returns the fixed step, so the fan moves 1 unit per
            // second when Tutorial_N is 0 and half that speed otherwise.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                this.gameObject.transform.position += new Vector3(1f * Time.deltaTime, 0f, 0f);
            }
            else
            {
                this.gameObject.transform.position += new Vector3(0.5f * Time.deltaTime, 0f, 0f);
            }
        }
    }

    public void _move()
    {
        // With integer bounds (0, 1) the only possible result is 0, so whether the fan reaches the
        // selling point rests on the x check alone.
        int go = Random.Range(0, 1);

        if (this.gameObject.transform.localPosition.x >= 2566f && go == 0)
        {            
            // Each fan that reaches the selling point has a 50% chance to buy (n == 0).
            int n = Random.Range(0, 2);

            if (n == 0)
            {
                // The cash sound plays only when cBG sits at exactly one of these four local
                // positions. Because Vector3 equality is approximate, positions within a tiny
                // tolerance also match.
                if (GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f, 429f, 0f) ||
                    GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f, 257f, 0f) ||
                    GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f, 529f, 0f) ||
                    GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f, 697.16f, 0f))

                {
                    GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
                }

                GetComponent<Animator>().Play("concert_sell_motion_2");
                stick_concert.SetActive(true);

                if (fire.activeSelf)
                {
                    // The fire effect is found by the name "fire_sell" rather than through the
                    // spawned clone held in Main_controll._child.
                    GameObject.Find("fire_sell").GetComponent<Animator>().Play("fire_2");
                }

                get_pre_order();
            }


            // Both buyers and non-buyers stop checking here, so each fan can make at most one
            // sale, and it is removed 7 s later.
            CancelInvoke("_move");
            Invoke("_destroy", 7f);
        }
        else
        {
            // Until the fan reaches the selling point, this hides the stick again on every 0.1 s
            // check.
            stick_concert.SetActive(false);
        }
    }

    public void _destroy()
    {
        // Only this fan's own object is removed, never another fan with the same name.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Plays the same sell animation as a sale, but without the sound, stick, fire or profit.
    /// </summary>
    public void sell_man_motion()
    {
        GetComponent<Animator>().Play("concert_sell_motion_2");
    }

    public void get_pre_order()
    {
        // Fire multiplies the sale by 10.
        long fire_num;

        if (fire.activeSelf)
        {
            fire_num = 10;
        }
        else
        {
            fire_num = 1;
        }

        // The tiers are half-open ranges that do not overlap, so at most one adds. For example, a
        // rank of 750 adds 90000, or 900000 with fire. A negative rank adds nothing.
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            concert_sell_profit = concert_sell_profit + 45000 * fire_num;
        }
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            concert_sell_profit = concert_sell_profit + 90000 * fire_num;
        }
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            concert_sell_profit = concert_sell_profit + 180000 * fire_num;
        }
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000)

        {
            concert_sell_profit = concert_sell_profit + 360000 * fire_num;
        }
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)

        {
            concert_sell_profit = concert_sell_profit + 720000 * fire_num;
        }
        if (10000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000000)

        {
            concert_sell_profit = concert_sell_profit + 1080000 * fire_num;
        }
        if (100000000 <= schedule_controll.test_tatal_rank)
        {
            concert_sell_profit = concert_sell_profit + 1460000 * fire_num;
        }

        // The concert_sell component is found through its spawned clone's default name, so
        // renaming that object would break the lookup.
        GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().money_text();
    }
}
