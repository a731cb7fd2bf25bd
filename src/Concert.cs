/*
 * Shows a row of the current group's members on a concert screen and, through one select-all
 * toggle, sums the stats of every member. Start reads the member count and builds one card per
 * member; InstantIdols and GetData share the fields a and Idol_Numbers to fill parallel string
 * arrays from PlayerPrefs. RealAllBtn adds up or clears those totals and then calls SetAbility.
 * SetAbility sets Num to pick which stat CheckAbility ranks, CheckRank spawns arrows on tier
 * changes, and pro_arrow carries each new arrow to a SetPosition method. The fan total and a tenth
 * of it are written as localized grouped numbers before concert_controll recomputes the ticket
 * price.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Concert : MonoBehaviour {
   
    void Start () {
        // The member count is read per group, so it matches the length of
        // setIdolsinOffice.Idol_Numbers that InstantIdols and RealAllBtn index. A missing key
        // gives 0, and then no cards are built.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Only when concert_chcek_int is not 2 are the list, the stat arrays and the cards
        // created. Otherwise RealAllBtn would meet null arrays and a null ConcertMember.
        if (concert_notifi.concert_chcek_int != 2)
        {
            // The concert_controll is looked up once here by the clone's name, and SetAbility uses
            // it later for the ticket price.
            _concert_controll = GameObject.Find("CONCERT(Clone)").GetComponent<concert_controll>();
                ConcertMember = new List<string>();
            Fan_t.text = string.Format("-");
            // The placeholder stays until the first toggle makes money_text overwrite it.
            concert_controll.member_N = 0;
            // Check_sp[0] is the unchecked state, and RealAllBtn tells the state by which sprite
            // is showing.
            AllSelectBtn.sprite = Check_sp[0];
            // All five arrays are sized to NumofIdols so that GetData can write index a for each
            // card.
            sing = new string[NumofIdols];
            dance = new string[NumofIdols];
            vera = new string[NumofIdols];
            act = new string[NumofIdols];
            fan = new string[NumofIdols];
            InstantIdols();
        }
	}

    public void InstantIdols()
    {
        // The loop counter is the field a, not a local variable, because GetData reads it to know
        // which array slot to fill.
        for (a = 0; a < NumofIdols; a++)
        {
            Idol_Numbers = setIdolsinOffice.Idol_Numbers[a];
            // The first Load result is kept only as a template, and its scale is copied onto the
            // instance after parenting.
            Idol_r = (GameObject)Resources.Load("Prefab/CONCERT/Concert_member");
            Idol = (GameObject)Instantiate(Resources.Load("Prefab/CONCERT/Concert_member"));

            // The name carries the slot index and the idol number, so slot 2 holding idol 15 is
            // named "Idol/2/15".
            Idol.name = "Idol/" + a + "/" + Idol_Numbers;
            // SetParent keeps world scale by default and changes the local scale to do so, which
            // is why the prefab's local scale is restored two lines below.
            Idol.transform.SetParent(Idol_parent.transform);

            // Cards are spaced 313 units apart starting at -1414, so slot 0 sits at -1414 and slot
            // 2 at -788.
            Idol.transform.localPosition = new Vector3(-1414 + (a * 313), 2, 0);
            Idol.transform.localScale = Idol_r.transform.localScale;

            // This call must stay after Idol_Numbers is set in this iteration, because GetData
            // builds its keys from that field and from a.
            GetData();
        }
    }

    /// <summary>
    /// Each stat is stored as a string and parsed only in RealAllBtn. A missing key yields an empty
    /// string, and long.Parse or float.Parse then throws a FormatException.
    /// </summary>
    public void GetData()
    {
        sing[a] = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_sing");
        dance[a] = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_dance");
        // The vera slot is read from the "_variety" key.
        vera[a] = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_variety");
        act[a] = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_act");
        fan[a] = PlayerPrefs.GetString("Char_N_" + Idol_Numbers + "_fan");
    }

    /// <summary>
    /// The button sound plays first. When both tutorial counters match these values, the tutorial
    /// is stepped forward before the toggle runs.
    /// </summary>
    public void AllBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 89)
        {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
        RealAllBtn();
    }

    /// <summary>
    /// This is a two-state toggle keyed on the sprite showing on AllSelectBtn. Unity Object
    /// equality compares references, so a sprite that is neither Check_sp element leaves everything
    /// unchanged.
    /// </summary>
    public void RealAllBtn()
    {
        if (AllSelectBtn.sprite == Check_sp[0])
        {
            // The totals are zeroed before summing, so pressing again never adds members twice.
            Vocal_p = 0;
            Dance_p = 0;
            Vera_p = 0;
            Act_p = 0;
            Fan_p = 0;
            ConcertMember.Clear();
            AllSelectBtn.sprite = Check_sp[1];

            for (int b = 0; b < NumofIdols; b++)
            {
                // Index b walks the same order as InstantIdols, so ConcertMember and the stat
                // arrays line up with the card slots.
                ConcertMember.Add(setIdolsinOffice.Idol_Numbers[b]);
                Vocal_p = Vocal_p + long.Parse(sing[b]);
                Dance_p = Dance_p + long.Parse(dance[b]);
                Vera_p = Vera_p + long.Parse(vera[b]);
                Act_p = Act_p + long.Parse(act[b]);
                // Fans go through float and a cast to long, which drops any fraction, so "12.7"
                // adds 12.
                float f = float.Parse(fan[b]);
                Fan_p = Fan_p + (long)f;
            }
            // Every child of Idol_parent must carry a concert_member component, because each one's
            // check sprite and red line are set to match the toggle.
            foreach (Transform child in Idol_parent.transform)
            {
                child.GetComponent<concert_member>().Check.sprite = Check_sp[1];
                child.GetComponent<concert_member>().RedLine.SetActive(true);
            }
            // The static member count tells concert_controll that all NumofIdols members are
            // selected.
            concert_controll.member_N = NumofIdols;
            SetAbility();
        }
        else if ((AllSelectBtn.sprite == Check_sp[1]))
        {
            // On clearing, the totals drop to zero and SetAbility still runs, so every stat falls
            // to tier 0 and the fan texts show 0.
            AllSelectBtn.sprite = Check_sp[0];
            ConcertMember.Clear();
            foreach (Transform child in Idol_parent.transform)
            {
                child.GetComponent<concert_member>().Check.sprite = Check_sp[0];
                child.GetComponent<concert_member>().RedLine.SetActive(false);
            }
            concert_controll.member_N = 0; 
            Vocal_p = 0;
            Dance_p = 0;
            Vera_p = 0;
            Act_p = 0;
            Fan_p = 0;
            SetAbility();

        }
    }
    /// <summary>
    /// Num is shared state that CheckAbility and CheckRank branch on, so each stat is ranked by
    /// setting Num just before the call.
    /// </summary>
    public void SetAbility()
    {
        // 보컬
        Num = 1;
        CheckAbility();
        // 댄스
        Num = 2;
        CheckAbility();
        // 다재다능
        Num = 3;
        CheckAbility();
        // Num 4 selects the act total.
        Num = 4;
        CheckAbility();
        // Fan
        Num = 5;
        // The language code is reloaded before formatting, because money_text and money_text_2
        // pick their digit grouping from it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        money_text();
        money_text_2();
        // Num was just set to 5, so this branch runs on every call, and a fresh arrow is spawned
        // at the fan row each time.
        if (Num == 5)
        {
            InstantArrowUnder();
            SetPosition_fan();
        }
        // The ticket price is recomputed last, after every total and text has been refreshed.
        _concert_controll.ticket_price_controll();
    }

    /// <summary>
    /// Each total maps to one of 22 tiers, index 0 to 21, through half-open ranges. The ranges do
    /// not overlap, so at most one line per stat matches, and a negative total matches none and
    /// leaves the tier as it was. For example, Vocal_p = 12,000 falls in [10000, 30000), giving
    /// "D+" and tier 5.
    /// </summary>
    public void CheckAbility()
    {
        if (Num == 1)
        {
            // Each line follows one pattern: set the rank label and the new tier, call CheckRank
            // while NowAB still holds the previous tier, and only then store the new tier as
            // current.
            if (Vocal_p >= 0 && Vocal_p < 100) { AB_Rank = "F-"; NewAB_vocal = 0; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 100 && Vocal_p < 500) { AB_Rank = "F"; NewAB_vocal = 1; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 500 && Vocal_p < 1000) { AB_Rank = "F+"; NewAB_vocal = 2; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 1000 && Vocal_p < 5000) { AB_Rank = "D-"; NewAB_vocal = 3; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 5000 && Vocal_p < 10000) { AB_Rank = "D"; NewAB_vocal = 4; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 10000 && Vocal_p < 30000) { AB_Rank = "D+"; NewAB_vocal = 5; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 30000 && Vocal_p < 50000) { AB_Rank = "C-"; NewAB_vocal = 6; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 50000 && Vocal_p < 100000) { AB_Rank = "C"; NewAB_vocal = 7; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 100000 && Vocal_p < 200000) { AB_Rank = "C+"; NewAB_vocal = 8; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 200000 && Vocal_p < 500000) { AB_Rank = "B-"; NewAB_vocal = 9; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 500000 && Vocal_p < 1000000) { AB_Rank = "B"; NewAB_vocal = 10; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 1000000 && Vocal_p < 3000000) { AB_Rank = "B+"; NewAB_vocal = 11; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 3000000 && Vocal_p < 5000000) { AB_Rank = "A-"; NewAB_vocal = 12; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 5000000 && Vocal_p < 10000000) { AB_Rank = "A"; NewAB_vocal = 13; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 10000000 && Vocal_p < 20000000) { AB_Rank = "A+"; NewAB_vocal = 14; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 20000000 && Vocal_p < 50000000) { AB_Rank = "S-"; NewAB_vocal = 15; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 50000000 && Vocal_p < 100000000) { AB_Rank = "S"; NewAB_vocal = 16; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 100000000 && Vocal_p < 200000000) { AB_Rank = "S+"; NewAB_vocal = 17; CheckRank(); NowAB_vocal = NewAB_vocal; } 
            if (Vocal_p >= 200000000 && Vocal_p < 500000000) { AB_Rank = "SS-"; NewAB_vocal = 18; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 500000000 && Vocal_p < 1000000000) { AB_Rank = "SS"; NewAB_vocal = 19; CheckRank(); NowAB_vocal = NewAB_vocal; }
            // The SS+ tier spans from 1,000,000,000 up to 10,000,000,000, and every total at or
            // above that falls into tier 21, "P".
            if (Vocal_p >= 1000000000 && Vocal_p < 10000000000) { AB_Rank = "SS+"; NewAB_vocal = 20; CheckRank(); NowAB_vocal = NewAB_vocal; }
            if (Vocal_p >= 10000000000) { AB_Rank = "P"; NewAB_vocal = 21; CheckRank(); NowAB_vocal = NewAB_vocal; }
        }

        // 댄스
        if (Num == 2)
        {
            // The dance tiers use the same thresholds and labels as vocal.
            if (Dance_p >= 0 && Dance_p < 100) { AB_Rank = "F-"; NewAB_dance = 0; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 100 && Dance_p < 500) { AB_Rank = "F"; NewAB_dance = 1; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 500 && Dance_p < 1000) { AB_Rank = "F+"; NewAB_dance = 2; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 1000 && Dance_p < 5000) { AB_Rank = "D-"; NewAB_dance = 3; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 5000 && Dance_p < 10000) { AB_Rank = "D"; NewAB_dance = 4; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 10000 && Dance_p < 30000) { AB_Rank = "D+"; NewAB_dance = 5; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 30000 && Dance_p < 50000) { AB_Rank = "C-"; NewAB_dance = 6; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 50000 && Dance_p < 100000) { AB_Rank = "C"; NewAB_dance = 7; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 100000 && Dance_p < 200000) { AB_Rank = "C+"; NewAB_dance = 8; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 200000 && Dance_p < 500000) { AB_Rank = "B-"; NewAB_dance = 9; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 500000 && Dance_p < 1000000) { AB_Rank = "B"; NewAB_dance = 10; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 1000000 && Dance_p < 3000000) { AB_Rank = "B+"; NewAB_dance = 11; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 3000000 && Dance_p < 5000000) { AB_Rank = "A-"; NewAB_dance = 12; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 5000000 && Dance_p < 10000000) { AB_Rank = "A"; NewAB_dance = 13; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 10000000 && Dance_p < 20000000) { AB_Rank = "A+"; NewAB_dance = 14; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 20000000 && Dance_p < 50000000) { AB_Rank = "S-"; NewAB_dance = 15; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 50000000 && Dance_p < 100000000) { AB_Rank = "S"; NewAB_dance = 16; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 100000000 && Dance_p < 200000000) { AB_Rank = "S+"; NewAB_dance = 17; CheckRank(); NowAB_dance = NewAB_dance; } 
            if (Dance_p >= 200000000 && Dance_p < 500000000) { AB_Rank = "SS-"; NewAB_dance = 18; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 500000000 && Dance_p < 1000000000) { AB_Rank = "SS"; NewAB_dance = 19; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 1000000000 && Dance_p < 10000000000) { AB_Rank = "SS+"; NewAB_dance = 20; CheckRank(); NowAB_dance = NewAB_dance; }
            if (Dance_p >= 10000000000) { AB_Rank = "P"; NewAB_dance = 21; CheckRank(); NowAB_dance = NewAB_dance; }
        }

        //다재다능
        if (Num == 3)
        {
            // The vera tiers use the same thresholds and labels as vocal.
            if (Vera_p >= 0 && Vera_p < 100) { AB_Rank = "F-"; NewAB_vera = 0; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 100 && Vera_p < 500) { AB_Rank = "F"; NewAB_vera = 1; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 500 && Vera_p < 1000) { AB_Rank = "F+"; NewAB_vera = 2; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 1000 && Vera_p < 5000) { AB_Rank = "D-"; NewAB_vera = 3; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 5000 && Vera_p < 10000) { AB_Rank = "D"; NewAB_vera = 4; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 10000 && Vera_p < 30000) { AB_Rank = "D+"; NewAB_vera = 5; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 30000 && Vera_p < 50000) { AB_Rank = "C-"; NewAB_vera = 6; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 50000 && Vera_p < 100000) { AB_Rank = "C"; NewAB_vera = 7; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 100000 && Vera_p < 200000) { AB_Rank = "C+"; NewAB_vera = 8; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 200000 && Vera_p < 500000) { AB_Rank = "B-"; NewAB_vera = 9; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 500000 && Vera_p < 1000000) { AB_Rank = "B"; NewAB_vera = 10; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 1000000 && Vera_p < 3000000) { AB_Rank = "B+"; NewAB_vera = 11; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 3000000 && Vera_p < 5000000) { AB_Rank = "A-"; NewAB_vera = 12; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 5000000 && Vera_p < 10000000) { AB_Rank = "A"; NewAB_vera = 13; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 10000000 && Vera_p < 20000000) { AB_Rank = "A+"; NewAB_vera = 14; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 20000000 && Vera_p < 50000000) { AB_Rank = "S-"; NewAB_vera = 15; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 50000000 && Vera_p < 100000000) { AB_Rank = "S"; NewAB_vera = 16; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 100000000 && Vera_p < 200000000) { AB_Rank = "S+"; NewAB_vera = 17; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 200000000 && Vera_p < 500000000) { AB_Rank = "SS-"; NewAB_vera = 18; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 500000000 && Vera_p < 1000000000) { AB_Rank = "SS"; NewAB_vera = 19; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 1000000000 && Vera_p < 10000000000) { AB_Rank = "SS+"; NewAB_vera = 20; CheckRank(); NowAB_vera = NewAB_vera; }
            if (Vera_p >= 10000000000) { AB_Rank = "P"; NewAB_vera = 21; CheckRank(); NowAB_vera = NewAB_vera; }
        }

        // The act tiers use the same thresholds and labels as vocal.
        if (Num == 4)
        {
            if (Act_p >= 0 && Act_p < 100) { AB_Rank = "F-"; NewAB_act = 0; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 100 && Act_p < 500) { AB_Rank = "F"; NewAB_act = 1; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 500 && Act_p < 1000) { AB_Rank = "F+"; NewAB_act = 2; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 1000 && Act_p < 5000) { AB_Rank = "D-"; NewAB_act = 3; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 5000 && Act_p < 10000) { AB_Rank = "D"; NewAB_act = 4; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 10000 && Act_p < 30000) { AB_Rank = "D+"; NewAB_act = 5; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 30000 && Act_p < 50000) { AB_Rank = "C-"; NewAB_act = 6; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 50000 && Act_p < 100000) { AB_Rank = "C"; NewAB_act = 7; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 100000 && Act_p < 200000) { AB_Rank = "C+"; NewAB_act = 8; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 200000 && Act_p < 500000) { AB_Rank = "B-"; NewAB_act = 9; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 500000 && Act_p < 1000000) { AB_Rank = "B"; NewAB_act = 10; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 1000000 && Act_p < 3000000) { AB_Rank = "B+"; NewAB_act = 11; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 3000000 && Act_p < 5000000) { AB_Rank = "A-"; NewAB_act = 12; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 5000000 && Act_p < 10000000) { AB_Rank = "A"; NewAB_act = 13; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 10000000 && Act_p < 20000000) { AB_Rank = "A+"; NewAB_act = 14; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 20000000 && Act_p < 50000000) { AB_Rank = "S-"; NewAB_act = 15; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 50000000 && Act_p < 100000000) { AB_Rank = "S"; NewAB_act = 16; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 100000000 && Act_p < 200000000) { AB_Rank = "S+"; NewAB_act = 17; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 200000000 && Act_p < 500000000) { AB_Rank = "SS-"; NewAB_act = 18; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 500000000 && Act_p < 1000000000) { AB_Rank = "SS"; NewAB_act = 19; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 1000000000 && Act_p < 10000000000) { AB_Rank = "SS+"; NewAB_act = 20; CheckRank(); NowAB_act = NewAB_act; }
            if (Act_p >= 10000000000) { AB_Rank = "P"; NewAB_act = 21; CheckRank(); NowAB_act = NewAB_act; }
        }
    }

    /// <summary>
    /// CheckRank compares the previous tier (NowAB) with the new tier (NewAB) for the stat chosen
    /// by Num. It sets the static Arrow_plusminus to 0 on a rise and to 1 on a fall, then spawns an
    /// arrow and moves it to that stat's column. If the tier is unchanged and above 0, no arrow
    /// appears.
    /// </summary>
    public void CheckRank()
    {
        if (Num == 1)
        {
            // For example, if the previous vocal tier was 3 and the new one is 5, an arrow with
            // Arrow_plusminus 0 is placed at the vocal column.
            if (NowAB_vocal < NewAB_vocal) // 랭크가 올랐다면
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_vocal();
            }
            if (NowAB_vocal > NewAB_vocal) // 랭크가 내려왔다면
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_vocal();
            }
            // Tier 0 always spawns an arrow with Arrow_plusminus 1, even when the previous tier
            // was also 0.
            if (NewAB_vocal == 0)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_vocal();
            }
        }

        if (Num == 2)
        {
            if (NowAB_dance < NewAB_dance) // 랭크가 올랐다면
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_dance();
            }
            if (NowAB_dance > NewAB_dance) // 랭크가 내려왔다면
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_dance();
            }
            if (NewAB_dance == 0)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_dance();
            }
        }

        if (Num == 3)
        {
            if (NowAB_vera < NewAB_vera) // 랭크가 올랐다면
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_vera();
            }
            if (NowAB_vera > NewAB_vera) // 랭크가 내려왔다면
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_vera();
            }
            if (NewAB_vera == 0)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_vera();
            }
        }

        if (Num == 4)
        {
            if (NowAB_act < NewAB_act) // 랭크가 올랐다면
            {
                Pro_Arrow.Arrow_plusminus = 0;
                InstantArrowUnder();
                SetPosition_act();
            }
            if (NowAB_act > NewAB_act) // 랭크가 내려왔다면
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_act();
            }
            if (NewAB_act == 0)
            {
                Pro_Arrow.Arrow_plusminus = 1;
                InstantArrowUnder();
                SetPosition_act();
            }
        }
    }

    /// <summary>
    /// The arrow is kept in the shared field pro_arrow, so a SetPosition method must be called
    /// right after this to place it. Each call also searches the scene for "Main_panel" by name.
    /// </summary>
    public void InstantArrowUnder()
    {
        pro_arrow_r = (GameObject)Resources.Load("Prefab/PRODUCING/Pro_Arrow");
        pro_arrow = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/Pro_Arrow"));

        pro_arrow.transform.SetParent(GameObject.Find("Main_panel").transform);
        // The prefab's local scale is restored because SetParent has changed it to preserve world
        // scale.
        pro_arrow.transform.localScale = pro_arrow_r.transform.localScale;
    }

    public void SetPosition_vocal()
    {
        // The stat columns share y = 821, with vocal at x = -504, dance at -47, vera at 412 and
        // act at 881.
        pro_arrow.transform.localPosition = new Vector3(-504, 821, 0);
    }

    public void SetPosition_dance()
    {
        pro_arrow.transform.localPosition = new Vector3(-47, 821, 0);
    }

    public void SetPosition_vera()
    {
        pro_arrow.transform.localPosition = new Vector3(412, 821, 0);
    }

    public void SetPosition_act()
    {
        pro_arrow.transform.localPosition = new Vector3(881, 821, 0);
    }

    public void SetPosition_fan()
    {
        // The fan arrow sits under the act column at y = 703.
        pro_arrow.transform.localPosition = new Vector3(881, 703, 0);
    }

    /// <summary>
    /// Writes Fan_p into Fan_t. For language codes "1", "4", "5" and "6" the digits are grouped by
    /// 10^4 using man_s (10^4), eok_s (10^8) and jo_s (10^12); other codes group by 10^3 with the
    /// same unit strings standing for 10^3, 10^6 and 10^9. Each result ends with the localized
    /// suffix from text_controll.data[373].
    /// </summary>
    public void money_text()
    {
        // The non-short-circuit | evaluates every comparison, but the result is the same as with
        // ||.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // The remainders give the part below each unit. f1 is below 10^12, f2 below 10^8 and
            // f3 below 10^4, and each level's count is the remainder divided by the next unit
            // down.
            long f1 = Fan_p % 1000000000000;
            long f2 = Fan_p % 100000000;
            long f3 = Fan_p % 10000;
            if (Fan_p >= 1000000000000)
            {
                // These ifs are not exclusive, so rounder numbers match several and the last match
                // wins. For example, 2×10^12 makes f1, f2 and f3 all 0, and the f1 line, written
                // last, yields just "2" + jo_s + suffix.
                if (f3 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Fan_p / 1000000000000, Money_controll.jo_s, f1 / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f2 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Fan_p / 1000000000000, Money_controll.jo_s, f1 / 100000000, Money_controll.eok_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f1 == 0) { Fan_t.text = string.Format("{0:n0}{1}{2}", Fan_p / 1000000000000, Money_controll.jo_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f3 != 0 && f2 != 0 && f1 != 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Fan_p / 1000000000000, Money_controll.jo_s, f1 / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, f3, (string)text_controll.data[373][setting_controll.lang_int]); }
            }
            // For example, 123,456,780,000 gives 1,234 for eok_s and f2 = 56,780,000, so f2 /
            // 10000 is 5,678. Since f3 = 0, the text is "1,234" + eok_s + " 5,678" + man_s +
            // suffix.
            if (Fan_p < 1000000000000 && Fan_p >= 100000000)
            {
                if (f3 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Fan_p / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f2 == 0) { Fan_t.text = string.Format("{0:n0}{1}{2}", Fan_p / 100000000, Money_controll.eok_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f3 != 0 && f2 != 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Fan_p / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, f3, (string)text_controll.data[373][setting_controll.lang_int]); }
            }
            if (Fan_p < 100000000 && Fan_p >= 10000)
            {
                // For example, 25,300 is not round, so the else branch shows "2" + man_s + "
                // 5,300" + suffix.
                if (f3 == 0) { Fan_t.text = string.Format("{0:n0}{1}{2}", Fan_p / 10000, Money_controll.man_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                else { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Fan_p / 10000, Money_controll.man_s, f3, (string)text_controll.data[373][setting_controll.lang_int]); }
            }
            // A negative Fan_p matches none of the ranges in this branch, so Fan_t keeps its
            // earlier text.
            if (Fan_p >= 0 && Fan_p < 10000) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p, (string)text_controll.data[373][setting_controll.lang_int]); }
        }
        else
        {
            // Reloading the code here does not change the branch already chosen. It only affects
            // the suffix lookup at the end.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            // In C#, % keeps the sign of the dividend, so for a negative Fan_p the remainders o1,
            // o2 and o3 are negative too.
            long o1 = Fan_p % 1000000000;
            long o2 = Fan_p % 1000000;
            long o3 = Fan_p % 1000;
            // As in the positive case, later ifs override earlier ones, so the roundest applicable
            // form is the one kept.
            if (Fan_p <= -1000000000)
            {
                if (o3 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Fan_p / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s); }
                if (o2 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Fan_p / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s); }
                if (o1 == 0) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p / 1000000000, Money_controll.jo_s); }
                if (o3 != 0 && o2 != 0 && o1 != 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", Fan_p / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s, o3); }
            }
            // In this range and the next, the lower parts are multiplied by -1 so only the leading
            // figure carries the minus sign. For example, -1,234,567 shows "-1" + eok_s + " 234" +
            // man_s + " 567".
            if (Fan_p > -1000000000 && Fan_p <= -1000000)
            {
                if (o3 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Fan_p / 1000000, Money_controll.eok_s, o2 / 1000 * (-1), Money_controll.man_s); }
                if (o2 == 0) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p / 1000000, Money_controll.eok_s); }
                if (o3 != 0 && o2 != 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", Fan_p / 1000000, Money_controll.eok_s, o2 / 1000 * (-1), Money_controll.man_s, o3 * (-1)); }
            }
            // For example, -2,500 gives -2 for man_s and o3 = -500, which is shown as "500".
            if (Fan_p > -1000000 && Fan_p <= -1000)
            {
                if (o3 == 0) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p / 1000, Money_controll.man_s); }
                else { Fan_t.text = string.Format("{0:n0}{1} {2:n0}", Fan_p / 1000, Money_controll.man_s, o3 * (-1)); }
            }
            if (0 > Fan_p && Fan_p > -1000) { Fan_t.text = string.Format("{0:n0}", Fan_p); }
            if (Fan_p >= 1000000000)
            {
                if (o3 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Fan_p / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s); }
                if (o2 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Fan_p / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s); }
                if (o1 == 0) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p / 1000000000, Money_controll.jo_s); }
                if (o3 != 0 && o2 != 0 && o1 != 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", Fan_p / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s, o3); }
            }
            // For example, 1,234,567 gives 1 for eok_s, 234 for man_s and 567, since neither
            // remainder is 0.
            if (Fan_p < 1000000000 && Fan_p >= 1000000)
            {
                if (o3 == 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Fan_p / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s); }
                if (o2 == 0) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p / 1000000, Money_controll.eok_s); }
                if (o3 != 0 && o2 != 0) { Fan_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", Fan_p / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s, o3); }
            }
            if (Fan_p < 1000000 && Fan_p >= 1000)
            {
                if (o3 == 0) { Fan_t.text = string.Format("{0:n0}{1}", Fan_p / 1000, Money_controll.man_s); }
                else { Fan_t.text = string.Format("{0:n0}{1} {2:n0}", Fan_p / 1000, Money_controll.man_s, o3); }
            }
            if (Fan_p >= 0 && Fan_p < 1000) { Fan_t.text = string.Format("{0:n0}", Fan_p); }
            // A string argument ignores the n0 specifier, so this line just appends the localized
            // suffix to whatever text the ranges above produced.
            Fan_t.text = string.Format("{0:n0}{1}", Fan_t.text, (string)text_controll.data[373][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Works like money_text but on a tenth of Fan_p, written into spec_t, with the same grouping
    /// rules, override order and sign handling.
    /// </summary>
    public void money_text_2()
    {
        // Integer division truncates toward zero, so a fan total of 12,345 gives spec = 1,234 and
        // a total below 10 gives 0.
        spec = Fan_p / 10;
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // The remainders are taken from spec rather than Fan_p, so every unit count describes
            // the tenth value.
            long f1 = spec % 1000000000000;
            long f2 = spec % 100000000;
            long f3 = spec % 10000;
            // The ifs override in order here too, so an exact multiple of 10^12 ends as the
            // jo_s-only form.
            if (spec >= 1000000000000)
            {
                if (f3 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", spec / 1000000000000, Money_controll.jo_s, f1 / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f2 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", spec / 1000000000000, Money_controll.jo_s, f1 / 100000000, Money_controll.eok_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f1 == 0) { spec_t.text = string.Format("{0:n0}{1}{2}", spec / 1000000000000, Money_controll.jo_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f3 != 0 && f2 != 0 && f1 != 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", spec / 1000000000000, Money_controll.jo_s, f1 / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, f3, (string)text_controll.data[373][setting_controll.lang_int]); }
            }
            if (spec < 1000000000000 && spec >= 100000000)
            {
                if (f3 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", spec / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f2 == 0) { spec_t.text = string.Format("{0:n0}{1}{2}", spec / 100000000, Money_controll.eok_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                if (f3 != 0 && f2 != 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", spec / 100000000, Money_controll.eok_s, f2 / 10000, Money_controll.man_s, f3, (string)text_controll.data[373][setting_controll.lang_int]); }
            }
            if (spec < 100000000 && spec >= 10000)
            {
                if (f3 == 0) { spec_t.text = string.Format("{0:n0}{1}{2}", spec / 10000, Money_controll.man_s, (string)text_controll.data[373][setting_controll.lang_int]); }
                else { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}", spec / 10000, Money_controll.man_s, f3, (string)text_controll.data[373][setting_controll.lang_int]); }
            }
            // As in money_text, a negative spec matches nothing in this branch and leaves spec_t
            // unchanged.
            if (spec >= 0 && spec < 10000) { spec_t.text = string.Format("{0:n0}{1}", spec, (string)text_controll.data[373][setting_controll.lang_int]); }
        }
        else
        {
            // Reloading the code only affects the suffix appended at the end.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            long o1 = spec % 1000000000;
            long o2 = spec % 1000000;
            long o3 = spec % 1000;
            if (spec <= -1000000000)
            {
                if (o3 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", spec / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s); }
                if (o2 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}", spec / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s); }
                if (o1 == 0) { spec_t.text = string.Format("{0:n0}{1}", spec / 1000000000, Money_controll.jo_s); }
                if (o3 != 0 && o2 != 0 && o1 != 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", spec / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s, o3); }
            }
            // The lower parts are negated so that only the leading figure shows a minus sign.
            if (spec > -1000000000 && spec <= -1000000)
            {
                if (o3 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}", spec / 1000000, Money_controll.eok_s, o2 / 1000 * (-1), Money_controll.man_s); }
                if (o2 == 0) { spec_t.text = string.Format("{0:n0}{1}", spec / 1000000, Money_controll.eok_s); }
                if (o3 != 0 && o2 != 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", spec / 1000000, Money_controll.eok_s, o2 / 1000 * (-1), Money_controll.man_s, o3 * (-1)); }
            }
            if (spec > -1000000 && spec <= -1000)
            {
                if (o3 == 0) { spec_t.text = string.Format("{0:n0}{1}", spec / 1000, Money_controll.man_s); }
                else { spec_t.text = string.Format("{0:n0}{1} {2:n0}", spec / 1000, Money_controll.man_s, o3 * (-1)); }
            }
            if (0 > spec && spec > -1000) { spec_t.text = string.Format("{0:n0}", spec); }
            if (spec >= 1000000000)
            {
                if (o3 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", spec / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s); }
                if (o2 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}", spec / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s); }
                if (o1 == 0) { spec_t.text = string.Format("{0:n0}{1}", spec / 1000000000, Money_controll.jo_s); }
                if (o3 != 0 && o2 != 0 && o1 != 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}", spec / 1000000000, Money_controll.jo_s, o1 / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s, o3); }
            }
            if (spec < 1000000000 && spec >= 1000000)
            {
                if (o3 == 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3}", spec / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s); }
                if (o2 == 0) { spec_t.text = string.Format("{0:n0}{1}", spec / 1000000, Money_controll.eok_s); }
                if (o3 != 0 && o2 != 0) { spec_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}", spec / 1000000, Money_controll.eok_s, o2 / 1000, Money_controll.man_s, o3); }
            }
            // For example, spec = 4,020 gives "4" + man_s + " 20" in this 10^3 grouping.
            if (spec < 1000000 && spec >= 1000)
            {
                if (o3 == 0) { spec_t.text = string.Format("{0:n0}{1}", spec / 1000, Money_controll.man_s); }
                else { spec_t.text = string.Format("{0:n0}{1} {2:n0}", spec / 1000, Money_controll.man_s, o3); }
            }
            if (spec >= 0 && spec < 1000) { spec_t.text = string.Format("{0:n0}", spec); }
            // This appends the localized suffix to the text chosen above, and the n0 specifier has
            // no effect on a string.
            spec_t.text = string.Format("{0:n0}{1}", spec_t.text, (string)text_controll.data[373][setting_controll.lang_int]);
        }
    }
}
