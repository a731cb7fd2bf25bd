using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The concert screen's values (the component on the CONCERT prefab that Concert and concert_member
/// reach with GetComponent&lt;concert_controll&gt;()). No file of the first commit holds this class:
/// these are the static values its readers use, declared as they read them, and the methods its
/// callers use, written from what those callers and the next screens expect.
/// </summary>
public partial class concert_controll : MonoBehaviour
{
    public static int member_N;
    public static int idol_ratio;
    public static int avenu_check;
    public static int con_time;
    public static float concert_buff_check;
    public static int concert_exp;
    public static int concert_love_gem;
    public static long concert_income;
    public static int concert_spectator;
    public static long spec_real_int;
    public static string spec_real_string;
    public static string goods_profit;
    // The running concert's length in seconds (no caller gives it; a sale is 20).
    const int concert_end_time = 30;
    // The seats of venue steps 1 to 13 (no caller gives them): the first thirteen bounds of
    // Concert.CheckAbility's grade scale.
    static readonly long[] venue_seats = { 100, 500, 1000, 5000, 10000, 30000, 50000, 100000, 200000, 500000, 1000000, 3000000, 5000000 };

    // Panel 1 (member selection): the ticket price label.
    public Text ticket_price_t;
    long ticket_price;
    // Panel 2 (the running concert): the EXP and love gem counters.
    public Text concert_exp_t;
    public Text concert_love_gem_t;

    /// <summary>
    /// The CONCERT prefab is the member selection and, opened again by concert_sell.concert_go
    /// (concert_chcek_int 2), the running concert. The running concert keeps the goods sold for the
    /// result screen and counts its seconds in con_time (0: the opening cheers, 5: the jump).
    /// </summary>
    void Start()
    {
        if (concert_notifi.concert_chcek_int == 2)
        {
            con_time = 0;
            concert_notifi.concert_chcek_int_ending = 0;
            concert_exp = PlayerPrefs.GetInt("concert_exp");
            concert_love_gem = PlayerPrefs.GetInt("concert_love_gem");
            goods_profit = sell_motion_concert.concert_sell_profit.ToString();
            PlayerPrefs.SetString("goods_profit", goods_profit);
            InvokeRepeating("concert_time", 1f, 1f);
        }
    }

    /// <summary>
    /// One second of the running concert. At concert_end_time the ending flag stops the fans' gems
    /// and EXP and the idols' dance (their last motion and tears); three seconds later the result
    /// screen opens, whose exit pays the concert and closes this screen.
    /// </summary>
    public void concert_time()
    {
        con_time++;
        if (con_time == concert_end_time) { concert_notifi.concert_chcek_int_ending = 1; }
        if (con_time == concert_end_time + 3)
        {
            CancelInvoke("concert_time");
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/CONCERT_RESULT");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT_RESULT"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    /// <summary>
    /// Back or exit on the concert screen closes it the way the other screens close
    /// (casting_controll, inventory_controll): click sound, events back on, no current window,
    /// the screen destroyed. During the tutorial the screen stays, as casting's does.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Event_controller.NoEventFalse();
            Main_controll.GameOBJ_name = string.Empty;
            Destroy(GameObject.Find("CONCERT(Clone)"));
        }
    }

    /// <summary>
    /// Recomputes the ticket price from the selected members' totals that Concert keeps (vocal,
    /// dance, variety, acting) and shows it. Called after every change of the selection.
    /// </summary>
    public void ticket_price_controll()
    {
        // The price is the average of the four ability totals per selected member; with nobody
        // selected it is 0.
        if (member_N > 0)
        {
            ticket_price = (Concert.Vocal_p + Concert.Dance_p + Concert.Vera_p + Concert.Act_p) / (4L * member_N);
        }
        else
        {
            ticket_price = 0;
        }
        if (ticket_price < 0) { ticket_price = 0; }
        ticket_price_t.text = string.Format("{0:n0}{1}", ticket_price, text_controll.G_text);
    }

    /// <summary>
    /// The settlement row picked on the selection screen: the share of the take (tickets and goods)
    /// the idols get, from 0 (all of it) through 5 (half) to 10 (none) and 11 (none, and a tenth
    /// more taken from them). concert_result_cont settles by it; CONCERT_RATIO changes the members'
    /// motivation by it (and halves their fans at 11).
    /// </summary>
    public void ratio_select(int ratio)
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        idol_ratio = ratio;
    }

    /// <summary>
    /// The selection screen's go: a row above the middle first shows the warning (concert_notifi_2),
    /// whose _go goes on with GoConcert; other rows go on at once.
    /// </summary>
    public void btn_go()
    {
        if (idol_ratio > 5)
        {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/CONCERT_NOTIFI_2");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT_NOTIFI_2"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        else
        {
            GoConcert();
        }
    }

    /// <summary>
    /// Goes on with the concert once the ratio warning (concert_notifi_2) is confirmed: fixes this
    /// concert's buff, audience and ticket income, saves what Concert_sell and the result screen
    /// read back from PlayerPrefs, and opens the CONCERT_NOTIFI dialog, whose go_2 saves the
    /// members and starts Concert_sell.
    /// </summary>
    public void GoConcert()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        ticket_price_controll();

        // The buff CONCERT_NOTIFI shows (-0.5, 0.5 or 1.0) and Concert_sell reads back. The roll
        // follows Producing's: 1 in 10 gives 0.5; here 1 in 10 gives -0.5 and the rest 1.0.
        int r = Random.Range(0, 10);
        if (r == 0) { concert_buff_check = 0.5f; }
        else if (r == 1) { concert_buff_check = -0.5f; }
        else { concert_buff_check = 1.0f; }
        PlayerPrefs.SetFloat("concert_buff_check", concert_buff_check);

        // The audience is the spectator figure the screen shows (one tenth of the fans, as in
        // Concert.money_text_2), and the ticket income is that audience times the ticket price.
        concert_spectator = (int)(Concert.Fan_p / 10);
        concert_income = concert_spectator * ticket_price;

        // The venue is the highest step the concerts have opened (all_sell_check, which the result
        // screen raises when a concert fills its venue; step 1 is open from the start), and its
        // seats are that step's figure in venue_seats.
        avenu_check = System.Math.Max(1, PlayerPrefs.GetInt("all_sell_check"));
        spec_real_int = venue_seats[avenu_check - 1];

        // The result screen reloads the venue step and its capacity from these keys.
        PlayerPrefs.SetInt("avenu_check", avenu_check);
        spec_real_string = spec_real_int.ToString();
        PlayerPrefs.SetString("spec_real_string", spec_real_string);
        PlayerPrefs.SetInt("spec_real_int", (int)spec_real_int);
        PlayerPrefs.SetInt("ticket_price_int", (int)ticket_price);

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/CONCERT_NOTIFI");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT_NOTIFI"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Refreshes panel 2's EXP and love gem counters after a love gem or EXP bubble was collected,
    /// and saves them under the keys the result screen reads.
    /// </summary>
    public void concert_panel_2_data_2()
    {
        PlayerPrefs.SetInt("concert_exp", concert_exp);
        PlayerPrefs.SetInt("concert_love_gem", concert_love_gem);
        concert_exp_t.text = string.Format("{0:n0}", concert_exp);
        concert_love_gem_t.text = string.Format("{0:n0}", concert_love_gem);
    }
}
