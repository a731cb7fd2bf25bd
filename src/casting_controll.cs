/*
 * Runs the trainee casting screen. It offers five paid casting methods priced from CastingPrice
 * and shown in CastingPrice_t, plus one ad-funded method, and a toggle that switches the five paid
 * methods to a six-roll batch at six times the price. A paid button reloads the trainee count,
 * checks money and the trainee cap, opens the CASTING_ING progress window and calls SetResult.
 * SetResult captures the method, mode and price and starts DoGachaLater, which waits a delay
 * chosen by BUFF_SPEED and mode, rechecks money, runs DoGacha to charge and roll through
 * gacha_controll, and spawns a result card. State is shared through the statics casting_N,
 * _10continu and ContinuousN and through other controllers' statics, and the notification,
 * progress and result windows are prefabs loaded from Resources and parented under Main_panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class casting_controll : MonoBehaviour
{
    
    /// <summary>
    /// Component on this same GameObject, fetched in Start; every roll goes through it, so no
    /// casting path works before Start has run.
    /// </summary>
    private gacha_controll _gacha_controll;

    /// <summary>
    /// Elements 0 to 4 show the prices of casting methods 1 to 5 and are recoloured by
    /// SetPrice_Color; element 5 holds a localized label from the text table.
    /// </summary>
    public Text[] CastingPrice_t;

    /// <summary>
    /// Selected casting method: 1 to 5 are the paid methods in CastingPrice order, 6 is the ad
    /// method, and 0 is the value Start leaves before any press. Paid methods use it as a 1-based
    /// index into CastingPrice.
    /// </summary>
    public static int casting_N;
    
    public Button[] CastingBtns;

    public Text ChangeIdol_t;
    public GameObject speed_icon;

    public GameObject Probability_Obj;

    /// <summary>
    /// Single-roll prices in casting-method order; the batch toggles overwrite all five entries in
    /// place and restore them, so the current mode decides what each entry holds.
    /// </summary>
    private long[] CastingPrice = { 5000000, 100000000, 500000000, 1000000000, 100000000000 };

    public GameObject window;
    public Text gem_text;

    public Text text_10_csting;
    public Text notifi_Text;
    /// <summary>
    /// Batch mode flag, 0 for single and 1 for six rolls. Being static, it outlives this object,
    /// which is why btn_exit sets it back to 0 while a new instance starts with single prices.
    /// </summary>
    public static int _10continu;
    public GameObject con_on;
    public GameObject con_off;

    public GameObject _10_window;

    /// <summary>
    /// Static loop counter for the six rolls of a batch in DoGacha, counting from 0 to 5.
    /// </summary>
    public static int ContinuousN;

    /// <summary>
    /// Instance and source prefab of the cap notification spawned by CannotCasting; notifi_1 uses
    /// Main_controll's shared fields instead.
    /// </summary>
    private GameObject Noti;
    private GameObject Noti_r;

    private GameObject parent;
    
    /// <summary>
    /// Start loads saved settings first, because the price texts and language labels drawn next
    /// depend on lang_int and BUFF_SPEED.
    /// </summary>
    public void Start()
    {
        // The trainee cap defaults to 30 when no value is saved; every casting button compares the
        // trainee count against it.
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
        
        // This pair leaves con_on inactive. con_off is not touched here, so it keeps the state it
        // has in the scene.
        con_on.SetActive(true);
        con_on.SetActive(false);

        // A missing key reads as 0, which counts as unbuffed, so the icon is hidden and SetResult
        // later uses the slower delays.
        shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");

        if (shop_controll.BUFF_SPEED == 1)
        {
            speed_icon.SetActive(true);
        }
        else
        {
            speed_icon.SetActive(false);
        }

        Main_controll.GameOBJ_name = gameObject.name;
        // The language code has to be loaded before text_controll.CustomProcess and
        // SetCastingPrice_t, because both read setting_controll.lang_int.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        // Clears any method selection left over from an earlier visit.
        casting_N = 0;
        _gacha_controll = GetComponent<gacha_controll>();
        // Price texts and colours are drawn once when the screen opens. Within this class they are
        // redrawn only by the mode toggles and the casting buttons, so money changes while the
        // screen is open show only after one of those runs.
        SetCastingPrice_t();
        SetPrice_Color();
        window.SetActive(false);

        if (setting_controll.lang_int == "1")
        {
            ChangeIdol_t.text = "SS랭크연습생 새로고침";
        }
        else
        {
            ChangeIdol_t.text = "Refresh SSrank trainee";
        }

        // The repeating call is bound by the method name string, so renaming c_g_ silently stops
        // it. With a 0 first delay it also runs once immediately and then every 30 seconds.
        InvokeRepeating("c_g_", 0.0f, 30.0f);
    }

    /// <summary>
    /// Opens the probability panel. btn_exit does nothing while this panel is active, so
    /// Btn_Exit_INFO must close it before the player can leave the screen.
    /// </summary>
    public void Btn_INFO()
    {
        Probability_Obj.SetActive(true);
    }

    public void Btn_Exit_INFO()
    {
        Probability_Obj.SetActive(false);
    }

    public void c_g_()
    {
        //강제로 가비지 컬렉터 실행하게 함. 
        System.GC.Collect();
    }

    public void window_open()
    {
        window.SetActive(true);

        // The window always shows this fixed text, whatever the player holds.
        gem_text.text = string.Format("10,000");
    }

    public void window_close()
    {
        window.SetActive(false);
    }

    public void SetCastingPrice_t() //캐스팅 가격 텍스트 언어에 따라서 설정
    {
        if (setting_controll.lang_int == "1") //한국어일시
        {
            // Batch texts are six times the single prices. For example, 5,000,000 × 6 =
            // 30,000,000, shown as 3000만원, and 100,000,000,000 × 6 = 600,000,000,000, shown as
            // 6000억원.
            if (_10continu == 1)
            {
                //1회당 캐스팅 소모 비용 텍스트 변경
                CastingPrice_t[0].text = string.Format("3000만원");
                CastingPrice_t[1].text = string.Format("6억원");
                CastingPrice_t[2].text = string.Format("30억원");
                CastingPrice_t[3].text = string.Format("60억원");
                CastingPrice_t[4].text = string.Format("6000억원");
            }
            else
            {
                //1회당 캐스팅 소모 비용 텍스트 변경
                CastingPrice_t[0].text = string.Format("500만원");
                CastingPrice_t[1].text = string.Format("1억원");
                CastingPrice_t[2].text = string.Format("5억원");
                CastingPrice_t[3].text = string.Format("10억원");
                CastingPrice_t[4].text = string.Format("1000억원");
            }
        }

        if (setting_controll.lang_int == "4") //일본어일시
        {
            if (_10continu == 1)
            {
                //1회당 캐스팅 소모 비용 텍스트 변경                      
                CastingPrice_t[0].text = string.Format("3000万円");
                CastingPrice_t[1].text = string.Format("6億円");
                CastingPrice_t[2].text = string.Format("30億円");
                CastingPrice_t[3].text = string.Format("60億円");
                CastingPrice_t[4].text = string.Format("6000億円");
            }
            else
            {
                //1회당 캐스팅 소모 비용 텍스트 변경
                CastingPrice_t[0].text = string.Format("500万円");
                CastingPrice_t[1].text = string.Format("1億円");
                CastingPrice_t[2].text = string.Format("5億円");
                CastingPrice_t[3].text = string.Format("10億円");
                CastingPrice_t[4].text = string.Format("1000億円");
            }
        }

        // These codes use plain digits followed by the currency word from text_controll.G_text.
        // For language codes outside 1, 4, 2, 3, 7, 8 and 9, none of the three blocks runs and the
        // first five price texts keep whatever they showed before.
        if (setting_controll.lang_int == "2" || setting_controll.lang_int == "3" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9") //원, 일어 외 기본 일때
        {
            if (_10continu == 1)
            {
                //1회당 캐스팅 소모 비용 텍스트 변경
                CastingPrice_t[0].text = string.Format("30,000,000{0}", text_controll.G_text);
                CastingPrice_t[1].text = string.Format("600,000,000{0}", text_controll.G_text);
                CastingPrice_t[2].text = string.Format("3,000,000,000{0}", text_controll.G_text);
                CastingPrice_t[3].text = string.Format("6,000,000,000{0}", text_controll.G_text);
                CastingPrice_t[4].text = string.Format("600,000,000,000{0}", text_controll.G_text);
            }
            else
            {
                //1회당 캐스팅 소모 비용 텍스트 변경
                CastingPrice_t[0].text = string.Format("5,000,000{0}", text_controll.G_text);
                CastingPrice_t[1].text = string.Format("100,000,000{0}", text_controll.G_text);
                CastingPrice_t[2].text = string.Format("500,000,000{0}", text_controll.G_text);
                CastingPrice_t[3].text = string.Format("1,000,000,000{0}", text_controll.G_text);
                CastingPrice_t[4].text = string.Format("100,000,000,000{0}", text_controll.G_text);
            }
        }

        // These three labels come from the text table for every language, indexed by row number
        // and then by the language code.
        CastingPrice_t[5].text = string.Format("{0}", text_controll.data[513][setting_controll.lang_int]);
        text_10_csting.text = string.Format("{0}", text_controll.data[1423][setting_controll.lang_int]);
        notifi_Text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);

    }

    public void SetPrice_Color()
    {
        // Each price text turns black when living money covers that method's current price and red
        // when it does not. For example, with 200,000,000 in single mode, texts 0 and 1 are black
        // and texts 2 to 4 are red. In batch mode the same money leaves only text 0 black, because
        // its price is 30,000,000 and the next one is 600,000,000.
        if (Money_controll.living >= CastingPrice[0]) // 국내 캐스팅 금액에 도달했다면
        {
            CastingPrice_t[0].color = Color.black; //국내캐스팅으로 향하는 글자 검은색으로
        }
        else
        {
            CastingPrice_t[0].color = Color.red; //국내캐스팅으로 향하는 글자 빨간색으로
        }

        if (Money_controll.living >= CastingPrice[1]) // 길거리 캐스팅 금액에 도달했다면
        {
            CastingPrice_t[1].color = Color.black; //길거리 캐스팅으로 향하는 글자 검은색으로
        }
        else
        {
            CastingPrice_t[1].color = Color.red; //길거리 캐스팅으로 향하는 글자 빨간색으로
        }

        if (Money_controll.living >= CastingPrice[2]) // 국내 오디션 씬으로 넘어가는 금액에 도달했다면
        {
            CastingPrice_t[2].color = Color.black; //국내오디션으로 향하는 글자 검은색으로
        }
        else
        {
            CastingPrice_t[2].color = Color.red; //국내오디션으로 향하는 글자 빨간색으로
        }

        if (Money_controll.living >= CastingPrice[3]) // 해외 오디션 씬 전환 금액에 도달했다면
        {
            CastingPrice_t[3].color = Color.black; //해외오디션으로 향하는 글자 검은색으로
        }
        else
        {
            CastingPrice_t[3].color = Color.red; //해외오디션으로 향하는 글자 빨간색으로
        }

        if (Money_controll.living >= CastingPrice[4]) // 연습생 스카우트 씬으로 넘어가는 금액에 도달했다면
        {
            CastingPrice_t[4].color = Color.black; //연습생스카우트로 향하는 글자 검은색으로
        }
        else
        {
            CastingPrice_t[4].color = Color.red; //연습생스카우트로 향하는 글자 빨간색으로
        }
    }

    public void notifi_1() // 공용 알림오브젝트 생성, 재화가 부족할때 사용
    {
        // Code 1 marks the not-enough-money notice. CannotCasting spawns the same prefab with code
        // 11.
        notification_controll.notifi_N = 1;
        Main_controll._child2 = Resources.Load<GameObject>("Prefab/NOTIFICATION");
        Main_controll._child = Instantiate(Resources.Load<GameObject>("Prefab/NOTIFICATION"));
        // SetParent keeps the world position, so the next two lines copy the prefab asset's local
        // position and scale back onto the instance to place it as designed under Main_panel.
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// The toggle is ignored while Tutorial_N is 0, so the tutorial always runs in single mode.
    /// </summary>
    public void _10_times_on()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            _10continu = 1;
            // Each batch price is six times its single price: 5,000,000 → 30,000,000, 100,000,000
            // → 600,000,000, 500,000,000 → 3,000,000,000, 1,000,000,000 → 6,000,000,000 and
            // 100,000,000,000 → 600,000,000,000. Every literal above int range here has a long
            // type, so the values fit.
            CastingPrice[0] = 30000000;
            CastingPrice[1] = 600000000;
            CastingPrice[2] = 3000000000;
            CastingPrice[3] = 6000000000;
            CastingPrice[4] = 600000000000;
            // Recolouring has to follow the price change, because SetPrice_Color compares money
            // against the entries just written.
            SetPrice_Color();
            SetCastingPrice_t();
            con_on.SetActive(true);
            con_off.SetActive(false);
        }
    }

    public void _10_times_off()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            _10continu = 0;
            CastingPrice[0] = 5000000;
            CastingPrice[1] = 100000000;
            CastingPrice[2] = 500000000;
            CastingPrice[3] = 1000000000;
            CastingPrice[4] = 100000000000;
            SetPrice_Color();
            SetCastingPrice_t();
            con_on.SetActive(false);
            con_off.SetActive(true);
        }
    }

    public void _10_esc()
    {
        _10_window.SetActive(false);
    }

    /// <summary>
    /// Unlike the other casting buttons, this one has no Tutorial_N guard, so it is the button that
    /// still responds during the tutorial.
    /// </summary>
    public void InternetCasting() //국내 캐스팅
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

        // The trainee count is reread from PlayerPrefs (default 0) on each press, so the cap check
        // uses the saved count rather than a value cached earlier.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        // The check uses the price of the current mode, so batch mode needs six times the money.
        if (CastingPrice[0] <= Money_controll.living)
        {
            if (_10continu == 0)
            {
                // In the tutorial the roll happens right here and charges no money. SetResult
                // schedules a paid roll only when Tutorial_N is nonzero.
                if (Tutorial_controll.Tutorial_N == 0) //튜토리얼 진행중이라면
                {
                    TUTORIAL.TutorialArrow.SetActive(false);
                    GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn(); //다음버튼 활성화
                    _gacha_controll.Gacha_InternetCasting();
                }
                // In single mode one free slot is enough. A count equal to the cap brings up the
                // cap notice instead.
                if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
                {
                    casting_N = 1;
                    get_casting_window();
                    SetPrice_Color();
                    SetResult();
                }
                else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                {
                    CannotCasting();
                }
            }
            if (_10continu == 1)
            {
                // A batch needs six free slots. With the default cap of 30, 24 trainees pass (24 +
                // 6 = 30) while 25 get the cap notice (31 > 30).
                if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint)
                {
                    casting_N = 1;
                    get_casting_window();
                    SetPrice_Color();
                    SetResult();
                }
                else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                {
                    CannotCasting();
                }
            }
        }
        else
        {
            notifi_1();
        }
    }

    public void StreetCasitng() //길거리 캐스팅
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            Debug.LogFormat("CastingPrice[1] == {0}", CastingPrice[1]);
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

            // The same flow as InternetCasting, but with method 2 and CastingPrice[1], and with no
            // tutorial branch.
            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
            if (CastingPrice[1] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 2;
                        get_casting_window();
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees >= manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 2;
                        get_casting_window();
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }
    }

    
    /// <summary>
    /// Rolls one street trainee and opens the progress window directly. It checks no price or cap,
    /// charges nothing and spawns no result card.
    /// </summary>
    public void StreetCasitng_2()
    {
        _gacha_controll.Gacha_StreetCasitng();
        get_casting_window();
    }

    public void DomesticAuditon() //국내 오디션
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
            if (CastingPrice[2] <= Money_controll.living)
            {
                if(_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 3;
                        get_casting_window();
                        // The domestic audition count is saved when the button is pressed, before
                        // the delayed roll in DoGachaLater runs.
                        casting_ing_controll.audition_1 = PlayerPrefs.GetInt("audition_1");
                        casting_ing_controll.audition_1 = casting_ing_controll.audition_1 + 1;
                        PlayerPrefs.SetInt("audition_1", casting_ing_controll.audition_1); // 플레이어 프리팹에 국내 오디션 캐스팅 횟수를 저장.
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 3;
                        get_casting_window();
                        casting_ing_controll.audition_1 = PlayerPrefs.GetInt("audition_1");
                        // A batch adds 6 to the count, one for each roll it will make.
                        casting_ing_controll.audition_1 = casting_ing_controll.audition_1 + 6;
                        PlayerPrefs.SetInt("audition_1", casting_ing_controll.audition_1); // 플레이어 프리팹에 국내 오디션 캐스팅 횟수를 저장.
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }

        
    }

    public void OverseasAuditon() //해외 오디션
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
            if (CastingPrice[3] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 4;
                        get_casting_window();
                        // The overseas audition count is kept in its own key, audition_2, and is
                        // updated the same way as audition_1 in DomesticAuditon.
                        casting_ing_controll.audition_2 = PlayerPrefs.GetInt("audition_2");
                        casting_ing_controll.audition_2 = casting_ing_controll.audition_2 + 1;
                        PlayerPrefs.SetInt("audition_2", casting_ing_controll.audition_2); // 플레이어 프리팹에 해외 오디션 캐스팅 횟수를 저장.
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 4;
                        get_casting_window();
                        casting_ing_controll.audition_2 = PlayerPrefs.GetInt("audition_2");
                        casting_ing_controll.audition_2 = casting_ing_controll.audition_2 + 6;
                        PlayerPrefs.SetInt("audition_2", casting_ing_controll.audition_2); // 플레이어 프리팹에 해외 오디션 캐스팅 횟수를 저장.
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }
    }

    public void TraineeScout() //연습생 스카우트
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
            // Trainee scout is method 5, so it uses the last price entry, 100,000,000,000 single
            // or 600,000,000,000 in batch.
            if (CastingPrice[4] <= Money_controll.living)
            {
                if (_10continu == 0)
                {
                    if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 5;
                        get_casting_window();
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
                if (_10continu == 1)
                {
                    if (manage_Trainee.NumofTrainees + 6 <= manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
                    {
                        casting_N = 5;
                        get_casting_window();
                        SetPrice_Color();
                        SetResult();
                    }
                    else if (manage_Trainee.NumofTrainees + 6 > manage_Trainee.TraineeMaxint)
                    {
                        CannotCasting();
                    }
                }
            }
            else
            {
                notifi_1();
            }
        }
    }

    /// <summary>
    /// The ad method checks no money and checks the cap for one trainee only, whatever the batch
    /// mode. The roll and the result card come later through CastingByAds_Result_ST.
    /// </summary>
    public void CastingByAds()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
            if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint) // 연습생 제한 인원이 나오기 전이면
            {
                casting_N = 6;
                // The ad controller is told which reward this is before the ad is shown, and
                // GameOBJ_name is switched to "Ads" while it plays.
                UnityAds_controller.VideoADs_N = 1;
                UnityAds_controller.ShowAds();
                Main_controll.GameOBJ_name = "Ads";
                SetPrice_Color();
                //광고시청 후 캐스팅으로 이동하기 위해서 결과 처리하는 함수는 광고 보는 곳에서 호출
            }
            else if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
            {
                CannotCasting();
            }
        }
    }

    /// <summary>
    /// Static entry point for the ad controller. It reaches this instance by looking up the object
    /// named CASTING(Clone), so the casting screen must still exist when the ad finishes.
    /// </summary>
    public static void CastingByAds_Result_ST()
    {
        GameObject.Find("CASTING(Clone)").GetComponent<casting_controll>().CastingByAds_Result();
    }
    
    public void CastingByAds_Result()
    {
        if (Tutorial_controll.Tutorial_N != 0)
        {
            // casting_N is set to 6 again here because other buttons may have changed it while the
            // ad played. This path charges nothing and always rolls a single trainee.
            casting_N = 6;
            _gacha_controll.Gacha_CastingByAds();
            Main_controll._child2 = Resources.Load<GameObject>("Prefab/ResultCard_trainee");
            Main_controll._child = Instantiate(Resources.Load<GameObject>("Prefab/ResultCard_trainee"));
            Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }
    
    public void SetResult()
    {
        // Callers set casting_N to 1 to 5 before calling, because the value is used below as a
        // 1-based index into CastingPrice.
        if (casting_N < 6 && Tutorial_controll.Tutorial_N != 0) //6번 케이스에서는 광고에서 저 함수를 호출하여 실행할것이기 때문에, 이 함수가 실행하면 안됨.
        {
            shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
            int n = casting_N;
            int mode = _10continu;
            // Method, mode and price are captured now so that the delayed roll uses them. For
            // example, Street casting in batch mode captures n = 2, mode = 1 and price =
            // CastingPrice[1] = 600,000,000.
            long price = CastingPrice[n - 1];

            if(shop_controll.BUFF_SPEED == 1) //광고를 시청할시에
            {
                if (_10continu == 0)
                {
                    // Buffed delays: a single cast resolves after 3 s and a sixfold batch after 9
                    // s, three times the single. DoGachaLater then spends the money and rolls the
                    // cards before it builds the result window.
                    StartCoroutine(DoGachaLater(3f, n, mode, price));
                }
                if (_10continu == 1)
                {
                    StartCoroutine(DoGachaLater(9f, n, mode, price));
                }
            }
            else//광고를 미시청했으면
            {
                // Without the buff, a single cast waits 9 seconds and a batch waits 54 seconds,
                // six times the single. This is three times the buffed single delay and six times
                // the buffed batch delay.
                if (_10continu == 0)
                {
                    StartCoroutine(DoGachaLater(9f, n, mode, price));
                }
                if (_10continu == 1)
                {
                    StartCoroutine(DoGachaLater(54f, n, mode, price));
                }
            }

        }
    }

    /// <summary>
    /// The coroutine belongs to this component, so if its GameObject is destroyed during the wait,
    /// Unity stops it and no charge, roll or result card happens.
    /// </summary>
    private System.Collections.IEnumerator DoGachaLater(float delay, int n, int mode, long price)
    {
        yield return new WaitForSeconds(delay);
        // Money is checked again against the captured price, since it may have been spent during
        // the wait. If it falls short, the player gets the money notice and nothing is charged or
        // rolled.
        if (Money_controll.living < price)
        {
            notifi_1();
            yield break;
        }
        // The captured mode and price are swapped in only while DoGacha runs, then the live values
        // are put back. For example, a domestic audition pressed in batch mode and toggled to
        // single during the wait charges 3,000,000,000 and rolls six, then CastingPrice[2] returns
        // to 500,000,000 and _10continu to 0.
        int curMode = _10continu;
        long curPrice = CastingPrice[n - 1];
        casting_N = n;
        _10continu = mode;
        CastingPrice[n - 1] = price;
        DoGacha();
        _10continu = curMode;
        CastingPrice[n - 1] = curPrice;
        // The result card is chosen by the captured mode, not by the toggle's state after the
        // wait.
        if (mode == 1)
        {
            SetResultWindow_Continuous();
        }
        else
        {
            SetResultWindow();
        }
    }

    public void CannotCasting()
    {
        // Code 11 marks the cap notice and shares the NOTIFICATION prefab with notifi_1, placed
        // the same way under Main_panel.
        notification_controll.notifi_N = 11;
        Noti_r = Resources.Load<GameObject>("Prefab/NOTIFICATION");
        Noti = Instantiate(Resources.Load<GameObject>("Prefab/NOTIFICATION"));
        Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
    
    /// <summary>
    /// Charges the price for casting_N and rolls one trainee, or six in batch mode. The delayed call
    /// sets the method, mode and price captured at the press before calling this, so toggling the
    /// mode during the wait does not change the charge or the roll count.
    /// </summary>
    public void DoGacha()
    {

        // Each method charges its price entry once and then rolls. In batch mode that entry
        // already holds six times the single price, so one charge pays for all six rolls: for
        // method 1 that is 30,000,000 for six internet casts. A casting_N of 0 or 6 matches no
        // branch and leaves money untouched.
        if(casting_N == 1) //국내 캐스팅
        {
            Money_controll.living = Money_controll.living - CastingPrice[0];
            Money_controll.G_controll();
            if(_10continu == 0)
            {
                _gacha_controll.Gacha_InternetCasting();
            }
            if(_10continu == 1)
            {
                // The shared static counter is reset before the six rolls, so its value is 0 to 5
                // during each call to gacha_controll.
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_InternetCasting();
                    ContinuousN++;
                }
            }
        }
        if(casting_N == 2) //길거리 캐스팅
        {
            Money_controll.living = Money_controll.living - CastingPrice[1];
            Money_controll.G_controll();
            if (_10continu == 0)
            {
                _gacha_controll.Gacha_StreetCasitng();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_StreetCasitng();
                    ContinuousN++;
                }
            }
        }
        if(casting_N == 3) //국내 오디션
        {
            Money_controll.living = Money_controll.living - CastingPrice[2];
            Money_controll.G_controll();
            if (_10continu == 0)
            {
                _gacha_controll.Gacha_DomesticAuditon();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_DomesticAuditon();
                    ContinuousN++;
                }
            }
        }
        if(casting_N == 4) //해외 오디션
        {
            Money_controll.living = Money_controll.living - CastingPrice[3];
            Money_controll.G_controll();
            if (_10continu == 0)
            {
                _gacha_controll.Gacha_OverseasAuditon();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_OverseasAuditon();
                    ContinuousN++;
                }
            }
        }
        if(casting_N == 5) //연습생 스카우트
        {
            Money_controll.living = Money_controll.living - CastingPrice[4];
            Money_controll.G_controll();
            if (_10continu == 0)
            {
                _gacha_controll.Gacha_TraineeScout();
            }
            if (_10continu == 1)
            {
                ContinuousN = 0;
                while (ContinuousN < 6)
                {
                    _gacha_controll.Gacha_TraineeScout();
                    ContinuousN++;
                }
            }
        }
    }

    /// <summary>
    /// Single rolls get the ResultCard_trainee prefab, the same card the ad path shows.
    /// </summary>
    public void SetResultWindow()
    {
        Main_controll._child2 = Resources.Load<GameObject>("Prefab/ResultCard_trainee");
        Main_controll._child = Instantiate(Resources.Load<GameObject>("Prefab/ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

    }

    /// <summary>
    /// Batch rolls use a different result prefab, loaded from the TUTORIAL folder path.
    /// </summary>
    public void SetResultWindow_Continuous()
    {
        Main_controll._child2 = Resources.Load<GameObject>("Prefab/TUTORIAL/Tuto_ResultCard_trainee");
        Main_controll._child = Instantiate(Resources.Load<GameObject>("Prefab/TUTORIAL/Tuto_ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Spawns the progress window under Main_panel and restores the prefab's local position and
    /// scale, which SetParent would otherwise leave at world-position-preserving values.
    /// </summary>
    public void get_casting_window()
    {
        Main_controll._child2 = Resources.Load<GameObject>("Prefab/CASTING_ING");
        Main_controll._child = Instantiate(Resources.Load<GameObject>("Prefab/CASTING_ING"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // In the tutorial, an existing Gray_panel is moved under the new progress window and made
        // its first child. Earlier siblings draw first in Unity UI, so the panel sits behind the
        // window's own content.
        if (Tutorial_controll.Tutorial_N == 0 && GameObject.Find("Gray_panel"))
        {
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("CASTING_ING(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }
    }

    public void btn_exit() // 캐스팅 씬에서 메인화면으로 돌아가는 버튼.
    {
        if (!Probability_Obj.activeInHierarchy) // 확률정보 창이 꺼져있으면
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); // 공용 버튼 사운드

            // The static batch flag is cleared on every exit press, including during the tutorial,
            // so the next casting screen starts in single mode to match its fresh CastingPrice
            // values.
            _10continu = 0;
            // During the tutorial the exit press only plays the sound and resets the mode. The
            // screen stays open.
            if (Tutorial_controll.Tutorial_N != 0)
            {
                //메인화면 터치를 blocking시키기
                Event_controller.NoEventFalse();
                Main_controll.GameOBJ_name = string.Empty;
                // Destroying the screen also ends any DoGachaLater still waiting, so a roll
                // pressed just before leaving is neither charged nor shown.
                Destroy(GameObject.Find("CASTING(Clone)"));
            }
        }
    }
}
