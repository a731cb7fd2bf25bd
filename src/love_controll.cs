/*
 * Pays out one tap on this object during a schedule. The tap happens either by the player or
 * automatically after two seconds when the auto buff is on. It raises fans by an amount tied to
 * schedule_controll.test_tatal_rank and money by an amount tied to the current schedule's
 * sche_exp. Both go into static counters in bad_controll and income_controll, whose redraw methods
 * are then called. It also spawns floating gain markers and removes the object.
 */
using UnityEngine;

public partial class love_controll : MonoBehaviour
{
    void Start()
    {
        emotion_int = PlayerPrefs.GetInt("emotion_int");

        // Without the buff, the object removes itself after two seconds unless it is tapped first.
        if (shop_controll.BUFF_AUTO == 1)
        {
            Invoke("btn_love", 2f);
        }
        else
        {
            Invoke("_destroy", 2f);
        }
        // The tap hint shows until a first tap has been stored in emotion_int.
        if (emotion_int > 0)
        {
            click_text.SetActive(false);
        }
        else
        {
            click_text.SetActive(true);
        }
    }

    public void btn_love()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();

        love_check++;

        // Only the first tap is recorded, raising emotion_int to 1 in PlayerPrefs so the hint
        // stays hidden on later spawns.
        if (emotion_int == 0)
        {
            emotion_int++;
            PlayerPrefs.SetInt("emotion_int", emotion_int);
        }


        if (GameObject.Find("pre_WApp(Clone)"))
        {
            // The prefab is loaded again as a reference so its localScale can be copied back after
            // SetParent. SetParent keeps world scale by default, which would otherwise change the
            // marker's size.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/plus_font");
            Main_controll._child = Instantiate(Resources.Load("schedule/prefab/plus_font")) as GameObject;
            Main_controll._child.transform.SetParent(GameObject.Find("pre_WApp(Clone)").transform);
            Main_controll._child.transform.localPosition = new Vector3(194, -507, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/Plus_fan");
        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/Plus_fan")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = new Vector3(-129, -1311, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/Plus_money");
        Main_controll._child = Instantiate(Resources.Load("schedule/prefab/Plus_money")) as GameObject;
        Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
        Main_controll._child.transform.localPosition = new Vector3(672, -1311, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // Tiers are checked in order, and a later match replaces an earlier one, so a rank of
        // 2,000,000 ends at 500 to 999 fans. The upper bound of Range is excluded. A negative rank
        // matches no tier and keeps the previous random_minus_fan.
        if (0 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500)
        {
            bad_controll.random_minus_fan = UnityEngine.Random.Range(0, 10);
        }
        if (500 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000)
        {
            bad_controll.random_minus_fan = UnityEngine.Random.Range(10, 50);
        }
        if (10000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000)
        {
            bad_controll.random_minus_fan = UnityEngine.Random.Range(50, 100);
        }
        if (100000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            bad_controll.random_minus_fan = UnityEngine.Random.Range(100, 500);
        }
        if (1000000 <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000)
        {
            bad_controll.random_minus_fan = UnityEngine.Random.Range(500, 1000);
        }
        if (10000000 <= schedule_controll.test_tatal_rank)
        {
            bad_controll.random_minus_fan = UnityEngine.Random.Range(1000, 2000);
        }
        bad_controll.fan_N = bad_controll.fan_N + bad_controll.random_minus_fan;

        pre_Autograph_session.gift_sco++;



        // Money tiers follow the current schedule's experience, in thousands. For example, 60 exp
        // gives Range(7, 16), so 7,000 to 15,000.
        if (schedule_controll.sche_exp[schedule_controll.now_sche_int] <= 25)
        {
            click_income_money = UnityEngine.Random.Range(1, 4) * 1000;
        }
        if (schedule_controll.sche_exp[schedule_controll.now_sche_int] > 25 && schedule_controll.sche_exp[schedule_controll.now_sche_int] <= 50)
        {
            click_income_money = UnityEngine.Random.Range(3, 8) * 1000;
        }
        if (schedule_controll.sche_exp[schedule_controll.now_sche_int] > 50 && schedule_controll.sche_exp[schedule_controll.now_sche_int] <= 100)
        {
            click_income_money = UnityEngine.Random.Range(7, 16) * 1000;
        }
        if (schedule_controll.sche_exp[schedule_controll.now_sche_int] > 100 && schedule_controll.sche_exp[schedule_controll.now_sche_int] <= 300)
        {
            click_income_money = UnityEngine.Random.Range(14, 41) * 1000;
        }
        if (schedule_controll.sche_exp[schedule_controll.now_sche_int] > 300)
        {
            click_income_money = UnityEngine.Random.Range(40, 101) * 1000;
        }
        income_controll.in_sche_click_earn += click_income_money;

        // Both the in-schedule click total and the displayed income grow, and the text is redrawn
        // at once.
        income_controll.income_long += click_income_money;
        income_controll.living_repeat();
        income_controll.fan_N_repeat();

        // Removing the object ends its part after one payout.
        _destroy();
    }
    public void _destroy()
    {
        Destroy(gameObject);
    }
}
