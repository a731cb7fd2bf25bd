/*
 * Lets an idol in the home use the TV, the washbasin or the toilet. Each button handler reads the
 * selected idol's HP from PlayerPrefs, moves the idol to the fixture, and locks its movement,
 * collider and button. It then schedules by-name Invoke callbacks that show the point popup one
 * second before ActTime ends, and that apply the stat gain and HP cost, restore the idol and free
 * the fixture when ActTime ends. The TV has three seats tracked by TV_Use and Tv_Idol. The
 * washbasin and toilet each have one slot. When the other bathroom fixture is busy and friendship
 * is under 80, washbasin and toilet start a gift-play scene instead.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class IDOLHOME : MonoBehaviour
{
    /// <summary>
    /// Seats the selected idol in a random free TV seat. The first idol to start watching also
    /// picks and shows the TV screen image. All later steps are timers keyed to ActTime.
    /// </summary>
    public void btn_Tv()//티비눌렀을때
    {
        // The idol's GameObject name is split on '/' and the third part is used as the id in
        // PlayerPrefs keys. The name must therefore have at least three '/'-separated parts. For
        // example, "x/y/7" reads "Me_Idol_HP_7".
        string[] selectedid = SelectedIdol_Obj.name.Split('/');
        // Only a positive stored HP lets the act start. Zero or a negative value goes to the
        // not-enough-HP branch at the bottom.
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        if (hp > 0)
        {
            // Goes on if at least one of the three seats is free. When all three are taken the tap
            // does nothing, with no sound and no message.
            if (!TV_Use[0] || !TV_Use[1] || !TV_Use[2])//OR
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
                // firstTV stays 1 while anyone is watching, so later viewers keep the screen image
                // already shown. Tv_Use_0/1/2 set it back to 0 once every seat is empty.
                if (firstTV == 0)//티비를 쓰고있으면 이미지변경x
                {
                    firstTV = 1;
                    // TV_Fur_N selects which TV furniture is placed. Each branch picks one of
                    // three screen sprites at random and sets a scale and position that fit that
                    // furniture's frame.
                    if (TV_Fur_N == 0)
                    {
                        // The integer overload of Random.Range excludes its upper bound, so rantv
                        // is 0, 1 or 2, and exactly one of the three sprite branches runs.
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_0");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_1");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_2");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(88, 176, 0);
                    }
                    // Furniture 1 shares sprites tv_3 to tv_5 with furniture 2 and 3. It differs
                    // only in the 0.9 scale, so the same art fits a smaller frame.
                    if (TV_Fur_N == 1)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_3");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_4");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_5");
                        }
                        Tv_Img.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
                        Tv_Img.transform.localPosition = new Vector3(76, 212, 0);
                    }

                    if (TV_Fur_N == 2)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_3");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_4");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_5");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(76, 212, 0);
                    }

                    // Same sprites and scale as furniture 2, but shifted 11 units right on x.
                    if (TV_Fur_N == 3)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_3");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_4");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_5");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(87, 212, 0);
                    }
                    // The && binds tighter than ||, so this reads as (4 to 19) or 22. All those
                    // furniture values share sprites tv_6 to tv_8 and one placement.
                    if (TV_Fur_N >= 4 && TV_Fur_N <= 19 || TV_Fur_N == 22)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_6");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_7");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_8");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(82, 235, 0);
                    }

                    if (TV_Fur_N == 20)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_9");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_10");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_11");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(82, 194, 0);
                    }

                    if (TV_Fur_N == 21)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_12");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_13");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_14");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(82, 212, 0);
                    }

                    // Furniture 23 places the screen far from every other variant, at (129.4,
                    // 64.8).
                    if (TV_Fur_N == 23)
                    {
                        int rantv = UnityEngine.Random.Range(0, 3);
                        if (rantv == 0)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_15");
                        }
                        if (rantv == 1)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_16");
                        }
                        if (rantv == 2)
                        {
                            Tv_Img.sprite = Resources.Load<Sprite>("Home/furniture/tv_17");
                        }
                        Tv_Img.transform.localScale = new Vector3(1, 1, 1);
                        Tv_Img.transform.localPosition = new Vector3(129.4f, 64.8f, 0);
                    }
                    // SetNativeSize runs after the sprite is chosen so the Image takes that
                    // sprite's pixel size. The localScale set above is then applied on top of it.
                    Tv_Img.SetNativeSize();
                    Tv_Img.gameObject.SetActive(true);
                }

                // Draws random seat indexes until it hits a free one. The check above guarantees
                // at least one seat is free, so the loop ends. Each draw has at least a
                // one-in-three chance of hitting it.
                bool coninue = true;
                while (coninue)
                {
                    ran = UnityEngine.Random.Range(0, 3);//유틸3개중하나
                    if (!TV_Use[ran])
                    {
                        Debug.Log("TV_USE[ran]");
                        TV_Use[ran] = true;

                        // Tv_Idol[ran] keeps the occupant so the per-seat callbacks, which take no
                        // arguments, know whose stats and UI to update when they fire.
                        Tv_Idol[ran] = SelectedIdol_Obj;
                        // The pre-act position is appended to both lists in the same call, and the
                        // idol's name goes into ActingNumber, so one act adds one entry to each of
                        // the three lists.
                        PositionBeforeAct_x.Add(Tv_Idol[ran].transform.localPosition.x);
                        PositionBeforeAct_y.Add(Tv_Idol[ran].transform.localPosition.y);

                        // Movement, the idol's own button and its BoxCollider are all turned off,
                        // and its pending collision Invokes are cancelled. This stops the idol
                        // from walking away or reacting while it sits at the TV.
                        Tv_Idol[ran].GetComponent<Me_Idol_controll>().SetTVAct();//bool을 tvacttrue로하고 애니메이션
                        Tv_Idol[ran].GetComponent<Me_Idol_controll>().IdolMove = false;
                        Tv_Idol[ran].GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                        Tv_Idol[ran].GetComponent<BoxCollider>().enabled = false;
                        Tv_Idol[ran].GetComponent<Me_Idol_controll>().CancelInvokeCollision();//인보크캔슬


                        // Each seat index has a fixed spot in front of the TV on the same row (y =
                        // -545). Seat 0 is rightmost at x 582, seat 2 leftmost at x 371.
                        if (ran == 0)
                        {
                            Tv_Idol[ran].transform.localPosition = new Vector3(582, -545, 0);//위치변화주기
                        }
                        if (ran == 1)
                        {
                            Tv_Idol[ran].transform.localPosition = new Vector3(465, -545, 0);
                        }
                        if (ran == 2)
                        {
                            Tv_Idol[ran].transform.localPosition = new Vector3(371, -545, 0);
                        }


                        // The HP bar is hidden and NowUsingFun is raised for the act.
                        // TV_Plus_COOL_n undoes both when the act ends.
                        Tv_Idol[ran].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                        Tv_Idol[ran].GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                        Tv_Idol[ran].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                        Tv_Idol[ran].GetComponent<Select_IdolInOffice>().SetFunTalk_TVT();//대사세팅
                        SetFalseIDOLHOMEBtns();


                        ActingNumber.Add(Tv_Idol[ran].name);

                        // The callback names are built from the seat index, so seat 1 schedules
                        // "TV_Plus_COOL_1" and "Tv_Use_1". Invoke finds methods by name at run
                        // time, so renaming a per-seat method breaks its timer with no compile
                        // error.
                        Invoke("SetBackNormal", ActTime);
                        Invoke("TV_Plus_COOL_" + ran, ActTime);//~쿨 증가
                        // PlusPoint_TV_st is a single field shared by all three seats. It is
                        // rewritten each time a viewer starts, and the popup callback reads it.
                        PlusPoint_TV_st = "+" + living_lv;
                        // The popup fires one second before the act ends. For example, with
                        // ActTime 5 the "+points" appear at 4 seconds and the stat change lands at
                        // 5.
                        Invoke("TV_PlusPoint_" + ran, ActTime - 1);//플러스포인트,포인트이미지와 멘트

                        coninue = false;

                        // The seat is freed at the same moment as the stat callbacks, so a new
                        // viewer can take it right after this one finishes.
                        Invoke("Tv_Use_" + ran, ActTime);
                        break;
                    }
                }
            }
        }
        else
        {
            // Out of HP: plays the notification sound and lets the main controller show the
            // not-enough-HP message. Nothing else changes.
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
            _Main_controll.NotEnoughHP();
        }
    }


    /// <summary>
    /// Frees seat 0. If that leaves all three seats empty, it hides the TV screen and resets
    /// firstTV so the next viewer picks a new random image.
    /// </summary>
    private void Tv_Use_0()
    {
        TV_Use[0] = false;
        if (!TV_Use[0] && !TV_Use[1] && !TV_Use[2])
        {
            Tv_Img.gameObject.SetActive(false);
            firstTV = 0;
        }
    }

    private void Tv_Use_1()
    {
        TV_Use[1] = false;
        if (!TV_Use[0] && !TV_Use[1] && !TV_Use[2])
        {
            Tv_Img.gameObject.SetActive(false);
            firstTV = 0;
        }
    }

    private void Tv_Use_2()
    {
        TV_Use[2] = false;
        if (!TV_Use[0] && !TV_Use[1] && !TV_Use[2])
        {
            Tv_Img.gameObject.SetActive(false);
            firstTV = 0;
        }
    }

    /// <summary>
    /// Ends seat 0's act. It adds living_lv to the idol's "cool" stat, subtracts living_lv from HP,
    /// then restores the idol's HP bar and status UI.
    /// </summary>
    private void TV_Plus_COOL_0()
    {
        string[] selectedid = Tv_Idol[0].name.Split('/');
        string cool = PlayerPrefs.GetString("Char_N_" + selectedid[2] + "_cool");
        // The stat is stored in PlayerPrefs as text and summed as a long. The stored value must
        // parse as a whole number, or long.Parse throws and the rest of the callback is skipped.
        long livingPoint_long = long.Parse(cool) + living_lv;
        PlayerPrefs.SetString("Char_N_" + selectedid[2] + "_cool", livingPoint_long.ToString());//쿨증가
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        float hp_max = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + selectedid[2]);
        // HP is clamped into [0, HPmax] before saving. For example, HP 3 with living_lv 5 gives
        // -2, which is saved as 0. The upper clamp only matters if the stored HP already exceeds
        // HPmax.
        hp = hp - living_lv;
        if (hp <= 0)
        {
            hp = 0;
        }
        if (hp > hp_max)
        {
            hp = hp_max;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + selectedid[2], hp);//마이너스

        // NowUsingFun is cleared before SettingHPrefs reloads the HP display from the value saved
        // just above, so the bar shows the reduced HP.
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().NowUsingFun = false;//켜주기
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().SettingHPrefs();//hp세팅
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        // The home time bar is reset to empty and the point popup that appeared a second earlier
        // is hidden.
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0;
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);//물음표 끄기
        // Clears the shared effect-sound source and resets its pitch to 1 once the act is over.
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1;
    }


    /// <summary>
    /// Runs one second before seat 0's act ends. It shows the TV concept icon (concept_img[0]), the
    /// HP cost "-living_lv" and the stored "+" string, then removes the speech bubble.
    /// </summary>
    private void TV_PlusPoint_0()
    {
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[0];
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + living_lv.ToString();
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_TV_st;
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);//플러스포인트 보이게하기
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();//말풍선없에기
        Tv_Idol[0].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    /// <summary>
    /// Same as TV_Plus_COOL_0, but for the idol in seat 1.
    /// </summary>
    private void TV_Plus_COOL_1()
    {
        string[] selectedid = Tv_Idol[1].name.Split('/');
        string cool = PlayerPrefs.GetString("Char_N_" + selectedid[2] + "_cool");
        long livingPoint_long = long.Parse(cool) + living_lv;
        PlayerPrefs.SetString("Char_N_" + selectedid[2] + "_cool", livingPoint_long.ToString());//쿨증가
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        float hp_max = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + selectedid[2]);
        hp = hp - living_lv;
        if (hp <= 0)
        {
            hp = 0;
        }
        if (hp > hp_max)
        {
            hp = hp_max;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + selectedid[2], hp);//마이너스

        Tv_Idol[1].GetComponent<Select_IdolInOffice>().NowUsingFun = false;//켜주기
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().SettingHPrefs();//hp세팅
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0;
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);//물음표 끄기
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1;
    }


    /// <summary>
    /// Same as TV_PlusPoint_0, but for the idol in seat 1.
    /// </summary>
    private void TV_PlusPoint_1()
    {
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[0];
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + living_lv.ToString();
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_TV_st;
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);//플러스포인트 보이게하기
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();//말풍선없에기
        Tv_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    /// <summary>
    /// Same as TV_Plus_COOL_0, but for the idol in seat 2.
    /// </summary>
    private void TV_Plus_COOL_2()
    {
        string[] selectedid = Tv_Idol[2].name.Split('/');
        string cool = PlayerPrefs.GetString("Char_N_" + selectedid[2] + "_cool");
        long livingPoint_long = long.Parse(cool) + living_lv;
        PlayerPrefs.SetString("Char_N_" + selectedid[2] + "_cool", livingPoint_long.ToString());//쿨증가
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        float hp_max = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + selectedid[2]);
        hp = hp - living_lv;
        if (hp <= 0)
        {
            hp = 0;
        }
        if (hp > hp_max)
        {
            hp = hp_max;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + selectedid[2], hp);//마이너스

        Tv_Idol[2].GetComponent<Select_IdolInOffice>().NowUsingFun = false;//켜주기
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().SettingHPrefs();//hp세팅
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0;
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);//물음표 끄기
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1;
    }


    /// <summary>
    /// Same as TV_PlusPoint_0, but for the idol in seat 2.
    /// </summary>
    private void TV_PlusPoint_2()
    {
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[0];
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + living_lv.ToString();
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_TV_st;
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);//플러스포인트 보이게하기
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();//말풍선없에기
        Tv_Idol[2].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    //=============================TV===============================




    public void btn_Wash()//세면대버튼
    {
        // Washbasin handler. If the toilet or bath is occupied and this idol's friendship is under
        // 80, it starts a gift-play with the occupant instead of washing. Otherwise it runs a
        // normal wash act.
        string[] selectedid = SelectedIdol_Obj.name.Split('/');
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        // The friendship value is read under "FriendPoint" plus the same id taken from the object
        // name.
        float friendhp = PlayerPrefs.GetFloat("FriendPoint" + selectedid[2]);
        if (Toilet_Use[0] || Bath_Use[0])
        {
            // At 80 or more friendship, the idol washes normally even while the toilet or bath is
            // occupied.
            if (friendhp < 80)
            {
                // Each occupied fixture records its occupant's id and a RoomMateType. If both are
                // occupied, the bath assignment runs last and overwrites the toilet one until the
                // coin flip below decides.
                if (Toilet_Use[0])
                {
                    ToiletUseIdol = Toilet_Idol.name.Split('/');
                    Play_gift_Idol.BathroomUsingMember = int.Parse(ToiletUseIdol[2]);
                    play_gift.RoomMateType = 3;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                }
                if (Bath_Use[0])
                {
                    BathUseIdol = Bath_Idol.name.Split('/');
                    Play_gift_Idol.BathroomUsingMember = int.Parse(BathUseIdol[2]);
                    play_gift.RoomMateType = 4;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                }

                // The coin flip relies on ToiletUseIdol and BathUseIdol having just been filled by
                // the two blocks above. Moving it before them would parse ids left over from an
                // earlier tap.
                if (Toilet_Use[0] && Bath_Use[0])//둘다사용중이면
                {
                    int rannn = UnityEngine.Random.Range(0, 2);
                    if (rannn == 0)
                    {
                        Play_gift_Idol.BathroomUsingMember = int.Parse(ToiletUseIdol[2]);
                        play_gift.RoomMateType = 3;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                    }
                    if (rannn == 1)
                    {
                        Play_gift_Idol.BathroomUsingMember = int.Parse(BathUseIdol[2]);
                        play_gift.RoomMateType = 4;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                    }
                }
                // The gift-play replaces the wash. No HP check runs, and Wash_Use is not set on
                // this path.
                InstantPlay_gift();
            }
            else
            {
                // The normal wash path needs positive HP, just like the TV.
                if (hp > 0)
                {
                    // A busy washbasin makes the tap do nothing, with no sound and no message.
                    if (!Wash_Use[0])//세면대사용중이아닐때
                    {
                        GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
                        Wash_Idol = SelectedIdol_Obj;
                        PositionBeforeAct_x.Add(Wash_Idol.transform.localPosition.x);
                        PositionBeforeAct_y.Add(Wash_Idol.transform.localPosition.y);

                        Wash_Idol.GetComponent<Me_Idol_controll>().SetWashAct();//bool을 washacttrue로하고 애니메이션
                        Wash_Idol.GetComponent<Me_Idol_controll>().IdolMove = false;
                        Wash_Idol.GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                        Wash_Idol.GetComponent<BoxCollider>().enabled = false;
                        Wash_Idol.GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                        // Toilet_Fur_N only changes the washer's height here: 551 for furniture 0,
                        // otherwise 597 to match the other bathroom layout.
                        if (Toilet_Fur_N == 0)
                        {
                            Wash_Idol.transform.localPosition = new Vector3(-1158, 551, 0);
                        }
                        else
                        {
                            Wash_Idol.transform.localPosition = new Vector3(-1158, 597, 0);
                        }
                        Wash_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                        Wash_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                        Wash_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                        Wash_Idol.GetComponent<Select_IdolInOffice>().SetFunTalk_WashT();
                        SetFalseIDOLHOMEBtns();

                        ActingNumber.Add(Wash_Idol.name);

                        Invoke("SetBackNormal", ActTime);
                        // Wash_Use is raised so a second tap or the toilet handler sees the basin
                        // as busy. Wash_Use_0 lowers it after ActTime.
                        Wash_Use[0] = true;
                        Invoke("Wash_Use_0", ActTime);//Wash사용끝
                        // Wash_Plus_PRETTY and Wash_PlusPoint read Wash_Idol when they fire. They
                        // rely on it still pointing at this idol, which holds because the busy
                        // flag blocks new washers until ActTime.
                        Invoke("Wash_Plus_PRETTY", ActTime);
                        PlusPoint_Wash_st = "+" + bathroom_lv;//pretty쿨증가,체력마이너스
                        Invoke("Wash_PlusPoint", ActTime - 1);//플러스포인트,포인트이미지와 멘트
                    }
                }
                else
                {
                    GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
                    _Main_controll.NotEnoughHP();
                }
            }
        }
        else
        {
            // Nobody is in the toilet or bath, so the same wash act as above runs with no
            // friendship check.
            if (hp > 0)
            {
                if (!Wash_Use[0])//세면대사용중이아닐때
                {
                    GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
                    Wash_Idol = SelectedIdol_Obj;
                    PositionBeforeAct_x.Add(Wash_Idol.transform.localPosition.x);
                    PositionBeforeAct_y.Add(Wash_Idol.transform.localPosition.y);

                    Wash_Idol.GetComponent<Me_Idol_controll>().SetWashAct();//bool을 washacttrue로하고 애니메이션
                    Wash_Idol.GetComponent<Me_Idol_controll>().IdolMove = false;
                    Wash_Idol.GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Wash_Idol.GetComponent<BoxCollider>().enabled = false;
                    Wash_Idol.GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                    if (Toilet_Fur_N == 0)
                    {
                        Wash_Idol.transform.localPosition = new Vector3(-1158, 551, 0);
                    }
                    else
                    {
                        Wash_Idol.transform.localPosition = new Vector3(-1158, 597, 0);
                    }
                    Wash_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                    Wash_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Wash_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Wash_Idol.GetComponent<Select_IdolInOffice>().SetFunTalk_WashT();
                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Wash_Idol.name);

                    Invoke("SetBackNormal", ActTime);
                    Wash_Use[0] = true;
                    Invoke("Wash_Use_0", ActTime);//Wash사용끝
                    Invoke("Wash_Plus_PRETTY", ActTime);
                    PlusPoint_Wash_st = "+" + bathroom_lv;//pretty쿨증가,체력마이너스
                    Invoke("Wash_PlusPoint", ActTime - 1);//플러스포인트,포인트이미지와 멘트
                }
            }
            else
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
                _Main_controll.NotEnoughHP();
            }
        }
    }

    /// <summary>
    /// Frees the washbasin. It is scheduled for the same time as Wash_Plus_PRETTY.
    /// </summary>
    private void Wash_Use_0()
    {
        Wash_Use[0] = false;
    }

    /// <summary>
    /// Ends the wash act. It adds bathroom_lv to the stored "pretty" stat, subtracts bathroom_lv
    /// from HP with the same [0, HPmax] clamp as the TV, and restores the idol's UI.
    /// </summary>
    private void Wash_Plus_PRETTY()
    {
        string[] selectedid = Wash_Idol.name.Split('/');
        string pretty = PlayerPrefs.GetString("Char_N_" + selectedid[2] + "_pretty");
        // As with the TV "cool" stat, the stored text must parse as a whole number. For example,
        // "12" plus a bathroom_lv of 3 saves "15".
        long livingPoint_long = long.Parse(pretty) + bathroom_lv;
        PlayerPrefs.SetString("Char_N_" + selectedid[2] + "_pretty", livingPoint_long.ToString());//예쁨도증가
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        float hp_max = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + selectedid[2]);
        // The HP cost equals the stat gain, so bathroom_lv sets both sides of the trade.
        hp = hp - bathroom_lv;
        if (hp <= 0)
        {
            hp = 0;
        }
        if (hp > hp_max)
        {
            hp = hp_max;
        }
        PlayerPrefs.SetFloat("Me_Idol_HP_" + selectedid[2], hp);//마이너스

        Wash_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = false;//켜주기
        Wash_Idol.GetComponent<Select_IdolInOffice>().SettingHPrefs();//hp세팅
        Wash_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(true);
        Wash_Idol.GetComponent<Select_IdolInOffice>().HomeTimeBar.fillAmount = 0;
        Wash_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(false);//물음표 끄기


        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().pitch = 1;
    }
    /// <summary>
    /// Shows the wash popup one second before the act ends, using concept_img[2] and the
    /// bathroom_lv cost.
    /// </summary>
    private void Wash_PlusPoint()
    {
        Wash_Idol.GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[2];
        Wash_Idol.GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + bathroom_lv.ToString();
        Wash_Idol.GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Wash_st;
        Wash_Idol.GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);//플러스포인트 보이게하기
        Wash_Idol.GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();//말풍선없에기
        Wash_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);
    }

    //=============================세면대===============================



    public void btn_Toilet()//변기버튼
    {
        // Toilet handler. It mirrors btn_Wash with the roles swapped: the washbasin or bath can
        // trigger the gift-play, and a normal act takes the toilet slot.
        string[] selectedid = SelectedIdol_Obj.name.Split('/');
        float hp = PlayerPrefs.GetFloat("Me_Idol_HP_" + selectedid[2]);
        float friendhp = PlayerPrefs.GetFloat("FriendPoint" + selectedid[2]);
        // Any other bathroom fixture in use, here the washbasin or bath, leads to the friendship
        // check before anything else.
        if (Wash_Use[0] || Bath_Use[0])
        {
            if (friendhp < 80)
            {
                // The washbasin case records RoomMateType 2 and the bath case 4. The bath runs
                // second and wins unless both are busy, in which case the coin flip below decides.
                if (Wash_Use[0])
                {
                    WashUseIdol = Wash_Idol.name.Split('/');
                    Play_gift_Idol.BathroomUsingMember = int.Parse(WashUseIdol[2]);
                    play_gift.RoomMateType = 2;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                }
                if (Bath_Use[0])
                {
                    BathUseIdol = Bath_Idol.name.Split('/');
                    Play_gift_Idol.BathroomUsingMember = int.Parse(BathUseIdol[2]);
                    play_gift.RoomMateType = 4;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                }

                // As in btn_Wash, this needs WashUseIdol and BathUseIdol to have been set by the
                // two blocks just above.
                if (Wash_Use[0] && Bath_Use[0])//모두 사용중이면
                {
                    int rannn = UnityEngine.Random.Range(0, 2);
                    if (rannn == 0)
                    {
                        Play_gift_Idol.BathroomUsingMember = int.Parse(WashUseIdol[2]);
                        play_gift.RoomMateType = 2;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                    }
                    if (rannn == 1)
                    {
                        Play_gift_Idol.BathroomUsingMember = int.Parse(BathUseIdol[2]);
                        play_gift.RoomMateType = 4;//0:tv화장실 1:tv배스  2:변기세면대 3:변기배스 4:세면대배스 5:트윈배스
                    }
                }
                // Starts the gift-play with the chosen occupant instead of using the toilet. No HP
                // check runs on this path.
                InstantPlay_gift();
            }
            else
            {
                if (hp > 0)
                {
                    // A busy toilet makes the tap do nothing.
                    if (!Toilet_Use[0])//화장실사용중이아닐때
                    {
                        GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
                        Toilet_Idol = SelectedIdol_Obj;
                        PositionBeforeAct_x.Add(Toilet_Idol.transform.localPosition.x);
                        PositionBeforeAct_y.Add(Toilet_Idol.transform.localPosition.y);

                        Toilet_Idol.GetComponent<Me_Idol_controll>().SetToiletAct();//bool을 toiletacttrue로하고 애니메이션
                        Toilet_Idol.GetComponent<Me_Idol_controll>().IdolMove = false;
                        Toilet_Idol.GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                        Toilet_Idol.GetComponent<BoxCollider>().enabled = false;
                        Toilet_Idol.GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                        Toilet_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                        Toilet_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                        Toilet_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                        Toilet_Idol.GetComponent<Select_IdolInOffice>().SetFunTalk_ToiletT();
                        // The toilet spot is fixed at (-504, 589) whatever the furniture.
                        // SetPosition_Toilet is called on the idol only after all the act timers
                        // are scheduled.
                        Toilet_Idol.transform.localPosition = new Vector3(-504, 589, 0);
                        SetFalseIDOLHOMEBtns();

                        ActingNumber.Add(Toilet_Idol.name);

                        Invoke("SetBackNormal", ActTime);
                        // Toilet_Use is raised here. btn_Wash reads it to decide on the gift-play,
                        // and Toilet_Use_0 clears it after ActTime.
                        Toilet_Use[0] = true;
                        Invoke("Toilet_Use_0", ActTime);//Toilet사용끝
                        Invoke("Toilet_Plus_PRETTY", ActTime);
                        PlusPoint_Toilet_st = "+" + bathroom_lv;//pretty쿨증가,체력마이너스
                        // Toilet_PlusPoint fires one second before the act ends and
                        // Toilet_Plus_PRETTY at the end, both found by name.
                        Invoke("Toilet_PlusPoint", ActTime - 1);//플러스포인트,포인트이미지와 멘트

                        Toilet_Idol.GetComponent<Select_IdolInOffice>().SetPosition_Toilet();
                    }
                }
                else
                {
                    GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
                    _Main_controll.NotEnoughHP();
                }
            }
        }
        else
        {
            // Washbasin and bath are both free, so the normal toilet act runs with only the HP
            // check.
            if (hp > 0)
            {
                if (!Toilet_Use[0])//화장실사용중이아닐때
                {
                    GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();
                    Toilet_Idol = SelectedIdol_Obj;
                    PositionBeforeAct_x.Add(Toilet_Idol.transform.localPosition.x);
                    PositionBeforeAct_y.Add(Toilet_Idol.transform.localPosition.y);

                    Toilet_Idol.GetComponent<Me_Idol_controll>().SetToiletAct();//bool을 toiletacttrue로하고 애니메이션
                    Toilet_Idol.GetComponent<Me_Idol_controll>().IdolMove = false;
                    Toilet_Idol.GetComponent<Me_Idol_controll>().Me_button.SetActive(false);
                    Toilet_Idol.GetComponent<BoxCollider>().enabled = false;
                    Toilet_Idol.GetComponent<Me_Idol_controll>().CancelInvokeCollision();

                    Toilet_Idol.GetComponent<Select_IdolInOffice>().HpBar_Img.gameObject.SetActive(false);
                    Toilet_Idol.GetComponent<Select_IdolInOffice>().NowUsingFun = true;
                    Toilet_Idol.GetComponent<Select_IdolInOffice>().TalkObj.SetActive(true);
                    Toilet_Idol.GetComponent<Select_IdolInOffice>().SetFunTalk_ToiletT();
                    Toilet_Idol.transform.localPosition = new Vector3(-504, 589, 0);
                    SetFalseIDOLHOMEBtns();

                    ActingNumber.Add(Toilet_Idol.name);

                    Invoke("SetBackNormal", ActTime);
                    Toilet_Use[0] = true;
                    Invoke("Toilet_Use_0", ActTime);//Toilet사용끝
                    Invoke("Toilet_Plus_PRETTY", ActTime);
                    PlusPoint_Toilet_st = "+" + bathroom_lv;//pretty쿨증가,체력마이너스
                    Invoke("Toilet_PlusPoint", ActTime - 1);//플러스포인트,포인트이미지와 멘트

                    Toilet_Idol.GetComponent<Select_IdolInOffice>().SetPosition_Toilet();
                }
            }
            else
            {
                GameObject.Find("BGM_cont").GetComponent<audio_controll>().notifi();
                _Main_controll.NotEnoughHP();
            }
        }
    }

    /// <summary>
    /// Frees the toilet slot when ActTime has passed, so btn_Wash stops treating the toilet as
    /// occupied.
    /// </summary>
    private void Toilet_Use_0()
    {
        Toilet_Use[0] = false;
    }
}
