/*
 * Drives one seller figure in the concert sale scene: it walks right each physics step, and once
 * past a set x position it may make a sale and then destroys itself. Start reads the current
 * group's PlayerPrefs to pick the light-stick sprites and a random outfit by gender, rolls a
 * 1-in-30 chance of the fire bonus, and schedules _move every 0.1 seconds. _move is the only
 * caller of get_pre_order. get_pre_order adds to the static concert_sell_profit, which every
 * instance shares, and then asks the Concert_sell(Clone) object to refresh its money display.
 */
using UnityEngine;
using UnityEngine.UI;

public class sell_motion_concert : MonoBehaviour
{
    public string gender;
    public GameObject head_img;
    public GameObject clo_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;
    public GameObject arm_1_img;
    public GameObject arm_2_img;
    public Text sell_num;
    public GameObject fire;
    public string LightStick_ID;
    /// <summary>
    /// Static, so sales from every seller instance add into this one running total.
    /// </summary>
    public static long concert_sell_profit;
    string art_stick;
    string art_light;
    string art_deco;
    public string[] stick_id;
    public string[] light_id;
    public string[] deco_id;
    /// <summary>
    /// Static and shared by all sellers; each Start sets it to true, and FixedUpdate only moves a
    /// figure while it is true.
    /// </summary>
    public static bool motion_set_concert;
    public GameObject stick_concert;
    public GameObject deco;
    public GameObject light;
    public GameObject stick;

