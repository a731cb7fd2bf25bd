/*
 * Runs a sponsor-contract popup whose screen depends on a stage stored in PlayerPrefs under
 * norveno_intro_check. Stage 0 plays a phone-call intro, then switches to the contract screen
 * after 23 seconds. Stage 1 opens on the contract screen directly. Stage 2 opens on a renewal
 * notice. On the first-contract path, btn_0 and btn_1 step the dialogue forward and btn_2 pays 50
 * and saves stage 2. The notifi2_ handlers do the same for renewal. Both paths end in contrat_img,
 * which ranks the current group's members by fans and lays out their portraits. screen_norveno
 * holds four panels, and each handler leaves exactly one of them active.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class norveno_contect : MonoBehaviour {

    // Use this for initialization
 private void Start () {
        // The language must be loaded before any text is assigned, because every branch below
        // tests it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // The stage is 0 on first contact, 1 after skipping the intro, and 2 after signing. Any
        // other stored value matches none of the branches below, so the screens keep their prefab
        // state.
        norveno_intro_check = PlayerPrefs.GetInt("norveno_intro_check");

        // Only the first of the three dialogue buttons is shown. btn_0 and btn_1 each hide the
        // current button and reveal the next.
        btn_next[0].SetActive(true);
        btn_next[1].SetActive(false);
        btn_next[2].SetActive(false);

        

        // "1" selects the Korean strings. Any other value falls through to English. The same test
        // is used throughout this class.
        if (setting_controll.lang_int == "1")
        {
            title_0.text = string.Format("계약");
            title_1.text = string.Format("계약");
            title_2.text = string.Format("계약");
        }
        else
        {
            title_0.text = string.Format("Contract");
            title_1.text = string.Format("Contract");
            title_2.text = string.Format("Contract");
        }


        if (norveno_intro_check == 0)
        {
            // Schedules second_21 to switch from the intro to the contract screen 23 seconds from
            // now. btn_skip cancels this call if the player skips first.
            Invoke("second_21", 23);
            screen_norveno[0].SetActive(true);
            screen_norveno[1].SetActive(false);
            screen_norveno[2].SetActive(false);
            screen_norveno[3].SetActive(false);

            
            if (setting_controll.lang_int == "1")
            {
                // intro_text needs at least eight entries, filled here in dialogue order from
                // index 0 to 7.
                intro_text[0].text = string.Format("깔깔깔깔");
                intro_text[1].text = string.Format("요즘 매니저랑 같이 나오는 예능이 핫한데 월간아이돌도 그런게 필요해!");
                intro_text[2].text = string.Format("전화!");
                intro_text[3].text = string.Format("여보세요? 누구시죠?");
                intro_text[4].text = string.Format("사장님은 바쁘시니 저한테 말씀하시면 됩니다.");
                intro_text[5].text = string.Format("네.");
                intro_text[6].text = string.Format("네. 네.");
                intro_text[7].text = string.Format("네?? 저희랑요??????");
            }
            else
            {
                intro_text[0].text = string.Format("LoL~~");
                intro_text[1].text = string.Format("These days, there are many entertainment with manager and monthly idols need such things!");
                intro_text[2].text = string.Format("Ringtone!");
                intro_text[3].text = string.Format("Hello? Who's calling?");
                intro_text[4].text = string.Format("The boss is busy, so you can talk to me.");
                intro_text[5].text = string.Format("Yes.");
                intro_text[6].text = string.Format("Yes. Yes.");
                intro_text[7].text = string.Format("What? With us???");
            }

           


        }// 처음에만 나오는 전화 인트로임 
        else 
        {
            Debug.LogFormat("norveno_intro_check == {0}"  ,norveno_intro_check);
            // Stage 1 shows the same screen and greeting that second_21 shows once the intro timer
            // fires.
            if (norveno_intro_check == 1)
            {
                screen_norveno[0].SetActive(false);
                screen_norveno[1].SetActive(true);

                screen_norveno[2].SetActive(false);
                screen_norveno[3].SetActive(false);
                
                if (setting_controll.lang_int == "1")
                {
                    contract_text.text = string.Format("안녕하세요. 선필드푸드 밀박스 담당자입니다.");
                }
                else
                {
                    contract_text.text = string.Format("Hello. We are mealbox team in Sunfield Foods.");
                }
            }

            // Stage 2 shows the renewal notice, with only the first of its two buttons visible,
            // matching notifi2_first.
            if (norveno_intro_check == 2)
            {
                screen_norveno[0].SetActive(false);
                screen_norveno[1].SetActive(false);

                screen_norveno[2].SetActive(true);
                screen_norveno[3].SetActive(false);
                noti2_btn_0.SetActive(true);
                noti2_btn_1.SetActive(false);
                if (setting_controll.lang_int == "1")
                {
                    notice_2.text = string.Format("지난 6개월 동안 밀박스 홍보에 힘써주셔서 정말 감사했습니다. 홍보모델 계약을 6개월 더 연장하게 되어서 정말 기쁩니다.");
                }
                else
                {
                    notice_2.text = string.Format("Thank you very much for your efforts in promoting the Mealbox for the past six months. I'm so happy to extend promotional model contract for another six months.");
                }
            }
        }

	}
    /// <summary>
    /// Invoked by the timer set in Start. It swaps to the contract screen and greeting, but it does
    /// not write the stage, so the saved value stays 0 unless btn_skip or btn_2 runs later.
    /// </summary>
    public void second_21()
    {
        screen_norveno[0].SetActive(false);
        screen_norveno[1].SetActive(true);

        screen_norveno[2].SetActive(false);
        screen_norveno[3].SetActive(false);
        if (setting_controll.lang_int == "1")
        {
            contract_text.text = string.Format("안녕하세요. 선필드푸드 밀박스 담당자입니다.");
        }
        else
        {
            contract_text.text = string.Format("Hello. We are mealbox team in Sunfield Foods.");
        }
    }
    /// <summary>
    /// Advances the dialogue to the second button. It then picks a greeting tier from the current
    /// group's average fan count.
    /// </summary>
    public void btn_0()
    {
        btn_next[0].SetActive(false);
        btn_next[1].SetActive(true);
        btn_next[2].SetActive(false);
        string allfan_str;
        float allfan_float;
        long allfan_long;

        // The average is stored as a string per group. It goes through float and is then truncated
        // to long, so "2500.7" becomes 2500. float.Parse throws if the stored string is not a
        // number.
        allfan_str = PlayerPrefs.GetString("AllFanAverage_" + IdolGroup.NowGroup_N);
        allfan_float = float.Parse(allfan_str);
        allfan_long = (long)allfan_float;

        // The group name fills {0} in every tier message below.
        name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);

      // The tiers are half-open ranges: [0,1000), [1000,30000), [30000,200000), [200000,3000000),
      // [3000000,20000000), [20000000,200000000) and [200000000,2000000000), plus 2000000000 and
      // above. For example, 45000 falls in the third tier. A negative average matches no tier and
      // leaves contract_text unchanged.
      if(allfan_long >=0 && allfan_long<1000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("저희 밀박스는 아직 신인이지만 {0}(이)가 가지고 있는 가능성을 보았습니다. 자사 모델이 되어주셔서 감사합니다." , name);
            }
            else
            {
                contract_text.text = string.Format("We've seen the possibilities {0} have, even though you're still new." , name);
            }

        }

        if (allfan_long >= 1000 && allfan_long < 30000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("라이징 스타인 {0}(을)를 모델로 모실 수 있게 되어 기쁩니다. 서로에게 좋은 기회가 되었으면 좋겠습니다."
        , name);
            }
            else
            {
                contract_text.text = string.Format("It's a pleasure to take {0} as the model of the Rising Star. I hope we can have a good chance with each other."
        , name);
            }

        }

        if (allfan_long >= 30000 && allfan_long <200000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("젊은 층에서 인기 있는 {0}(이)가 저희 밀박스 프리미엄 라인의 모델이 되어 주신다면 엄청난 효과가 날 거라고 생각했습니다."
        , name);
            }
            else
            {
                // This English message uses {0} twice. Both are filled by the single name
                // argument.
                contract_text.text = string.Format("I thought it would be great if {0} could be a model of our product. Because {0} are popular among young people.",name);
            }

        }

        if (allfan_long >= 200000 && allfan_long < 3000000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("요즘 한창 인기몰이 중이신 {0}(을)를 저희 밀박스 광고모델로 만나 뵐 수 있게 되어서 기쁩니다."
        , name);
            }
            else
            {
                contract_text.text = string.Format("We are pleased to meet {0} as our model, who is currently in the midst of a popularity boom.",name);
            }

        }

        if (allfan_long >= 3000000 && allfan_long < 20000000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("국민 아이돌이신 {0}(이)가 밀박스 모델이 되어주셔서 아마 상당한 시너지 효과가 있지 않을까 생각됩니다."
        , name);
            }
            else
            {
                contract_text.text = string.Format("We expect great synergy now that {0}, the nation's idol, have become our model.", name);
            }

        }

        if (allfan_long >= 20000000 && allfan_long < 200000000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("아시아에서 돌풍을 일으키고 있는 {0}(이)가 밀박스의 모델이 되어주셔서 아주 기쁩니다."
        , name);
            }
            else
            {
                contract_text.text = string.Format("We appreciate that {0}, a sensation in Asia, have become our models.",name);
            }

        }

        if (allfan_long >= 200000000 && allfan_long < 2000000000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("전 세계적으로 사랑받으시는 {0}(이)가 밀박스의 모델이 되어주셔서 아주 기쁘게 생각합니다. "
        , name);
            }
            else
            {
                contract_text.text = string.Format("We are delighted that {0}, idol loved ones all over the world, have become our models.",name);
            }

        }

        if (allfan_long >= 2000000000)
        {
            if (setting_controll.lang_int == "1")
            {
                contract_text.text = string.Format("범 우주적인 아이돌이신 {0}(이)가 밀박스의 모델이 되어주셔서 무한한 영광입니다. 검토 정말 감사드립니다."
        , name);
            }
            else
            {
                contract_text.text = string.Format("We are delighted that {0}, the idol of the universe, have become our model.", name);
            }

        }
    }
    /// <summary>
    /// Advances the dialogue to the third button, whose press leads to btn_2, and shows the
    /// down-payment message.
    /// </summary>
    public void btn_1()
    {
        btn_next[0].SetActive(false);
        btn_next[1].SetActive(false);
        btn_next[2].SetActive(true);
        if (setting_controll.lang_int == "1")
        {
            contract_text.text = string.Format("CF를 비롯한 여러 행사를 통해 밀박스를 홍보해주세요. 이건 계약금입니다. 6개월간 잘 부탁드립니다.");
        }
        else
        {
            contract_text.text = string.Format("From now on, PPL of mealbox will be exposed to CF and other events. It's the down payment. Let's do our best for six months!");
        }
    }
    /// <summary>
    /// Completes the first contract. It adds 50 to Money_controll.alone and refreshes the money
    /// display through G_controll. It then saves stage 2 so the next Start opens the renewal
    /// notice, plays the coin sound and a gem animation, and moves to the contract image.
    /// </summary>
    public void btn_2()
    {
        Money_controll.alone += 50;
        Money_controll.G_controll();
        norveno_intro_check = 2;
        PlayerPrefs.SetInt("norveno_intro_check", norveno_intro_check);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // _child2 keeps the prefab so the clone's localScale can be reset to the prefab's value
        // after SetParent. Reparenting while keeping world position can change local scale. The
        // same pattern is used for every spawn in this class.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-235f, -235f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // Find returns the first object named gem_ani(Clone), which is scheduled for removal after
        // one second.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1);

        contrat_img();
    }
    /// <summary>
    /// Shows the final screen, which is panel 3. It starts flash effects every 0.1 seconds, reloads
    /// the current group and its member count, ranks the members, and spawns their portraits.
    /// FindBestIdols must run before idol_spwan, because idol_spwan reads the ranked list.
    /// </summary>
    public void contrat_img()
    {
        screen_norveno[0].SetActive(false);
        screen_norveno[1].SetActive(false);

        screen_norveno[2].SetActive(false);
        screen_norveno[3].SetActive(true);

        // The name is read using IdolGroup.NowGroup_N as it stands before the next line reloads
        // that index from PlayerPrefs.
        name = PlayerPrefs.GetString("GroupName_" + IdolGroup.NowGroup_N);
        InvokeRepeating("get_flash", 0, 0.1f);
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // member_N keeps the member count for the layout rules in idol_spwan.
        member_N = NumofIdols;

        FindBestIdols();
        idol_spwan();

        if (setting_controll.lang_int == "1")
        {
            last_Text.text = string.Format("{0}(이)가 밀박스의 공식 홍보모델이 되었습니다!",name);
        }
        else
        {
            last_Text.text = string.Format("{0} became the official model for the Mealbox!",name);
        }
        
       


    }
    /// <summary>
    /// Fills IDolNumberslist with the first NumofIdols idol numbers from
    /// setIdolsinOffice.Idol_Numbers, ordered from most to fewest fans. Fan counts are read per
    /// idol as strings and truncated to long, sorted ascending, then reversed into descending
    /// order.
    /// </summary>
    public void FindBestIdols()
    {
        IDolfan_list = new List<long>();
        IDolNumberslist = new List<string>();

        for (int i = 0; i < NumofIdols; i++)
        {
            string NumofIdols_numbers;
            NumofIdols_numbers = setIdolsinOffice.Idol_Numbers[i];

            IdolFans_str = PlayerPrefs.GetString("Char_N_" + NumofIdols_numbers + "_fan");
            float IDolFans_f;
            IDolFans_f = float.Parse(IdolFans_str);
            IdolFans = (long)IDolFans_f;
            IDolfan_list.Add(IdolFans);
        }//멤버의 총 팬을 리스트에 넣는다.  
        IDolfan_list.Sort();
        IDolfan_list.Reverse();


        // These parallel arrays keep each idol's number and raw fan string. Each string is
        // re-parsed and truncated the same way as the sorted list, so the equality test below
        // compares matching values.
        numbers_ = new string[NumofIdols];
        IdolFans_ = new string[NumofIdols];

        for (int i = 0; i < NumofIdols; i++)
        {
            numbers_[i] = setIdolsinOffice.Idol_Numbers[i];
            IdolFans_[i] = PlayerPrefs.GetString("Char_N_" + numbers_[i] + "_fan");
        }
        // For each rank, this takes the first idol whose fan count matches and who is not already
        // listed. For fans A=300, B=900 and C=300, the sorted list is 900, 300, 300, which gives
        // B, then A, then C. Ties keep Idol_Numbers order.
        for (int i = 0; i < NumofIdols; i++)
        {
            for (int ii = 0; ii < NumofIdols; ii++)
            {
                float idolfan_float_ = float.Parse(IdolFans_[ii]);
                // The Contains check lets idols with equal counts fill separate ranks. break adds
                // at most one idol per rank.
                if (IDolfan_list[i] == (long)idolfan_float_ && !IDolNumberslist.Contains(numbers_[ii]))
                {
                    IDolNumberslist.Add(numbers_[ii]);
                    break;
                }
            }
        }

    }
    /// <summary>
    /// Lays out portraits in two rows. Ranks 0–4 go into idol_box and ranks 5–9 into idol_box_2,
    /// all at fixed local offsets. Each portrait is named "sche_idol_1/" followed by its idol
    /// number.
    /// </summary>
    public void idol_spwan()
    {
        // Odd counts 1, 3 and 5 centre the row at x 0. Even counts 2 and 4 shift it to x 109.
        // Counts 6 to 10 lower idol_box to y -127 and place idol_box_2 at y -80. A count of 0 or
        // above 10 moves neither box.
        if (member_N == 1 | member_N == 3 | member_N == 5)
        {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(0, -80f, 0f);
        }
        if (member_N == 2 | member_N == 4)
        {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(109f, -80f, 0f);
        }
        if (member_N == 7 | member_N == 9)
        {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(0, -127f, 0f);
            GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(109f, -80f, 0f);
        }

        if (member_N == 6 | member_N == 8 | member_N == 10)
        {
            GameObject.Find("idol_box").GetComponent<Transform>().localPosition = new Vector3(0, -127f, 0f);
            GameObject.Find("idol_box_2").GetComponent<Transform>().localPosition = new Vector3(0f, -80f, 0f);
        }

        // The second row is built first. Each nested test adds one more rank, so a count of 6 puts
        // only rank 5 on this row, while 10 fills ranks 5 through 9.
        if (member_N >= 6)
        {
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
            IdolNumbers = int.Parse(IDolNumberslist[5]);
            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
            Main_controll._child.transform.localPosition = new Vector3(-17f, 124.86f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 7)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(IDolNumberslist[6]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                Main_controll._child.transform.localPosition = new Vector3(-197f, 124.86f, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 8)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(IDolNumberslist[7]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                    Main_controll._child.transform.localPosition = new Vector3(171f, 124.86f, 0f);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 9)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(IDolNumberslist[8]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-385f, 124.86f, 0f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 10)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(IDolNumberslist[9]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box_2").transform);
                            Main_controll._child.transform.localPosition = new Vector3(361f, 124.86f, 0f);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;



                        }
                    }//9
                }//8
            }//7
        }//6

        // The first row is built rank by rank in the same nested way. With a count of 3, ranks 0,
        // 1 and 2 land at x -17, -197 and 171.
        if (member_N >= 1)//맨 처음
        {

            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));



            // When schedule_controll_2.solo_check is 1, the first portrait's number comes from
            // schedule_controll.choice_N_Idol_N at index what_week_int - 1, not from the
            // top-ranked idol.
            if (schedule_controll_2.solo_check == 1)
            {
                Main_controll._child.name = "sche_idol_1/" + schedule_controll.choice_N_Idol_N[schedule_controll.what_week_int - 1];
            }
            else
            {
                IdolNumbers = int.Parse(IDolNumberslist[0]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
            }


            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
            Main_controll._child.transform.localPosition = new Vector3(-17f, 4f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            if (member_N >= 2)
            {
                Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                IdolNumbers = int.Parse(IDolNumberslist[1]);
                Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                Main_controll._child.transform.localPosition = new Vector3(-197f, 4f, 0f);
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                if (member_N >= 3)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                    Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                    IdolNumbers = int.Parse(IDolNumberslist[2]);
                    Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                    Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                    Main_controll._child.transform.localPosition = new Vector3(171f, 4f, 0f);
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                    if (member_N >= 4)
                    {
                        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                        IdolNumbers = int.Parse(IDolNumberslist[3]);
                        Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                        Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                        Main_controll._child.transform.localPosition = new Vector3(-358f, 4f, 0f);
                        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                        if (member_N >= 5)
                        {
                            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/sche_idol_1");
                            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/sche_idol_1"));
                            IdolNumbers = int.Parse(IDolNumberslist[4]);
                            Main_controll._child.name = "sche_idol_1/" + IdolNumbers;
                            Main_controll._child.transform.SetParent(GameObject.Find("idol_box").transform);
                            Main_controll._child.transform.localPosition = new Vector3(361f, 4f, 0f);
                            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;


                        }
                    }//4
                }//3
            }//2
        }//1
    }
    /// <summary>
    /// Removes the popup. Unlike HELP.Exit_btn, it leaves Main_controll.NotificationOpened
    /// unchanged.
    /// </summary>
    public void btn_exit()
    {
        Destroy(gameObject);
    }
    /// <summary>
    /// Shows the renewal notice in its first state, as the stage-2 branch of Start does.
    /// </summary>
    public void notifi2_first()
    {
        screen_norveno[0].SetActive(false);
        screen_norveno[1].SetActive(false);

        screen_norveno[2].SetActive(true);
        screen_norveno[3].SetActive(false);
        noti2_btn_0.SetActive(true);
        noti2_btn_1.SetActive(false);
        if (setting_controll.lang_int == "1")
        {
            notice_2.text = string.Format("지난 6개월 동안 밀박스 홍보에 힘써주셔서 정말 감사했습니다. 홍보모델 계약을 6개월 더 연장하게 되어서 정말 기쁩니다.");
        }
        else
        {
            notice_2.text = string.Format("Thank you very much for your efforts in promoting the Mealbox for the past six months. I'm so happy to extend promotional model contract for another six months.");
        }
    }
    /// <summary>
    /// Swaps to the second renewal button, whose press calls notifi2_btn_1, and shows the renewal
    /// payment message.
    /// </summary>
    public void notifi2_btn_0()
    {
        noti2_btn_0.SetActive(false);
        noti2_btn_1.SetActive(true);
        if (setting_controll.lang_int == "1")
        {
            notice_2.text = string.Format("다시 한번 CF를 비롯한 여러 행사를 통해 밀박스를 홍보해주세요. 이건 계약금입니다. 6개월간 잘 부탁드립니다.");
        }
        else
        {
            notice_2.text = string.Format("From now on, PPL of mealbox will be exposed to CF and other events. It's the down payment. Let's do our best for six months!");
        }
    }
    /// <summary>
    /// Pays 50 and plays the same effects as btn_2. It does not write the stage, so the saved value
    /// stays 2 and the renewal notice opens again on later visits.
    /// </summary>
    public void notifi2_btn_1()
    {
        Money_controll.alone += 50;
        Money_controll.G_controll();

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-235f, -235f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        Destroy(GameObject.Find("gem_ani(Clone)"), 1);

        contrat_img();
    }
    /// <summary>
    /// Cancels the pending second_21 call and saves stage 1, so later opens go straight to the
    /// contract screen. It then shows that screen.
    /// </summary>
    public void btn_skip()
    {
        CancelInvoke("second_21");
        norveno_intro_check = 1;
        PlayerPrefs.SetInt("norveno_intro_check", norveno_intro_check);
        screen_norveno[0].SetActive(false);
        screen_norveno[1].SetActive(true);
        screen_norveno[2].SetActive(false);
        screen_norveno[3].SetActive(false);
    }
    /// <summary>
    /// Called every 0.1 seconds once contrat_img starts the repeat. Each call parents one flash
    /// effect to contract_panel at a random point, with x between -716 and 716 and y drawn with
    /// bounds 302 and -165. The repeat stops when CancelInvoke runs or this object is destroyed.
    /// </summary>
    public void get_flash()
    {

        float x_ = 0;
        float y_ = 0;

        x_ = Random.Range(-716f, 716f);
        y_ = Random.Range(302f, -165f);


        Main_controll._child2 = (GameObject)Resources.Load("Prefab/flash_effect");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/flash_effect"));
        Main_controll._child.transform.SetParent(GameObject.Find("contract_panel").transform);
        Main_controll._child.transform.localPosition = new Vector3(x_, y_, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
