/*
 * Builds the idol-selection part of the producing screen. Start reads the group's idol count from
 * PlayerPrefs, clears the budget and teacher counters, spawns one card per idol while caching that
 * idol's stats, and records which idol tops each of four abilities. The shared field a drives
 * Instant, InstantIdolMembers and GetData together, so the three must see the same index for a
 * card, its cached stats and its Idols slot to line up. SeleceAllBtn toggles selection of every
 * idol, fills ProduceIdolNumbers and uses LoadData to sum the cached stats into the static scores
 * on Producing_controll. Teacher and arrow helpers spawn prefabs under fixed parents and at fixed
 * positions.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class ProducingIdol_controll : MonoBehaviour
{
    /// <summary>
    /// Runs setup in a fixed order: SetPointZero clears counters before Instant spawns cards and
    /// fills the stat arrays, and FindBestMember then ranks the same idols by reading PlayerPrefs
    /// again. The stat and selection arrays have ten slots, which matches the two rows of five that
    /// the card layout uses.
    /// </summary>
    private void Start()
    {
        OpenProduce                    = false;
        _Producing_controll            = GetComponent<Producing_controll>();

        NumofIdols                     = PlayerPrefs.GetInt($"NumofIdols_{IdolGroup.NowGroup_N}");
        Idols                          = new GameObject[NumofIdols];

        ProduceIdolNumbers             = new string[ 10];

        sing                           = new string[ 10];
        dance                          = new string[ 10];
        write                          = new string[ 10];
        comp                           = new string[ 10];
        cool                           = new string[ 10];
        cute                           = new string[ 10];
        pretty                         = new string[ 10];
        sexy                           = new string[ 10];
        fan                            = new string[ 10];

        // The button sprite doubles as the select-all state. checkImg[0] means nothing is
        // selected, and SeleceAllBtn compares against it to decide which way to toggle.
        AllSelectBtn.sprite            = checkImg[0];

        SetPointZero();
        Instant();
        FindBestMember();
    }

    /// <summary>
    /// Copies the nine stored values of idol IdolNumbers into slot a of the cached arrays. Instant
    /// sets both fields before each call, so a call from anywhere else writes whichever slot they
    /// last held. The values stay as strings until LoadData parses them.
    /// </summary>
    public void GetData() {
        sing[a]                        = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_sing");
        dance[a]                       = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_dance");
        write[a]                       = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_write");
        comp[a]                        = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_comp");
        fan[a]                         = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_fan");

        cool[a]                        = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_cool");
        cute[a]                        = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_cute");
        pretty[a]                      = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_pretty");
        sexy[a]                        = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_sexy");
    }

    /// <summary>
    /// Zeroes the selection count, the static budget total and teacher counts on
    /// Producing_controll, and the first ten budget and bonus entries of all four teacher kinds, so
    /// the screen starts with no spending carried over.
    /// </summary>
    public void SetPointZero() {
        NumofProduce                   = 0;
        Producing_controll.budget_total            = 0;
        Producing_controll.NumofVocalT             = 0;
        Producing_controll.NumofDanceT             = 0;
        Producing_controll.NumofLyricT             = 0;
        Producing_controll.NumofCompT              = 0;

        for (int i = 0; i < 10; i++) {
            produce_LyricT.Budget_Lyric[i]              = 0;
            produce_LyricT.Plus_Lyric[i]                = 0;
            produce_VocalT.Budget_Vocal[i]              = 0;
            produce_VocalT.Plus_Vocal[i]                = 0;
            produce_DanceT.Budget_Dance[i]              = 0;
            produce_DanceT.Plus_Dance[i]                = 0;
            produce_CompT.Budget_Comp[i]                = 0;
            produce_CompT.Plus_Comp[i]                  = 0;
        }
    }

    /// <summary>
    /// Walks the group's idols in order. The shared index a picks the idol number and is also the
    /// slot that InstantIdolMembers and GetData fill. After the loop a equals NumofIdols.
    /// </summary>
    public void Instant() {
        a = 0;
        while(a < NumofIdols) {
            IdolNumbers                = setIdolsinOffice.Idol_Numbers[a];
            InstantIdolMembers();
            GetData();

            a++;
        }
    }

    public void InstantIdolMembers() {
        // The loaded prefab is kept only so its scale can be copied back after SetParent.
        // SetParent keeps the world transform, which would otherwise change the card's local
        // scale.
        Idol_obj_r                     = (GameObject)Resources.Load("Prefab/PRODUCING/Produce_member");
        Idol_obj                       = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/Produce_member"));
        // The name carries both the card slot and the idol number, separated by slashes.
        Idol_obj.name                  = $"IdolMember/{a}/{IdolNumbers}";
        Idol_obj.transform.SetParent(Idol_Parent.transform);

        Position_x                     = -673;
        Position_y                     = 255;

        //크기 설정
        Idol_obj.transform.localScale  = Idol_obj_r.transform.localScale;

        // Cards 0 to 4 go on the first row and later cards on a second row 435 units lower, 340
        // units apart. For example a = 2 gives x = -673 + 680 = 7, and a = 7 gives x = -673 + 340
        // × 2 = 7 with y = 255 - 435 = -180.
        if (a < 5)                       { IdolLine_1(); }
        if (a >= 5)                      { IdolLine_2(); }

        Idols[a]                       = Idol_obj;

        Fan_rate_str                   = PlayerPrefs.GetString($"Char_N_{IdolNumbers}_fan");
        // The fan count is stored as a string and parsed as a float, then cast to long, which
        // truncates toward zero, so "1500.9" becomes 1500.
        var temp                       = float.Parse(Fan_rate_str);
        Fan_rate                       = (long)temp;

        SetRankImg();
    }

    /// <summary>
    /// Picks the card background from Fan_rate in contiguous bands, so exactly one branch matches
    /// any value, negatives included. Below 1000 uses _70_f, up to 29999 _70_d, up to 199999 _70_c,
    /// up to 2999999 _70_b and up to 19999999 _70_a, each with the animator off so the static
    /// sprite shows. From 20 million up, the animator is switched on with the S, SS or P controller
    /// instead. For example, 45000 fans gives _70_c and 250 million gives SS.
    /// </summary>
    public void SetRankImg() {
        if (Fan_rate < 1000) {
            Idol_obj.GetComponent<Animator>().enabled       = false;
            Idol_obj.GetComponent<Image>().sprite           = Resources.Load<Sprite>("_70_f");
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000) {
            Idol_obj.GetComponent<Animator>().enabled       = false;
            Idol_obj.GetComponent<Image>().sprite           = Resources.Load<Sprite>("_70_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000) {
            Idol_obj.GetComponent<Animator>().enabled       = false;
            Idol_obj.GetComponent<Image>().sprite           = Resources.Load<Sprite>("_70_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000) {
            Idol_obj.GetComponent<Animator>().enabled       = false;
            Idol_obj.GetComponent<Image>().sprite           = Resources.Load<Sprite>("_70_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000) {
            Idol_obj.GetComponent<Animator>().enabled       = false;
            Idol_obj.GetComponent<Image>().sprite           = Resources.Load<Sprite>("_70_a");
        }
        if (Fan_rate >= 20000000 && Fan_rate < 200000000) {
            Idol_obj.GetComponent<Animator>().enabled       = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController    = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000) {
            Idol_obj.GetComponent<Animator>().enabled       = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController    = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }
        if (Fan_rate >= 2000000000) {
            Idol_obj.GetComponent<Animator>().enabled       = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController    = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }
    }

    /// <summary>
    /// Reads the Position_x and Position_y values that InstantIdolMembers sets just before the
    /// call.
    /// </summary>
    public void IdolLine_1() {
        Idol_obj.transform.localPosition                    = new Vector3(Position_x + 340f * a, Position_y, 0);
    }

    public void IdolLine_2() {
        Idol_obj.transform.localPosition                    = new Vector3(Position_x + 340f * (a-5), Position_y-435, 0);
    }

    /// <summary>
    /// Toggles selection of every idol, with the current button sprite deciding the direction. It
    /// also sets OpenProduce, which stays true after the first press.
    /// </summary>
    public void SeleceAllBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if (OpenProduce == false) {
            OpenProduce                    = true;
        }

        // Select-all path. The scores are zeroed first because LoadData adds onto them, and
        // otherwise an earlier total would be counted again.
        if (AllSelectBtn.sprite == checkImg[0])
        {
            NumofProduce                   = 0;
            Producing_controll.vocal_Sco              = 0;
            Producing_controll.dance_Sco              = 0;
            Producing_controll.lyr_Sco                = 0;
            Producing_controll.com_Sco                = 0;
            Producing_controll.COOL_Sco               = 0;
            Producing_controll.CUTE_Sco               = 0;
            Producing_controll.PRETTY_Sco             = 0;
            Producing_controll.SEXY_Sco               = 0;

            // Spawns one arrow for each look stat in the order cool, cute, pretty, sexy.
            // Arrow_plusminus_down is set to 0 before each spawn, while the deselect path uses 1.
            for (int j = 0; j < 4; j++)
            {
                Pro_Arrow_down.Arrow_plusminus_down      = 0;
                InstantArrowUnder();
                if (j == 0) { SetPosition_cool(); }
                if (j == 1) { SetPosition_cute(); }
                if (j == 2) { SetPosition_pretty(); }
                if (j == 3) { SetPosition_sexy(); }
            }

            AllSelectBtn.sprite                      = checkImg[1];
            // Marks each existing card by switching its child named check to the checked sprite
            // and showing its RedLine. An idol counts as selected when its entry in
            // setIdolsinOffice.Idol_Numbers is non-null. Its number goes into the same slot i,
            // which keeps the slots aligned with the stat arrays that Instant filled.
            for (int i = 0; i < Idols.Length; i++)
            {
                string tempString = setIdolsinOffice.Idol_Numbers[i];
                if (Idols[i] != null)
                {
                    foreach (Transform child in Idols[i].transform)
                    {
                        if (child.gameObject.name == "check")
                        {
                            child.gameObject.GetComponent<Image>().sprite   = checkImg[1];
                        }
                    }
                    Idols[i].GetComponent<produce_member>().RedLine.SetActive(true);
                }
                if (tempString != null)
                {
                    ProduceIdolNumbers[i]                                   = tempString;
                    NumofProduce++;
                }
            }
            LoadData();
        }
        else if (AllSelectBtn.sprite == checkImg[1])
        {
            // Deselect path: clears the card marks and selection slots, zeroes the scores, has
            // Producing_controll redraw them, then spawns four arrows with the flag at 1.
            AllSelectBtn.sprite = checkImg[0];
            for (int i = 0; i < Idols.Length; i++)
            {
                if (Idols[i] != null)
                {
                    foreach (Transform child in Idols[i].transform)
                    {
                        if (child.gameObject.name == "check")
                        {
                            child.gameObject.GetComponent<Image>().sprite   = checkImg[0];
                        }
                    }
                    Idols[i].GetComponent<produce_member>().RedLine.SetActive(false);
                }
                ProduceIdolNumbers[i]                                       = null;
            }
            NumofProduce                   = 0;
            Producing_controll.vocal_Sco              = 0;
            Producing_controll.dance_Sco              = 0;
            Producing_controll.lyr_Sco                = 0;
            Producing_controll.com_Sco                = 0;
            Producing_controll.COOL_Sco               = 0;
            Producing_controll.CUTE_Sco               = 0;
            Producing_controll.PRETTY_Sco             = 0;
            Producing_controll.SEXY_Sco               = 0;
            _Producing_controll.abilty_sco_Controll();
            for (int j = 0; j < 4; j++)
            {
                Pro_Arrow_down.Arrow_plusminus_down      = 1;
                InstantArrowUnder();
                if (j == 0) { SetPosition_cool(); }
                if (j == 1) { SetPosition_cute(); }
                if (j == 2) { SetPosition_pretty(); }
                if (j == 3) { SetPosition_sexy(); }
            }
        }
    }

    /// <summary>
    /// Adds slots 0 to NumofProduce - 1 of the cached stat strings onto the static scores, the four
    /// abilities as long and the four looks as int. It expects callers to zero the scores first and
    /// the selected idols to occupy a leading run of slots. Producing_controll then recomputes its
    /// ability display.
    /// </summary>
    public void LoadData() {
        for (int i = 0; i < NumofProduce; i++) {
            Producing_controll.vocal_Sco          += long.Parse(sing[i]);
            Producing_controll.dance_Sco          += long.Parse(dance[i]);
            Producing_controll.lyr_Sco            += long.Parse(write[i]);
            Producing_controll.com_Sco            += long.Parse(comp[i]);
            Producing_controll.COOL_Sco           += int.Parse(cool[i]);
            Producing_controll.CUTE_Sco           += int.Parse(cute[i]);
            Producing_controll.PRETTY_Sco         += int.Parse(pretty[i]);
            Producing_controll.SEXY_Sco           += int.Parse(sexy[i]);
        }
        _Producing_controll.abilty_sco_Controll();
    }

    /// <summary>
    /// Finds, for each of the four abilities, the idol number holding the highest value. The first
    /// pass reads every idol's stored values into lists and sorts each one descending with Sort
    /// then Reverse, so index 0 holds the maximum. The second pass reads the values again and
    /// records any idol equal to that maximum. On a tie the later idol overwrites, so values 50,
    /// 80, 80 pick the third idol. With no idols neither loop runs, and the Best numbers keep their
    /// earlier values.
    /// </summary>
    public void FindBestMember()
    {
        BestVocal_list                 = new List<long>();
        BestDancer_list                = new List<long>();
        BestWriter_list                = new List<long>();
        BestComposer_list              = new List<long>();
        for (int i = 0; i < NumofIdols; i++)
        {
            string tempString          = setIdolsinOffice.Idol_Numbers[i];
            string temp_sing           = PlayerPrefs.GetString($"Char_N_{tempString}_sing");
            string temp_dance          = PlayerPrefs.GetString($"Char_N_{tempString}_dance");
            string temp_write          = PlayerPrefs.GetString($"Char_N_{tempString}_write");
            string temp_comp           = PlayerPrefs.GetString($"Char_N_{tempString}_comp");
            BestVocal_list.Add (long.Parse(temp_sing));
            BestDancer_list.Add(long.Parse(temp_dance));
            BestWriter_list.Add(long.Parse(temp_write));
            BestComposer_list.Add(long.Parse(temp_comp));
        }
        BestVocal_list.Sort();
        BestVocal_list.Reverse();
        BestDancer_list.Sort();
        BestDancer_list.Reverse();
        BestWriter_list.Sort();
        BestWriter_list.Reverse();
        BestComposer_list.Sort();
        BestComposer_list.Reverse();

        for (int i = 0; i < NumofIdols; i++)
        {
            string tempString = setIdolsinOffice.Idol_Numbers[i];
            string temp_sing = PlayerPrefs.GetString($"Char_N_{tempString}_sing");
            string temp_dance = PlayerPrefs.GetString($"Char_N_{tempString}_dance");
            string temp_write = PlayerPrefs.GetString($"Char_N_{tempString}_write");
            string temp_comp = PlayerPrefs.GetString($"Char_N_{tempString}_comp");
            if (BestVocal_list[0] == long.Parse(temp_sing))
            {
                BestVocal_Number = tempString;
            }
            if (BestDancer_list[0] == long.Parse(temp_dance))
            {
                BestDancer_Number = tempString;
            }
            if (BestWriter_list[0] == long.Parse(temp_write))
            {
                BestWriter_Number = tempString;
            }
            if (BestComposer_list[0] == long.Parse(temp_comp))
            {
                BestComposer_Number = tempString;
            }
        }
    }

    /// <summary>
    /// Spawns one teacher card named after Producing_controll.Idol_T_major_N. It is parented to the
    /// vocal, dance, lyric or composer row for values 0 to 3, and any other value leaves it without
    /// a parent. The card sits at Pst_x, and the prefab's scale is copied back after parenting.
    /// </summary>
    public void Instant_Idol_T() {
        Teacher_r                      = (GameObject)Resources.Load("Prefab/PRODUCING/produce_Idol_T");
        Teacher                        = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/produce_Idol_T"));
        Teacher.name                   = $"Idol_T/{Producing_controll.Idol_T_major_N}";
        if (Producing_controll.Idol_T_major_N == 0) {
            Teacher.transform.SetParent(VocalT_p.transform);
        }
        if (Producing_controll.Idol_T_major_N == 1) {
            Teacher.transform.SetParent(DanceT_p.transform);
        }
        if (Producing_controll.Idol_T_major_N == 2) {
            Teacher.transform.SetParent(LyricT_p.transform);
        }
        if (Producing_controll.Idol_T_major_N == 3) {
            Teacher.transform.SetParent(CompT_p.transform);
        }

        Teacher.transform.localPosition                    = new Vector3(Pst_x, 0, 0);
        //크기 설정
        Teacher.transform.localScale   = Teacher_r.transform.localScale;
    }

    /// <summary>
    /// Spawns five lyricist cards numbered 1 to 5 under LyricT_p, each placed 541 units times its
    /// number to the right of Pst_x. Card 1 lands at Pst_x + 541 and card 5 at Pst_x + 2705. The
    /// composer, vocal and dance versions below repeat this with their own prefab and parent.
    /// </summary>
    public void Instant_LyricT() {
        for (int i = 1; i < 6; i++)
        {
            Teacher_r                  = (GameObject)Resources.Load("Prefab/PRODUCING/produce_LyricT");
            Teacher                    = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/produce_LyricT"));
            Teacher.name               = $"LyricT/{i}";
            Teacher.transform.SetParent(LyricT_p.transform);

            Teacher.transform.localPosition                    = new Vector3(Pst_x + 541*i, 0, 0);
            //크기 설정
            Teacher.transform.localScale                       = Teacher_r.transform.localScale;
        }
    }
    public void Instant_CompT() {
        for (int i = 1; i < 6; i++)
        {
            Teacher_r                  = (GameObject)Resources.Load("Prefab/PRODUCING/produce_CompT");
            Teacher                    = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/produce_CompT"));
            Teacher.name               = $"CompT/{i}";
            Teacher.transform.SetParent(CompT_p.transform);

            Teacher.transform.localPosition                    = new Vector3(Pst_x + 541 * i, 0, 0);
            //크기 설정
            Teacher.transform.localScale                       = Teacher_r.transform.localScale;
        }
    }

    public void Instant_VocalT() {
        for (int i = 1; i < 6; i++)
        {
            Teacher_r                  = (GameObject)Resources.Load("Prefab/PRODUCING/produce_VocalT");
            Teacher                    = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/produce_VocalT"));
            Teacher.name               = $"VocalT/{i}";
            Teacher.transform.SetParent(VocalT_p.transform);

            Teacher.transform.localPosition                    = new Vector3(Pst_x + 541 * i, 0, 0);
            //크기 설정
            Teacher.transform.localScale                       = Teacher_r.transform.localScale;
        }
    }

    public void Instant_DanceT() {
        for (int i = 1; i < 6; i++)
        {
            Teacher_r                  = (GameObject)Resources.Load("Prefab/PRODUCING/produce_DanceT");
            Teacher                    = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/produce_DanceT"));
            Teacher.name               = $"DanceT/{i}";
            Teacher.transform.SetParent(DanceT_p.transform);

            Teacher.transform.localPosition                    = new Vector3(Pst_x + 541 * i, 0, 0);
            //크기 설정
            Teacher.transform.localScale                       = Teacher_r.transform.localScale;
        }
    }

    /// <summary>
    /// Totals the fan counts of the first NumofProduce selected idols into ProducingFan, truncating
    /// each stored float the same way InstantIdolMembers does. It reuses the Fan_rate field, so
    /// after a call that field holds the last selected idol's count.
    /// </summary>
    public void GetFan()
    {
        ProducingFan                   = 0;
        for (int i = 0; i < NumofProduce; i++)
        {
            Fan_rate_str               = PlayerPrefs.GetString($"Char_N_{ProduceIdolNumbers[i]}_fan");
            var temp                   = float.Parse(Fan_rate_str);
            Fan_rate                   = (long)temp;
            ProducingFan               += Fan_rate;
        }
    }

    /// <summary>
    /// Spawns one arrow under Main_panel, looking the panel up by name on every call, and keeps it
    /// in pro_arrow. The SetPosition methods move only that latest arrow, so each must follow its
    /// own spawn, as SeleceAllBtn does.
    /// </summary>
    public void InstantArrowUnder()
    {
        parent                         = GameObject.Find("Main_panel");
        pro_arrow_r                    = (GameObject)Resources.Load("Prefab/PRODUCING/Pro_Arrow");
        pro_arrow                      = (GameObject)Instantiate(Resources.Load("Prefab/PRODUCING/Pro_Arrow"));
        pro_arrow.transform.SetParent(parent.transform);

        pro_arrow.transform.localScale = pro_arrow_r.transform.localScale;
    }

    /// <summary>
    /// The four arrow slots share y = 703 and sit at x -504, -47, 412 and 881 for cool, cute,
    /// pretty and sexy.
    /// </summary>
    public void SetPosition_cool()
    {
        pro_arrow.transform.localPosition = new Vector3(-504, 703, 0);
    }

    public void SetPosition_cute()
    {
        pro_arrow.transform.localPosition = new Vector3(-47, 703, 0);
    }

    public void SetPosition_pretty()
    {
        pro_arrow.transform.localPosition = new Vector3(412, 703, 0);
    }

    public void SetPosition_sexy()
    {
        pro_arrow.transform.localPosition = new Vector3(881, 703, 0);
    }
}