    void Start()
    {
        motion_set_concert = true;

        LightStick_ID = PlayerPrefs.GetString("ResultStick_ID_" + IdolGroup.NowGroup_N);
        // The art flag is stored per group and copied into the static on manage_light_stick, which
        // _move reads later to choose which stick objects to show.
        manage_light_stick.art_light_stick_on = PlayerPrefs.GetInt("art_light_stick_on" + IdolGroup.NowGroup_N);
        if(manage_light_stick.art_light_stick_on == 0)
        {
            // PlayerPrefs.GetString returns an empty string for a missing key, so a group with no
            // saved stick hides the default stick object.
            if(LightStick_ID == string.Empty)
            {
            stick_concert.SetActive(false);
            }
            else 
            {
            stick_concert.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/lightstick_"+ LightStick_ID);
            }
        }
        else
        {
        art_light = PlayerPrefs.GetString("art_light/" + IdolGroup.NowGroup_N);
        art_stick = PlayerPrefs.GetString("art_stick/" + IdolGroup.NowGroup_N);
        art_deco = PlayerPrefs.GetString("art_deco/" + IdolGroup.NowGroup_N);

        char c = '/';
        // Only element [0] of each split is used; an empty saved string still splits into one
        // empty element, so indexing [0] does not throw.
        stick_id = art_stick.Split(c);
        light_id = art_light.Split(c);
        deco_id = art_deco.Split(c);
        
        light.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/"+ light_id[0]);
        stick.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/"+ stick_id[0]);
        deco.GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/"+ deco_id[0]);
        }

        // Every stick object starts hidden whatever branch ran above; _move shows the right set
        // only at the moment of a sale.
        stick_concert.SetActive(false);
        deco.SetActive(false);
        light.SetActive(false);
        stick.SetActive(false);

        // The int overload excludes the upper bound, so check is 0 to 29 and the fire bonus
        // appears in about 1 of 30 sellers.
        int check = UnityEngine.Random.Range(0, 30);

        if (check == 0)
        {
            fire.SetActive(true);
            
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_fire");
            // The loaded asset is kept in _child2 so its scale can be copied back onto the
            // instance after parenting.
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_fire"));

            // SetParent keeps world position by default and adjusts local scale, so the local
            // position and scale are set again right after.
            Main_controll._child.transform.SetParent(gameObject.transform);
            Main_controll._child.transform.localPosition = new Vector3(0f, 258f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

        else
        {
            fire.SetActive(false);
        }
        // Starts polling after 0.1 s; _move cancels this repeat once the seller reaches the sale
        // position.
        InvokeRepeating("_move", 0.1f, 0.1f);

        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);
        concert_controll.avenu_check = PlayerPrefs.GetInt("avenu_check");

        if (gender == "m")
        {
            // Special case: when a Concert_sell(Clone) object exists and avenu_check is 13, the
            // head and legs are blanked and one costume sprite is shown at native size and
            // rotated, for either gender.
            if(GameObject.Find("Concert_sell(Clone)") && concert_controll.avenu_check == 13)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_hair/Sh_co_0_c");
                clo_img.GetComponent<Image>().SetNativeSize();
                clo_img.GetComponent<RectTransform>().localRotation = new Quaternion(0f,180f,0f,0f);
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
            }

            else
            {
                // Male groups draw one of three outfit sets (ran 0 to 2). Any gender value other
                // than "m" or "f" leaves the sprites as set in the scene.
                int ran = UnityEngine.Random.Range(0, 3);
                if (ran == 0)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                }

                if (ran == 1)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                }

                if (ran == 2)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                }
            }
            
        }

        if(gender == "f")
        {
            if(GameObject.Find("Concert_sell(Clone)") && concert_controll.avenu_check == 13)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Sp_hair/Sh_co_0_c");
                clo_img.GetComponent<Image>().SetNativeSize();
                clo_img.GetComponent<RectTransform>().localRotation = new Quaternion(0f,180f,0f,0f);
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("blank");
            }

            else
            {
                // Female groups draw one of five outfit sets, ran 0 to 4, so each set has a
                // one-in-five chance.
                int ran = UnityEngine.Random.Range(0, 5);
                if (ran == 0)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                }

                if (ran == 1)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                }

                if (ran == 2)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                }

                if (ran == 3)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                }

                if (ran == 4)
                {
                    head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_1");
                    clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_4");
                    leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                    leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                }
            }
            
        }
        
    }
        
    void FixedUpdate()
    {
        if (motion_set_concert == true)
        {
            if (Tutorial_controll.Tutorial_N == 0)
            {
                // Inside FixedUpdate, Time.deltaTime returns the fixed step, so the speed is 1
                // unit per second, or 0.5 while Tutorial_N is not 0.
                gameObject.transform.position += new Vector3(1f * Time.deltaTime, 0f, 0f);
            }
            else 
            {
                gameObject.transform.position += new Vector3(0.5f * Time.deltaTime, 0f, 0f);
            }
        }

        else
        {}
    }

    public void _move()
    {
        // Range(0, 1) on ints can only return 0, so the x threshold alone decides whether this
        // branch runs.
        int check = UnityEngine.Random.Range(0, 1);

        // Every 0.1 s tick before the threshold falls to the else branch and keeps all stick
        // objects hidden.
        if (gameObject.transform.localPosition.x >= 2566f && check == 0)
        {
            // A 50% roll: on 0 the seller sells; on 1 nothing is shown or earned, but the seller
            // is still removed below.
            int ran = UnityEngine.Random.Range(0, 2);

            if(ran == 0)
            {
                // The cha-ching sound plays only when the cBG object sits at one of these four
                // exact local positions; the non-short-circuit | evaluates every Find call.
                if(GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f,429f,0f)|GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f,257f,0f)|GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f,529f,0f)|GameObject.Find("cBG").GetComponent<Transform>().localPosition == new Vector3(0f,697.16f,0f))
                {GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();}

                GetComponent<Animator>().Play("concert_sell_motion_2");
                // Shows the default stick when the art mode is off, and the three art pieces when
                // it is on.
                if(manage_light_stick.art_light_stick_on == 0)
                {
                    stick_concert.SetActive(true);
                    stick.SetActive(false);
                    light.SetActive(false);
                    deco.SetActive(false);
                }
                else
                {
                    stick_concert.SetActive(false);
                    stick.SetActive(true);
                    light.SetActive(true);
                    deco.SetActive(true);
                }
                if(fire.activeSelf)
                {
                    GameObject.Find("fire_sell").GetComponent<Animator>().Play("fire_2");
                }
                // Adds the profit once per sale, since the repeat is cancelled right after.
                get_pre_order();
                
            }

            else
            {
            }
            // Runs whether or not a sale happened, so each seller reaches the threshold once and
            // is destroyed 7 seconds later.
            CancelInvoke("_move");
            Invoke("_destroy", 7f);
        }
        else
        {
            stick_concert.SetActive(false);
            stick.SetActive(false);
            light.SetActive(false);
            deco.SetActive(false);
        }
    }

    public void _destroy()
    {
        Destroy(gameObject);
    }

    public void sell_man_motion()
    {
        // Plays the same sale animation as _move, but adds no profit.
        GetComponent<Animator>().Play("concert_sell_motion_2");        
    }

    public void get_pre_order()
    {   
        long sell_rat;
        
        // With the fire bonus, every tier's amount is multiplied by 10.
        if (fire.activeSelf)
        {
            sell_rat = 10;
        }
        
        else 
        {
            sell_rat = 1;
        }
        // Tiers by test_tatal_rank, each tier a lower-inclusive range. For example, a rank of 750
        // with fire adds 90000 × 10 = 900000, while a rank of 750 without fire adds 90000. A
        // negative rank matches no tier and adds nothing.
        if (schedule_controll.test_tatal_rank >= 0 && schedule_controll.test_tatal_rank < 500)
        {
            concert_sell_profit += 45000 * sell_rat;
        }

        if (schedule_controll.test_tatal_rank >= 500 && schedule_controll.test_tatal_rank < 10000)
        {
            concert_sell_profit += 90000 * sell_rat;
        }

        if (schedule_controll.test_tatal_rank >= 10000 && schedule_controll.test_tatal_rank < 100000)
        {
            concert_sell_profit += 180000 * sell_rat;
        }

        if (schedule_controll.test_tatal_rank >= 100000 && schedule_controll.test_tatal_rank < 1000000)
        {
            concert_sell_profit += 360000 * sell_rat;
        }

        if (schedule_controll.test_tatal_rank >= 1000000 && schedule_controll.test_tatal_rank < 10000000)
        {
            concert_sell_profit += 720000 * sell_rat;
        }

        if (schedule_controll.test_tatal_rank >= 10000000 && schedule_controll.test_tatal_rank < 100000000)
        {
            concert_sell_profit += 1080000 * sell_rat;
        }

        if (schedule_controll.test_tatal_rank >= 100000000)
        {
            concert_sell_profit += 1460000 * sell_rat;
        }
        // Needs a Concert_sell(Clone) object in the scene: GameObject.Find returns null when none
        // exists, and GetComponent on null then throws NullReferenceException.
        GameObject.Find("Concert_sell(Clone)").GetComponent<concert_sell>().money_text();
    }
}
