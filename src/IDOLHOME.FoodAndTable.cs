/*
 * Runs the home scene's dining table, where a selected idol eats, and sets the TV picture.
 * SetFoodImg must run first to show a food sprite. While that sprite is visible, btn_Table checks
 * the idol's saved HP and a free seat, then Real_btn_Table seats the idol, locks its controls and
 * schedules timed callbacks by method name with Invoke. The food sprite steps through three frames
 * over ActTime, the point popup appears at ActTime - 1, and at ActTime the seat is freed and the
 * idol's cute value and HP are written back to PlayerPrefs. Table_Use and Table_Idol hold per-seat
 * state that these callbacks share, and TV_imageSetting separately picks a random picture for the
 * current TV furniture.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class IDOLHOME : MonoBehaviour
{
    //=====================================밥======================================//
    public void SetFoodImg()
    {
        // Positions the food sprite for the current kitchen furniture and picks a random food.
        // Kitchen_Fur_N falls into one band of the chain below; for example 12 lands in 10 to 16
        // and gets (388, -93). A negative value matches no band and keeps the previous position.
        // The sprite becomes visible here, and Real_btn_Table refuses to seat anyone unless it is
        // active in the hierarchy.
        Table_Food_Img.gameObject.SetActive(true);

        if (Kitchen_Fur_N == 0)
        {
            Table_Food_Img.transform.localPosition = new Vector3(476, -58, 0);
        }else if(Kitchen_Fur_N == 1)
        {
            Table_Food_Img.transform.localPosition = new Vector3(436, -70, 0);
        }else if(Kitchen_Fur_N >= 2 && Kitchen_Fur_N <= 7)
        {
            Table_Food_Img.transform.localPosition = new Vector3(423, -82, 0);
        }else if (Kitchen_Fur_N >= 8 && Kitchen_Fur_N <= 9)
        {
            Table_Food_Img.transform.localPosition = new Vector3(423, -93, 0);
        }else if(Kitchen_Fur_N >= 10 && Kitchen_Fur_N <= 16)
        {
            Table_Food_Img.transform.localPosition = new Vector3(388, -93, 0);
        }else if (Kitchen_Fur_N >= 17)
        {
            Table_Food_Img.transform.localPosition = new Vector3(393, -82, 0);
        }

        // The int overload of Random.Range excludes its upper bound, so the index runs 0 to 17 and
        // FoodRandomN needs at least 18 entries. The index is kept in randomFoodN_i so the
        // animation frames reuse the same food.
        randomFoodN_i = UnityEngine.Random.Range(0, 18);

        Table_Food_Img.sprite = Resources.Load<Sprite>("Food_" + FoodRandomN[randomFoodN_i]);
    }

    /// <summary>
    /// First step of a frame chain: each step shows a sprite and schedules the next after ActTime /
    /// 3, ending with FoodImg_Setfalse, so the chain spans about ActTime. The steps are reached
    /// through Invoke by name, so renaming any of them breaks the chain without a compile error.
    /// </summary>
    public void FoodImgAnim_0()
    {
        Table_Food_Img.sprite = Resources.Load<Sprite>("Food_" + FoodRandomN[randomFoodN_i]);
        Invoke("FoodImgAnim_1", ActTime / 3);
    }
    public void FoodImgAnim_1()
    {
        // The resource name is built from the chosen FoodRandomN entry with 1 added, so Food_
        // resources must exist for the entry, the entry plus 1 and the entry plus 2.
        Table_Food_Img.sprite = Resources.Load<Sprite>("Food_" + (FoodRandomN[randomFoodN_i] + 1));
        Invoke("FoodImgAnim_2", ActTime / 3);
    }
    public void FoodImgAnim_2()
    {
        Table_Food_Img.sprite = Resources.Load<Sprite>("Food_" + (FoodRandomN[randomFoodN_i] + 2));
        Invoke("FoodImg_Setfalse", ActTime / 3);
    }
    public void FoodImg_Setfalse()
    {
        // Hiding the sprite also makes Real_btn_Table ignore further taps until SetFoodImg shows
        // it again.
        Table_Food_Img.gameObject.SetActive(false);
    }
    
    public void btn_Table()
    {
        // The idol's object name is split on '/' and its third part is the key suffix for
        // PlayerPrefs; a name with fewer than three parts throws IndexOutOfRangeException. A
        // missing HP key reads as 0 and is treated as no HP.
        string[] _st= SelectedIdol_Obj.name.Split('/');
        float _HP = PlayerPrefs.GetFloat("Me_Idol_HP_" + _st[2]);
        if(_HP > 0)
        {
            // Below furniture 2 the table has one seat, so only Table_Use[0] is checked; from 2 up
            // either free seat lets the tap through. When every seat is taken the tap does
            // nothing.
            if (Kitchen_Fur_N < 2)
            {
                if (!Table_Use[0])
                {
                    Real_btn_Table();
                }
            }else if (Kitchen_Fur_N >= 2)
            {
                if (!Table_Use[0] || !Table_Use[1])
                {
                    Real_btn_Table();
                }
            }
        }else
        {
            // With zero or negative HP only a notification sound and the not-enough-HP message
            // run; nobody is seated.
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            _Main_controll.NotEnoughHP();
        }
    }

    public void Real_btn_Table()
    {
        // Every branch needs the food sprite visible, so SetFoodImg has to run before the table is
        // usable. The one-seat and two-seat branches are exclusive because one tests Kitchen_Fur_N
        // < 2 and the other >= 2.
        if (Table_Food_Img.gameObject.activeInHierarchy)
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
            if (Kitchen_Fur_N < 2)
            {
                Table_Idol[0] = SelectedIdol_Obj;

                // The current position is appended to PositionBeforeAct_x and PositionBeforeAct_y
                // before the idol is moved onto the seat; doing it after the move would record the
                // seat position instead.
                PositionBeforeAct_x.Add(Table_Idol[0].transform.localPosition.x);
                PositionBeforeAct_y.Add(Table_Idol[0].transform.localPosition.y);

                Table_Idol[0].GetComponent<Me_Idol_controll>().SetTableAct();

                // Movement, the idol's button, its collider and its pending collision invokes are
                // all switched off so it cannot wander off or be tapped while eating.
                Table_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
                Table_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                Table_Idol[0].GetComponent<BoxCollider>().enabled = false;
                Table_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                Table_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);

                Table_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                Table_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                Table_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_TableT();

                SetFalseIDOLHOMEBtns();

                // Within this method the name is appended in the same step as the saved position,
                // so the three lists grow together.
                ActingNumber.Add(Table_Idol[0].name);

                // Timing of the act, in seconds: the popup at ActTime - 1, then at ActTime the
                // idol returns to normal, the stat update runs and the seat is released. With
                // ActTime 6: food frames at 0, 2 and 4, popup at 5, everything else at 6.
                Invoke("SetBackNormal", ActTime);

                Invoke("Table_Plus_CUTE_0", ActTime);
                // One field serves both seats; it holds '+' followed by the kitchen level at the
                // latest seating.
                PlusPoint_Table_st = "+" + kitchen_lv;
                Invoke("Table_PlusPoint_0", ActTime - 1);
                FoodImgAnim_0();

                // Only furniture 0 and 1 have a seat position here; the seat flag is raised
                // together with its release timer.
                if(Kitchen_Fur_N == 0)
                {
                    Table_Idol[0].transform.localPosition = new Vector3(539f, 985f, 0f);
                    Table_Use[0] = true;
                    Invoke("Table_Use_0", ActTime);
                }
                if(Kitchen_Fur_N == 1)
                {
                    Table_Idol[0].transform.localPosition = new Vector3(493f, 985f, 0f);
                    Table_Use[0] = true;
                    Invoke("Table_Use_0", ActTime);
                }
            }
            if (Kitchen_Fur_N >= 2)
            {
                // Seat 0 is filled first and seat 1 only while seat 0 is busy. Each seat has its
                // own CUTE, popup and release callbacks because those read Table_Idol and
                // Table_Use by index.
                if (!Table_Use[0])
                {
                    Table_Idol[0] = SelectedIdol_Obj;

                    PositionBeforeAct_x.Add(Table_Idol[0].transform.localPosition.x);
                    PositionBeforeAct_y.Add(Table_Idol[0].transform.localPosition.y);

                    Table_Idol[0].GetComponent<Me_Idol_controll>().SetTableAct();

                    Table_Idol[0].GetComponent<Me_Idol_controll>().IdolMove = false;
                    Table_Idol[0].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Table_Idol[0].GetComponent<BoxCollider>().enabled = false;
                    Table_Idol[0].GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                    Table_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);

                    Table_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Table_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Table_Idol[0].GetComponent<Select_IdolInOffice>().SetFunTalk_TableT();

                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Table_Idol[0].name);

                    Invoke("SetBackNormal", ActTime);

                    Invoke("Table_Plus_CUTE_0", ActTime);
                    PlusPoint_Table_st = "+" + kitchen_lv;
                    Invoke("Table_PlusPoint_0", ActTime - 1);
                    FoodImgAnim_0();

                    // Seat 0's position depends on the furniture band, e.g. 12 goes to x 340. The
                    // four bands together cover every value from 2 up, so Table_Use[0] is always
                    // raised here.
                    if (Kitchen_Fur_N >= 2 && Kitchen_Fur_N <= 9)
                    {
                        Table_Use[0] = true;
                        Table_Idol[0].transform.localPosition = new Vector3(399f, 973f, 0f);
                    }
                    if (Kitchen_Fur_N >= 10 && Kitchen_Fur_N <= 16)
                    {
                        Table_Use[0] = true;
                        Table_Idol[0].transform.localPosition = new Vector3(340f, 973f, 0f);
                    }
                    if (Kitchen_Fur_N >= 17 && Kitchen_Fur_N <= 19)
                    {
                        Table_Use[0] = true;
                        Table_Idol[0].transform.localPosition = new Vector3(352, 973, 0);
                    }
                    if (Kitchen_Fur_N >= 20)
                    {
                        Table_Use[0] = true;
                        Table_Idol[0].transform.localPosition = new Vector3(346, 973, 0);
                    }

                    Invoke("Table_Use_0", ActTime);
                }
                else if (!Table_Use[1])
                {
                    // Same sequence as seat 0, but writing Table_Idol[1], Table_Use[1] and the _1
                    // callbacks.
                    Table_Idol[1] = SelectedIdol_Obj;

                    PositionBeforeAct_x.Add(Table_Idol[1].transform.localPosition.x);
                    PositionBeforeAct_y.Add(Table_Idol[1].transform.localPosition.y);

                    Table_Idol[1].GetComponent<Me_Idol_controll>().SetTableAct();

                    Table_Idol[1].GetComponent<Me_Idol_controll>().IdolMove = false;
                    Table_Idol[1].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Table_Idol[1].GetComponent<BoxCollider>().enabled = false;
                    Table_Idol[1].GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                    Table_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);

                    Table_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Table_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Table_Idol[1].GetComponent<Select_IdolInOffice>().SetFunTalk_TableT();

                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Table_Idol[1].name);

                    Invoke("SetBackNormal", ActTime);

                    Invoke("Table_Plus_CUTE_1", ActTime);
                    PlusPoint_Table_st = "+" + kitchen_lv;
                    Invoke("Table_PlusPoint_1", ActTime - 1);
                    // This starts another frame chain from the first frame even if seat 0's chain
                    // is still running.
                    FoodImgAnim_0();

                    if (Kitchen_Fur_N >= 2 && Kitchen_Fur_N <= 9)
                    {
                        Table_Use[1] = true;
                        Table_Idol[1].transform.localPosition = new Vector3(563f, 973f, 0f);
                    }
                    if (Kitchen_Fur_N >= 10 && Kitchen_Fur_N <= 16)
                    {
                        Table_Use[1] = true;
                        Table_Idol[1].transform.localPosition = new Vector3(552, 973, 0);
                    }
                    if (Kitchen_Fur_N >= 17 && Kitchen_Fur_N <= 19)
                    {
                        Table_Use[1] = true;
                        Table_Idol[1].transform.localPosition = new Vector3(563, 973, 0);
                    }
                    if (Kitchen_Fur_N >= 20)
                    {
                        Table_Use[1] = true;
                        Table_Idol[1].transform.localPosition = new Vector3(557, 973, 0);
                    }

                    Invoke("Table_Use_1", ActTime);
                }
            }
        }
    }

    void Table_Use_0()
    {
        // Invoked after ActTime to free the seat so btn_Table accepts it again.
        Table_Use[0] = false;
    }
    void Table_Use_1()
    {
        Table_Use[1] = false;
    }
    void Table_Plus_CUTE_0()
    {
        // Applies the meal's result: cute rises by kitchen_lv and HP falls by kitchen_lv. Cute is
        // stored as a string and parsed as long, so a missing or non-numeric entry makes
        // long.Parse throw before anything is written.
        string[] _normId = Table_Idol[0].name.Split('/');

        string _idolCute = PlayerPrefs.GetString("Char_N_" + _normId[2] + "_cute");
        long _cute = long.Parse(_idolCute)+kitchen_lv;
        PlayerPrefs.SetString("Char_N_" + _normId[2] + "_cute", _cute.ToString());

        float _idolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + _normId[2]);
        float _maxHP = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + _normId[2]);

        // HP is clamped to the range 0 to max. With kitchen_lv 3: HP 5 becomes 2, while HP 2
        // becomes -1 and is stored as 0.
        _idolHP = _idolHP - kitchen_lv;

        if (_idolHP <= 0) { _idolHP = 0; }
        if (_idolHP >= _maxHP) { _idolHP = _maxHP; }

        PlayerPrefs.SetFloat("Me_Idol_HP_" + _normId[2], _idolHP);

        // The usage flag is cleared, the HP bar is shown again with the time bar emptied, and the
        // popup shown at ActTime - 1 is hidden.
        Table_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;

        Table_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();

        Table_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Table_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0;

        Table_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        // The shared effect sound source loses its clip and gets its normal pitch back.
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }
    void Table_PlusPoint_0()
    {
        // Runs one second before the act ends: the popup shows '-' plus kitchen_lv for HP and
        // PlusPoint_Table_st for the gain, while the PlayerPrefs values change only at ActTime in
        // Table_Plus_CUTE_0.
        Table_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[1];

        Table_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + kitchen_lv;
        Table_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Table_st;
        Table_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);

        Table_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Table_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    void Table_Plus_CUTE_1()
    {
        // Seat 1 twin of Table_Plus_CUTE_0; the max clamp uses > instead of >=, which stores the
        // same value.
        string[] _normId = Table_Idol[1].name.Split('/');

        string _idolCute = PlayerPrefs.GetString("Char_N_" + _normId[2] + "_cute");
        long _cute = long.Parse(_idolCute) + kitchen_lv;
        PlayerPrefs.SetString("Char_N_" + _normId[2] + "_cute", _cute.ToString());

        float _idolHP = PlayerPrefs.GetFloat("Me_Idol_HP_" + _normId[2]);
        float _maxHP = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + _normId[2]);

        _idolHP = _idolHP - kitchen_lv;

        if (_idolHP <= 0) { _idolHP = 0; }
        if (_idolHP > _maxHP) { _idolHP = _maxHP; }

        PlayerPrefs.SetFloat("Me_Idol_HP_" + _normId[2], _idolHP);

        Table_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;

        Table_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();

        Table_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Table_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0;

        Table_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);

        
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1f;
    }
    void Table_PlusPoint_1()
    {
        // Seat 1 twin of Table_PlusPoint_0, scheduled at ActTime - 1 for the idol in
        // Table_Idol[1].
        Table_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[1];

        Table_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + kitchen_lv;
        Table_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Table_st;
        Table_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);

        Table_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();

        Table_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }
    //=====================================밥=====================================//
    //=====================================TV=====================================//
    public void TV_imageSetting()
    {
        // Each furniture value picks one of three TV pictures at random, since Random.Range(0, 3)
        // yields 0, 1 or 2, and sets its own scale and position. Values that no block matches,
        // such as 24, keep the previous sprite and transform.
        if (TV_Fur_N == 0)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_0"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_1"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_2"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(88, 176, 0);
        }
        if (TV_Fur_N == 1)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_3"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_4"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_5"); }

            // Furniture 1 shares pictures with 2 and 3 but is drawn at 0.9 scale.
            Tv_Img.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            Tv_Img.transform.localPosition = new Vector3(76, 212, 0);
        }
        if (TV_Fur_N == 2)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_3"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_4"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_5"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(76, 212, 0);
        }
        if (TV_Fur_N == 3)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_3"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_4"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_5"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(87, 212, 0);
        }
        // In C# | binds tighter than &&, so this reads TV_Fur_N >= 4 && (TV_Fur_N <= 19 | TV_Fur_N
        // == 22): 22 passes, while 20 and 21 fail and go to their own blocks below.
        if (TV_Fur_N >= 4 && TV_Fur_N <= 19 | TV_Fur_N == 22)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_6"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_7"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_8"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(82, 235, 0);
        }
        if (TV_Fur_N == 20)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_9"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_10"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_11"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(82, 194, 0);
        }
        if (TV_Fur_N == 21)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_12"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_13"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_14"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(82, 212, 0);
        }
        if (TV_Fur_N == 23)
        {
            int _N_0 = UnityEngine.Random.Range(0, 3);
            if (_N_0 == 0) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_15"); }
            if (_N_0 == 1) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_16"); }
            if (_N_0 == 2) { Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_17"); }

            Tv_Img.transform.localScale = new Vector3(1, 1, 1);
            Tv_Img.transform.localPosition = new Vector3(129.4f, 64.8f, 0);
        }
        
        // SetNativeSize resizes the Image to the chosen sprite's own pixel size, with the scale
        // above applied on top; it runs even when no block matched.
        Tv_Img.SetNativeSize();
    }
}
