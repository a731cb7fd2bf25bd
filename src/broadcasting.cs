/*
 * Drives a broadcast selection panel. Start loads saved season counters and progress from
 * PlayerPrefs, fills every label from text_controll.data in the current language, then picks the
 * first tab and the notice state from Operate_month and broa_opening.pdu_month_int. The tab
 * handlers btn_produ, btn_mask and btn_bpp each set NowBroad_N and the static cost apple_i, and
 * colour that cost red when CITY_controll.apple_int is short; the first two also enable or grey
 * out GoButton. SetWriterImg turns three stored writer levels and heart amounts into image tints
 * and fill bars, and SetWiter_Reward then shows a claim object for each full bar whose flag is
 * still 0. The Btn_*_Reward handlers pay coins and set that flag, and Btn_Go opens a
 * trainee-selection prefab under this panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class broadcasting : MonoBehaviour
{
    /// <summary>
    /// Season and episode counters, loaded in Start with default 1. The parity of produ_static_int
    /// chooses between the m and w images and between title_img_1 and title_img_0.
    /// </summary>
    public static int produ_static_int, mask_static_int, bpp_static_int;
    public Text produ_s_m_text, produ_s_w_text, mask_s_text, bpp_s_text;
    public Text title_text, partici_text;
    /// <summary>
    /// produ_img_m and produ_img_w are toggled by season parity. produ_img_Writer is shown by Start
    /// and btn_produ and hidden by btn_mask and btn_bpp.
    /// </summary>
    public GameObject produ_img_m, produ_img_w, produ_img_Writer;
    public Text icon_title_2, icon_title_3;

    public Text inner_title_0, inner_title_1, inner_title_2, inner_title_3;
    public Text inner_mem_0, inner_mem_1, inner_mem_2, inner_mem_3;
    public Text inner_con_0, inner_con_1, inner_con_2, inner_con_3;

    public Text writter_y_0, writter_y_1, writter_y_2;
    public Text writter_0, writter_1, writter_2;
    public Text PD_0, PD_1, PD_2;

    public Text apple_n;
    /// <summary>
    /// Cost of the selected tab: 200 after btn_produ, 50 after btn_mask and 30 after btn_bpp.
    /// SetGoButton compares the saved apple count against whichever value was set last.
    /// </summary>
    public static int apple_i;


    /// <summary>
    /// Writer levels per track, read in SetWriterImg. Level 0 lights only the first image set,
    /// level 1 the first two, and level 2 or more all three.
    /// </summary>
    public static int Writer_Pro_L;
    public static int Writer_Mask_L;
    public static int Writer_Fashion_L;
    /// <summary>
    /// Each Img_0/Img_1/Img_2 triple is walked with one index bounded by Img_0.Length, so Img_1 and
    /// Img_2 must be at least as long as Img_0.
    /// </summary>
    public Image[] Writer_Pro_Img_0;
    public Image[] Writer_Pro_Img_1;
    public Image[] Writer_Pro_Img_2;
    public Image[] Writer_Mask_Img_0;
    public Image[] Writer_Mask_Img_1;
    public Image[] Writer_Mask_Img_2;
    public Image[] Writer_Fashion_Img_0;
    public Image[] Writer_Fashion_Img_1;
    public Image[] Writer_Fashion_Img_2;
    /// <summary>
    /// Fill bars, one per level slot. SetWiter_Reward reads their fillAmount to decide which
    /// rewards can be claimed, so SetWriterImg must set them before it runs.
    /// </summary>
    public Image Heart_Pro_0;
    public Image Heart_Pro_1;
    public Image Heart_Pro_2;
    public Image Heart_Mask_0;
    public Image Heart_Mask_1;
    public Image Heart_Mask_2;
    public Image Heart_Fashion_0;
    public Image Heart_Fashion_1;
    public Image Heart_Fashion_2;

    public GameObject Produ_Notice;
    public Text Produ_Notice_t;
    public GameObject btn_go;

    /// <summary>
    /// Only indices 0 and 1 are used. Start hides both and gives them the icon_149_4 sprite unless
    /// shop_controll.BUFF_AUTO is 1.
    /// </summary>
    public GameObject[] auto_icon;


    public static int pdu_N;
    public GameObject title_img_0, title_img_1, title_img_2, title_img_3;
    /// <summary>
    /// Index of the selected tab: 0 after btn_produ, 1 after btn_mask and 2 after btn_bpp.
    /// </summary>
    public static int NowBroad_N;
    public Button GoButton;
    public Text GoButton_t, WaitNextWeek_t;
    /// <summary>
    /// Heart amount that counts as a full bar. SetWriterImg sets it to 50 each time, before any
    /// division by it.
    /// </summary>
    public static float FullAmount;

    /// <summary>
    /// Saved heart amounts for the current level of each track. They are read as floats with
    /// default 0.
    /// </summary>
    float Heart_Pro_Am, Heart_Mask_Am, Heart_Fashion_Am;

    public GameObject[] Produ_Reward_Obj;
    public GameObject[] Mask_Reward_Obj;
    public GameObject[] Fashion_Reward_Obj;
    /// <summary>
    /// Claim flags loaded in SetWiter_Reward. A value of 0 means not yet claimed, and the
    /// Btn_*_Reward handlers store 1.
    /// </summary>
    int Produ_Reward_0, Produ_Reward_1, Produ_Reward_2;
    int Mask_Reward_0, Mask_Reward_1, Mask_Reward_2;
    int Fashion_Reward_0, Fashion_Reward_1, Fashion_Reward_2;

    // Start is called before the first frame update
    void Start()
    {
        // The language code is read first because every text_controll.data lookup below is indexed
        // by it. CustomProcess_2 is also called before any of those lookups.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // Operate_month defaults to 1 and Operate_year to 0 when they were never saved. Both are
        // printed inside inner_con_0 and inner_con_1.
        manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);
        manage_company.Operate_year = PlayerPrefs.GetInt("Operate_year", 0);

        produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        mask_static_int = PlayerPrefs.GetInt("mask_static_int", 1);
        bpp_static_int = PlayerPrefs.GetInt("bpp_static_int", 1);

        // With BUFF_AUTO equal to 1 the icons keep their scene state. Otherwise both are hidden
        // and given the same sprite.
        if (shop_controll.BUFF_AUTO == 1)
        {

        }
        else
        {
            auto_icon[0].SetActive(false);
            auto_icon[1].SetActive(false);
            auto_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_149_4");
            auto_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_149_4");
        }

        // The single | evaluates both comparisons but gives the same result as ||. For codes 1 and
        // 4 the episode number is followed by entry 463 as a suffix. Other languages get the EP.
        // prefix, so episode 3 shows as EP.3.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4")
        {
            mask_s_text.text = string.Format("{0}{1}", mask_static_int, text_controll.data[463][setting_controll.lang_int]);
        }
        else
        {
            mask_s_text.text = string.Format("EP.{0}", mask_static_int);
        }
        produ_s_m_text.text = string.Format("SEASON {0}", produ_static_int);
        produ_s_w_text.text = string.Format("SEASON {0}", produ_static_int);
        // bpp_s_text shows only entry 772. bpp_static_int is loaded above but not printed here.
        bpp_s_text.text = string.Format("{0}", text_controll.data[772][setting_controll.lang_int]);

        // The three writer slots share the same three label entries: 1786 for writter_y_*, 1787
        // for writter_* and 1788 for PD_*.
        writter_y_0.text = string.Format("{0}", text_controll.data[1786][setting_controll.lang_int]);
        writter_y_1.text = string.Format("{0}", text_controll.data[1786][setting_controll.lang_int]);
        writter_y_2.text = string.Format("{0}", text_controll.data[1786][setting_controll.lang_int]);

        writter_0.text = string.Format("{0}", text_controll.data[1787][setting_controll.lang_int]);
        writter_1.text = string.Format("{0}", text_controll.data[1787][setting_controll.lang_int]);
        writter_2.text = string.Format("{0}", text_controll.data[1787][setting_controll.lang_int]);

        PD_0.text = string.Format("{0}", text_controll.data[1788][setting_controll.lang_int]);
        PD_1.text = string.Format("{0}", text_controll.data[1788][setting_controll.lang_int]);
        PD_2.text = string.Format("{0}", text_controll.data[1788][setting_controll.lang_int]);




        title_text.text = string.Format("{0}", text_controll.data[1764][setting_controll.lang_int]);
        partici_text.text = string.Format("{0}", text_controll.data[591][setting_controll.lang_int]);

        icon_title_2.text = string.Format("{0}", text_controll.data[1766][setting_controll.lang_int]);
        icon_title_3.text = string.Format("{0}", text_controll.data[1767][setting_controll.lang_int]);

        inner_title_0.text = string.Format("{0}", text_controll.data[1765][setting_controll.lang_int]);
        inner_title_1.text = string.Format("{0}", text_controll.data[1765][setting_controll.lang_int]);
        inner_title_2.text = string.Format("{0}", text_controll.data[1766][setting_controll.lang_int]);
        inner_title_3.text = string.Format("{0}", text_controll.data[1767][setting_controll.lang_int]);

        // inner_mem_0 and inner_mem_1 each join two entries, the digit 1 and entry 156.
        // inner_mem_2 and inner_mem_3 both reuse entry 1768, followed by 2 and 1 respectively.
        inner_mem_0.text = string.Format("{0} {1} 1{2}", text_controll.data[420][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int], text_controll.data[156][setting_controll.lang_int]);
        inner_mem_1.text = string.Format("{0} {1} 1{2}", text_controll.data[419][setting_controll.lang_int], text_controll.data[135][setting_controll.lang_int], text_controll.data[156][setting_controll.lang_int]);
        inner_mem_2.text = string.Format("{0} 2{1}", text_controll.data[1768][setting_controll.lang_int], text_controll.data[156][setting_controll.lang_int]);
        inner_mem_3.text = string.Format("{0} 1{1}", text_controll.data[1768][setting_controll.lang_int], text_controll.data[156][setting_controll.lang_int]);

        // inner_con_0 and inner_con_1 get identical text. The first line embeds the current year
        // and month between entries 362, 389 and 390, and six dash-prefixed lines follow it.
        inner_con_0.text = string.Format("-{0}( {1} {2} :  {3}{4} {5}{6} )\n-{7}\n-{8}\n-{9}\n-{10}\n-{11}\n-{12}"
            , text_controll.data[1776][setting_controll.lang_int]
            , text_controll.data[2135][setting_controll.lang_int]
            , text_controll.data[362][setting_controll.lang_int], manage_company.Operate_year, text_controll.data[389][setting_controll.lang_int], manage_company.Operate_month, text_controll.data[390][setting_controll.lang_int]
            , text_controll.data[1777][setting_controll.lang_int], text_controll.data[1778][setting_controll.lang_int], text_controll.data[1779][setting_controll.lang_int], text_controll.data[1780][setting_controll.lang_int]
            , text_controll.data[1782][setting_controll.lang_int], text_controll.data[1783][setting_controll.lang_int]);

        inner_con_1.text = string.Format("-{0}( {1} {2} :  {3}{4} {5}{6} )\n-{7}\n-{8}\n-{9}\n-{10}\n-{11}\n-{12}"
            , text_controll.data[1776][setting_controll.lang_int]
            , text_controll.data[2135][setting_controll.lang_int]
            , text_controll.data[362][setting_controll.lang_int], manage_company.Operate_year, text_controll.data[389][setting_controll.lang_int], manage_company.Operate_month, text_controll.data[390][setting_controll.lang_int]
            , text_controll.data[1777][setting_controll.lang_int], text_controll.data[1778][setting_controll.lang_int], text_controll.data[1779][setting_controll.lang_int], text_controll.data[1780][setting_controll.lang_int]
            , text_controll.data[1782][setting_controll.lang_int], text_controll.data[1783][setting_controll.lang_int]);


        // inner_con_2 and inner_con_3 share entry 1769 as their first line and differ in the lines
        // that follow it.
        inner_con_2.text = string.Format("-{0}\n-{1}\n-{2}\n-{3}\n-{4}"
            , text_controll.data[1769][setting_controll.lang_int]
            , text_controll.data[1773][setting_controll.lang_int], text_controll.data[1774][setting_controll.lang_int], text_controll.data[1775][setting_controll.lang_int]
            , text_controll.data[2219][setting_controll.lang_int]);

        inner_con_3.text = string.Format("-{0}\n-{1}\n-{2}"
            , text_controll.data[1769][setting_controll.lang_int]
            , text_controll.data[1770][setting_controll.lang_int], text_controll.data[1771][setting_controll.lang_int]);

        // Even season numbers show produ_img_m and store pdu_N as 2; odd ones show produ_img_w and
        // store 1. Season 3, for example, gives the w image and pdu_N 1. The writer image is shown
        // in both cases.
        if (produ_static_int % 2 == 0)
        {
            produ_img_w.SetActive(false);
            produ_img_m.SetActive(true);
            PlayerPrefs.SetInt("pdu_N", 2);
            produ_img_Writer.SetActive(true);
        }
        else
        {
            produ_img_w.SetActive(true);
            produ_img_m.SetActive(false);
            PlayerPrefs.SetInt("pdu_N", 1);
            produ_img_Writer.SetActive(true);
        }

        // Operate_month is read from PlayerPrefs again here, and btn_produ reads it once more, so
        // the branch below works on the stored value.
        manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);



        // Hidden by default. Only btn_mask can show it, and only when Kmask_end is 1.
        WaitNextWeek_t.gameObject.SetActive(false);

        // In month 1, the saved pdu_month_int is loaded and decides whether the notice or btn_go
        // is shown. The first tab is opened in both branches.
        if (manage_company.Operate_month == 1)
        {
            produ_int();
            if (broa_opening.pdu_month_int > 0)
            {
                // btn_produ, called next, turns btn_go back on. The check after SetWriterImg hides
                // it again because pdu_month_int is still above 0.
                Produ_Notice.SetActive(true);
                btn_go.SetActive(false);
                btn_produ();
            }
            else
            {
                btn_produ();
                Produ_Notice.SetActive(false);
                btn_go.SetActive(true);
            }
        }
        else
        {
            // Outside month 1, btn_produ runs only when Program_N is 0, 1 or 2; for any other
            // value the title images and GoButton keep their scene state. The notice with entry
            // 1792 is then shown, and btn_go is hidden after btn_produ has shown it.
            Debug.Log("Writer_Noti.Program_N" + Writer_Noti.Program_N);
            if (Writer_Noti.Program_N == 0)
            {
                btn_produ();
            }
            if (Writer_Noti.Program_N == 1)
            {
                btn_produ();
            }
            if (Writer_Noti.Program_N == 2)
            {
                btn_produ();
            }
            Produ_Notice.SetActive(true);
            btn_go.SetActive(false);
            Produ_Notice_t.text = string.Format("{0}", text_controll.data[1792][setting_controll.lang_int]);
        }
        // Program_N is reset once it has been read. The next Start of this panel therefore sees 0
        // unless other code sets it again.
        Writer_Noti.Program_N = 0;

        // Runs after the tab is chosen, and ends by calling SetWiter_Reward.
        SetWriterImg();


        // Applies after both branches above. When pdu_month_int is positive, the notice text
        // becomes entry 1917, replacing 1792, and btn_go is hidden even though btn_produ showed
        // it. Outside month 1, pdu_month_int is not reloaded in Start, so the value already held
        // in memory decides this.
        if (broa_opening.pdu_month_int > 0)
        {
            Produ_Notice_t.text = string.Format("{0}", text_controll.data[1917][setting_controll.lang_int]);
            btn_go.SetActive(false);
        }
    }


    /// <summary>
    /// Loads pdu_month_int from PlayerPrefs. The value currently in memory is passed as the
    /// default, so it is kept when the key is absent.
    /// </summary>
    public static void produ_int()
    {
        broa_opening.pdu_month_int = PlayerPrefs.GetInt("pdu_month_int", broa_opening.pdu_month_int);
    }


    /// <summary>
    /// Selects the first tab. btn_go is shown, the title image follows season parity as in Start,
    /// and the cost is 200. GoButton is enabled only in month 1 with at least 200 apples. With 150
    /// apples the cost shows red and the button is greyed, and in any other month it is greyed
    /// whatever the apple count.
    /// </summary>
    public void btn_produ()
    {
        btn_go.SetActive(true);
        // GameObject.Find runs on every click, so a scene object named BGM_cont carrying an
        // audio_controll must exist or this call throws.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The apple count is refreshed from PlayerPrefs before it is compared with the cost.
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
        if (produ_static_int % 2 == 0)
        {
            title_img_0.SetActive(false);
            title_img_1.SetActive(true);
            title_img_2.SetActive(false);
            title_img_3.SetActive(false);
        }
        else
        {
            title_img_0.SetActive(true);
            title_img_1.SetActive(false);
            title_img_2.SetActive(false);
            title_img_3.SetActive(false);
        }

        produ_img_Writer.SetActive(true);

        apple_i = 200;
        apple_n.text = string.Format("{0}", apple_i);
        // Red means the saved apple count is below the cost. Exactly 200 apples is enough and
        // keeps the text black.
        if (CITY_controll.apple_int < apple_i)
        {
            apple_n.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
        }
        else
        {
            apple_n.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }

        NowBroad_N = 0;
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
        manage_company.Operate_month = PlayerPrefs.GetInt("Operate_month", 1);

        if (manage_company.Operate_month == 1)
        {
            if (CITY_controll.apple_int >= apple_i)
            {
                GoButton.interactable = true;
                GoButton.GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GoButton_t.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            }
            else
            {
                GoButton.interactable = false;
                GoButton.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
                GoButton_t.color = new Color32(115, 115, 115, 255);
            }
        }
        else
        {
            GoButton.interactable = false;
            GoButton.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
            GoButton_t.color = new Color32(115, 115, 115, 255);
        }
    }

    /// <summary>
    /// Selects the second tab at a cost of 50 and hides btn_go and the writer image. GoButton needs
    /// 50 or more apples and Kmask_end equal to 0. With 80 apples and Kmask_end 1, the wait text
    /// shows and the button is greyed.
    /// </summary>
    public void btn_mask()
    {
        btn_go.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");

        title_img_0.SetActive(false);
        title_img_1.SetActive(false);
        title_img_2.SetActive(true);
        title_img_3.SetActive(false);
        produ_img_Writer.SetActive(false);



        apple_i = 50;
        apple_n.text = string.Format("{0}", apple_i);
        if (CITY_controll.apple_int < apple_i)
        {
            apple_n.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
        }
        else
        {
            apple_n.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }

        NowBroad_N = 1;
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
        WaitNextWeek_t.text = string.Format("{0}", text_controll.data[2218][setting_controll.lang_int]);
        // Kmask_end defaults to 0 when absent. The wait text shows only for 1, but any nonzero
        // value greys GoButton below.
        int b = PlayerPrefs.GetInt("Kmask_end");
        if (b == 1)
        {
            WaitNextWeek_t.gameObject.SetActive(true);
        }
        else
        {
            WaitNextWeek_t.gameObject.SetActive(false);
        }

        // GoButton's object is activated before its interactable state and colours are set.
        GoButton.gameObject.SetActive(true);
        if (CITY_controll.apple_int >= apple_i && b == 0)
        {
            GoButton.interactable = true;
            GoButton.GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            GoButton_t.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        }
        else
        {
            GoButton.interactable = false;
            GoButton.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
            GoButton_t.color = new Color32(115, 115, 115, 255);
        }
    }

    /// <summary>
    /// Selects the third tab at a cost of 30 and hides the writer image. It changes neither btn_go
    /// nor GoButton, which keep whatever state the previous tab left.
    /// </summary>
    public void btn_bpp()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");

        title_img_0.SetActive(false);
        title_img_1.SetActive(false);
        title_img_2.SetActive(false);
        title_img_3.SetActive(true);
        produ_img_Writer.SetActive(false);

        NowBroad_N = 2;

        apple_i = 30;
        apple_n.text = string.Format("{0}", apple_i);
        if (CITY_controll.apple_int < apple_i)
        {
            apple_n.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
        }
        else
        {
            apple_n.GetComponent<Text>().color = new Color32(0, 0, 0, 255);
        }
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
    }


    /// <summary>
    /// Enables or greys GoButton by comparing the freshly loaded apple count with apple_i alone. It
    /// skips the month and Kmask_end checks that the tab handlers apply.
    /// </summary>
    public void SetGoButton()
    {
        CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int");
        if (CITY_controll.apple_int >= apple_i)
        {
            GoButton.interactable = true;
            GoButton.GetComponent<Image>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            GoButton_t.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        }
        else
        {
            GoButton.interactable = false;
            GoButton.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
            GoButton_t.color = new Color32(115, 115, 115, 255);
        }
    }



    /// <summary>
    /// Plays the button sound, then destroys the whole object this component is on, which removes
    /// the panel and its children.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Sets each of the three tracks from its level. Level 0 lights image set 0 and puts the saved
    /// amount in bar 0. Level 1 lights sets 0 and 1, fills bar 0 and puts the amount in bar 1.
    /// Level 2 or higher lights all three sets, fills bars 0 and 1 and puts the amount in bar 2.
    /// For example, Writer_Pro_L 1 with Heart_Pro_Am 25 gives bar 0 at 1 and bar 1 at 25 / 50 =
    /// 0.5. Negative levels match no branch and leave images and bars unchanged.
    /// </summary>
    public void SetWriterImg()
    {
        FullAmount = 50;
        Writer_Pro_L = PlayerPrefs.GetInt("Writer_Pro_L", 0);
        Writer_Mask_L = PlayerPrefs.GetInt("Writer_Mask_L", 0);
        Writer_Fashion_L = PlayerPrefs.GetInt("Writer_Fashion_L", 0);

        Heart_Pro_Am = PlayerPrefs.GetFloat("Heart_Pro_Am", 0);
        Heart_Mask_Am = PlayerPrefs.GetFloat("Heart_Mask_Am", 0);
        Heart_Fashion_Am = PlayerPrefs.GetFloat("Heart_Fashion_Am", 0);

        if (Writer_Pro_L == 0)
        {
            for (int i = 0; i < Writer_Pro_Img_0.Length; i++)
            {
                // Unlocked image sets are tinted white (255,255,255). Locked ones are tinted grey
                // (115,115,115) with alpha 225.
                Writer_Pro_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Pro_Img_1[i].color = new Color32(115, 115, 115, 225);
                Writer_Pro_Img_2[i].color = new Color32(115, 115, 115, 225);
            }
            // Unity clamps Image.fillAmount to the range 0 to 1. A saved amount of 60 therefore
            // still reads back as 1 and counts as a full bar.
            Heart_Pro_0.fillAmount = Heart_Pro_Am / FullAmount;
            // 0 / FullAmount is 0, so the bars for levels not yet reached stay empty.
            Heart_Pro_1.fillAmount = 0 / FullAmount;
            Heart_Pro_2.fillAmount = 0 / FullAmount;

        }
        if (Writer_Pro_L == 1)
        {
            for (int i = 0; i < Writer_Pro_Img_0.Length; i++)
            {
                Writer_Pro_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Pro_Img_1[i].color = new Color32(255, 255, 255, 255);
                Writer_Pro_Img_2[i].color = new Color32(115, 115, 115, 225);
            }
            Heart_Pro_0.fillAmount = FullAmount / FullAmount;
            Heart_Pro_1.fillAmount = Heart_Pro_Am/ FullAmount;
            Heart_Pro_2.fillAmount = 0 / FullAmount;
        }
        if (Writer_Pro_L >= 2)
        {
            for (int i = 0; i < Writer_Pro_Img_0.Length; i++)
            {
                Writer_Pro_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Pro_Img_1[i].color = new Color32(255, 255, 255, 255);
                Writer_Pro_Img_2[i].color = new Color32(255, 255, 255, 255);
            }
            Heart_Pro_0.fillAmount = FullAmount / FullAmount;
            Heart_Pro_1.fillAmount = FullAmount / FullAmount;
            Heart_Pro_2.fillAmount = Heart_Pro_Am/ FullAmount;
        }



        // The mask track follows the same level rules, using Heart_Mask_Am.
        if (Writer_Mask_L == 0)
        {
            for (int i = 0; i < Writer_Mask_Img_0.Length; i++)
            {
                Writer_Mask_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Mask_Img_1[i].color = new Color32(115, 115, 115, 225);
                Writer_Mask_Img_2[i].color = new Color32(115, 115, 115, 225);
            }
            Heart_Mask_0.fillAmount = Heart_Mask_Am / FullAmount;
            Heart_Mask_1.fillAmount = 0 / FullAmount;
            Heart_Mask_2.fillAmount = 0 / FullAmount;
        }
        if (Writer_Mask_L == 1)
        {
            for (int i = 0; i < Writer_Mask_Img_0.Length; i++)
            {
                Writer_Mask_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Mask_Img_1[i].color = new Color32(255, 255, 255, 255);
                Writer_Mask_Img_2[i].color = new Color32(115, 115, 115, 225);
            }
            Heart_Mask_0.fillAmount = FullAmount / FullAmount;
            Heart_Mask_1.fillAmount = Heart_Mask_Am / FullAmount;
            Heart_Mask_2.fillAmount = 0 / FullAmount;
        }
        if (Writer_Mask_L >= 2)
        {
            for (int i = 0; i < Writer_Mask_Img_0.Length; i++)
            {
                Writer_Mask_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Mask_Img_1[i].color = new Color32(255, 255, 255, 255);
                Writer_Mask_Img_2[i].color = new Color32(255, 255, 255, 255);
            }
            Heart_Mask_0.fillAmount = FullAmount / FullAmount;
            Heart_Mask_1.fillAmount = FullAmount / FullAmount;
            Heart_Mask_2.fillAmount = Heart_Mask_Am / FullAmount;
        }

        // The fashion track follows the same level rules, using Heart_Fashion_Am.
        if (Writer_Fashion_L == 0)
        {
            for (int i = 0; i < Writer_Fashion_Img_0.Length; i++)
            {
                Writer_Fashion_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Fashion_Img_1[i].color = new Color32(115, 115, 115, 225);
                Writer_Fashion_Img_2[i].color = new Color32(115, 115, 115, 225);
            }
            Heart_Fashion_0.fillAmount = Heart_Fashion_Am / FullAmount;
            Heart_Fashion_1.fillAmount = 0 / FullAmount;
            Heart_Fashion_2.fillAmount = 0 / FullAmount;
        }
        if (Writer_Fashion_L == 1)
        {
            for (int i = 0; i < Writer_Fashion_Img_0.Length; i++)
            {
                Writer_Fashion_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Fashion_Img_1[i].color = new Color32(255, 255, 255, 255);
                Writer_Fashion_Img_2[i].color = new Color32(115, 115, 115, 225);
            }
            Heart_Fashion_0.fillAmount = FullAmount / FullAmount;
            Heart_Fashion_1.fillAmount = Heart_Fashion_Am / FullAmount;
            Heart_Fashion_2.fillAmount = 0 / FullAmount;
        }
        if (Writer_Fashion_L >= 2)
        {
            for (int i = 0; i < Writer_Fashion_Img_0.Length; i++)
            {
                Writer_Fashion_Img_0[i].color = new Color32(255, 255, 255, 255);
                Writer_Fashion_Img_1[i].color = new Color32(255, 255, 255, 255);
                Writer_Fashion_Img_2[i].color = new Color32(255, 255, 255, 255);
            }
            Heart_Fashion_0.fillAmount = FullAmount / FullAmount;
            Heart_Fashion_1.fillAmount = FullAmount / FullAmount;
            Heart_Fashion_2.fillAmount = Heart_Fashion_Am / FullAmount;
        }

        // Called last so that the fill amounts it reads are the ones just set.
        SetWiter_Reward();
    }

    /// <summary>
    /// Hides all nine claim objects, then shows each one whose bar is full (fillAmount at least 1)
    /// and whose saved flag is 0. A full bar with flag 1 stays hidden, as does any bar below 1. A
    /// level-0 track with Heart_Pro_Am 49 reaches only 0.98 and shows nothing.
    /// </summary>
    public void SetWiter_Reward()
    {
        Produ_Reward_0 = PlayerPrefs.GetInt("Produ_Reward_0", 0);
        Produ_Reward_1 = PlayerPrefs.GetInt("Produ_Reward_1", 0);
        Produ_Reward_2 = PlayerPrefs.GetInt("Produ_Reward_2", 0);

        Mask_Reward_0 = PlayerPrefs.GetInt("Mask_Reward_0", 0);
        Mask_Reward_1 = PlayerPrefs.GetInt("Mask_Reward_1", 0);
        Mask_Reward_2 = PlayerPrefs.GetInt("Mask_Reward_2", 0);

        Fashion_Reward_0 = PlayerPrefs.GetInt("Fashion_Reward_0", 0);
        Fashion_Reward_1 = PlayerPrefs.GetInt("Fashion_Reward_1", 0);
        Fashion_Reward_2 = PlayerPrefs.GetInt("Fashion_Reward_2", 0);



        // The loop has a fixed bound of 3, so each reward array must hold at least three objects.
        for (int i = 0; i < 3; i++)
        {
            Produ_Reward_Obj[i].SetActive(false);
            Mask_Reward_Obj[i].SetActive(false);
            Fashion_Reward_Obj[i].SetActive(false);
        }


        if (Heart_Pro_0.fillAmount >= 1)
        {
            if (Produ_Reward_0 == 0)
            {
                Produ_Reward_Obj[0].SetActive(true);
            }
            else
            {
                Produ_Reward_Obj[0].SetActive(false);
            }
        }

        if (Heart_Pro_1.fillAmount >= 1)
        {
            if (Produ_Reward_1 == 0)
            {
                Produ_Reward_Obj[1].SetActive(true);
            }
            else
            {
                Produ_Reward_Obj[1].SetActive(false);
            }
        }

        if (Heart_Pro_2.fillAmount >= 1)
        {
            if (Produ_Reward_2 == 0)
            {
                Produ_Reward_Obj[2].SetActive(true);
            }
            else
            {
                Produ_Reward_Obj[2].SetActive(false);
            }
        }

        if (Heart_Mask_0.fillAmount >= 1)
        {
            if (Mask_Reward_0 == 0)
            {
                Mask_Reward_Obj[0].SetActive(true);
            }
            else
            {
                Mask_Reward_Obj[0].SetActive(false);
            }
        }

        if (Heart_Mask_1.fillAmount >= 1)
        {
            if (Mask_Reward_1 == 0)
            {
                Mask_Reward_Obj[1].SetActive(true);
            }
            else
            {
                Mask_Reward_Obj[1].SetActive(false);
            }
        }

        if (Heart_Mask_2.fillAmount >= 1)
        {
            if (Mask_Reward_2 == 0)
            {
                Mask_Reward_Obj[2].SetActive(true);
            }
            else
            {
                Mask_Reward_Obj[2].SetActive(false);
            }
        }

        if (Heart_Fashion_0.fillAmount >= 1)
        {
            if (Fashion_Reward_0 == 0)
            {
                Fashion_Reward_Obj[0].SetActive(true);
            }
            else
            {
                Fashion_Reward_Obj[0].SetActive(false);
            }
        }

        if (Heart_Fashion_1.fillAmount >= 1)
        {
            if (Fashion_Reward_1 == 0)
            {
                Fashion_Reward_Obj[1].SetActive(true);
            }
            else
            {
                Fashion_Reward_Obj[1].SetActive(false);
            }
        }

        if (Heart_Fashion_2.fillAmount >= 1)
        {
            if (Fashion_Reward_2 == 0)
            {
                Fashion_Reward_Obj[2].SetActive(true);
            }
            else
            {
                Fashion_Reward_Obj[2].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Each claim plays the coin sound and stores flag 1 so that SetWiter_Reward keeps this object
    /// hidden. It then adds to Money_controll.alone and calls G_controll after the change. It hides
    /// the object right away instead of waiting for the next refresh. Slot 0 pays 100.
    /// </summary>
    public void Btn_Produ_Reward_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Produ_Reward_0", 1);
        Money_controll.alone += 100;
        Money_controll.G_controll();
        Produ_Reward_Obj[0].SetActive(false);
    }
    /// <summary>
    /// Slot 1 of the produ track pays 200.
    /// </summary>
    public void Btn_Produ_Reward_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Produ_Reward_1", 1);
        Money_controll.alone += 200;
        Money_controll.G_controll();
        Produ_Reward_Obj[1].SetActive(false);
    }
    /// <summary>
    /// Slot 2 of the produ track pays 300.
    /// </summary>
    public void Btn_Produ_Reward_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Produ_Reward_2", 1);
        Money_controll.alone += 300;
        Money_controll.G_controll();
        Produ_Reward_Obj[2].SetActive(false);
    }
    /// <summary>
    /// Same steps for the mask track: slots 0, 1 and 2 pay 100, 200 and 300.
    /// </summary>
    public void Btn_Mask_Reward_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Mask_Reward_0", 1);
        Money_controll.alone += 100;
        Money_controll.G_controll();
        Mask_Reward_Obj[0].SetActive(false);
    }
    public void Btn_Mask_Reward_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Mask_Reward_1", 1);
        Money_controll.alone += 200;
        Money_controll.G_controll();
        Mask_Reward_Obj[1].SetActive(false);
    }
    public void Btn_Mask_Reward_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Mask_Reward_2", 1);
        Money_controll.alone += 300;
        Money_controll.G_controll();
        Mask_Reward_Obj[2].SetActive(false);
    }
    /// <summary>
    /// Same steps for the fashion track: slots 0, 1 and 2 pay 100, 200 and 300.
    /// </summary>
    public void Btn_Fashion_Reward_0()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Fashion_Reward_0", 1);
        Money_controll.alone += 100;
        Money_controll.G_controll();
        Fashion_Reward_Obj[0].SetActive(false);
    }
    public void Btn_Fashion_Reward_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Fashion_Reward_1", 1);
        Money_controll.alone += 200;
        Money_controll.G_controll();
        Fashion_Reward_Obj[1].SetActive(false);
    }
    public void Btn_Fashion_Reward_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().coin();
        PlayerPrefs.SetInt("Fashion_Reward_2", 1);
        Money_controll.alone += 300;
        Money_controll.G_controll();
        Fashion_Reward_Obj[2].SetActive(false);
    }


    /// <summary>
    /// Opens the trainee-selection prefab as a child of this panel. SetParent with one argument
    /// keeps the world position, so the local position and scale are copied afterwards from the
    /// loaded prefab asset to restore its own layout. Resources.Load is called twice: once for that
    /// template and once for the instance.
    /// </summary>
    public void Btn_Go()
    {
        GameObject Obj_List;
        GameObject Obj_List_Load = (GameObject)Resources.Load("Prefab/Broadcast_selectTrainee");
        Obj_List = (GameObject)Instantiate(Resources.Load("Prefab/Broadcast_selectTrainee"));
        Obj_List.transform.SetParent(this.gameObject.transform);
        Obj_List.transform.localPosition = Obj_List_Load.transform.localPosition;
        Obj_List.transform.localScale = Obj_List_Load.transform.localScale;
    }
}
