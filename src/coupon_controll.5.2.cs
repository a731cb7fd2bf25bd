/*
 * Settles the result of a draw for special hair, special clothes or a character, keeping owned
 * lists and stats in PlayerPrefs. CheckHair and CheckClo search the saved owned-ID list for the ID
 * drawn in Sangin_Item_Box. A repeat adds per-ID table bonuses to that item's stored stats, while
 * a new ID is appended to the list by ResultNewHair or ResultNewClo. CheckResult does the same for
 * the character drawn in gacha_controll: it searches group members, then trainees, and sends
 * repeats to PlusSameData and new ones to ResultIdolAdd, which seeds a full record. Static flags
 * on RandomShop and gacha_controll record which branch ran, and the fan_f field carries the fan
 * count from PlusSameData into CalculRank.
 */
using UnityEngine;

public partial class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Decides whether the drawn hair is a repeat or new, and applies the matching update.
    /// </summary>
    public void CheckHair()
    {
        // The count is reloaded from PlayerPrefs first so that the scan, and the append in
        // ResultNewHair, use the saved list length rather than a stale static.
        Inventory.NumOfSHair = PlayerPrefs.GetInt("NumOfSHair", 0);
        if (Inventory.NumOfSHair > 0)
        {
            int checkHair;

            // The list is stored as MySHair_0 to MySHair_(count-1). On the first match the item's
            // stats are raised and the loop stops; each miss sets GotoResultSHair to true, so
            // after a full scan with no match the flag is true.
            for (int i = 0; i < Inventory.NumOfSHair; i++)
            {
                checkHair = PlayerPrefs.GetInt("MySHair_" + i);

                if (checkHair == Sangin_Item_Box.ResultHair_N)
                {
                    RandomShop.GotoResultSHair = false;
                    PlusHairData();
                    break;
                }
                else
                {
                    RandomShop.GotoResultSHair = true;
                }
            }

            // Only a full scan with no match reaches ResultNewHair, because a match sets the flag
            // to false and breaks.
            if (RandomShop.GotoResultSHair)
            {
                ResultNewHair();
            }

        }
        else
        {
            // An empty list means the hair cannot be owned yet, so it is added directly.
            RandomShop.GotoResultSHair = true;
            ResultNewHair();
        }
    }




    /// <summary>
    /// Adds the per-ID bonus tables to the four stored stats of an owned hair and writes them back
    /// as strings. For example, a stored cool of "12" plus a BSHD_cool entry of 5 is saved as "17".
    /// </summary>
    public void PlusHairData()
    {
        string hair_cool;
        string hair_cute;
        string hair_pretty;
        string hair_sexy;
        int plusdata;

        // The stats are kept as text under keys built from the hair ID, so each one must be parsed
        // before the bonus can be added.
        hair_cool = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool");
        hair_cute = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute");
        hair_pretty = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty");
        hair_sexy = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy");

        // Unlike the clothes path, this plays the button sound and removes the coupon popup before
        // the stats are updated.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(GameObject.Find("COUPON(Clone)"));

        // int.Parse throws if the stored text is not a whole number, so these keys must already
        // hold numeric strings for this ID.
        plusdata = int.Parse(hair_cool);
        plusdata = plusdata + MainPlayerprefs.BSHD_cool[Sangin_Item_Box.ResultHair_N];
        result_hair_cool = plusdata.ToString();

        plusdata = int.Parse(hair_cute);
        plusdata = plusdata + MainPlayerprefs.BSHD_cute[Sangin_Item_Box.ResultHair_N];
        result_hair_cute = plusdata.ToString();

        plusdata = int.Parse(hair_pretty);
        plusdata = plusdata + MainPlayerprefs.BSHD_pretty[Sangin_Item_Box.ResultHair_N];
        result_hair_pretty = plusdata.ToString();

        plusdata = int.Parse(hair_sexy);
        plusdata = plusdata + MainPlayerprefs.BSHD_sexy[Sangin_Item_Box.ResultHair_N];
        result_hair_sexy = plusdata.ToString();
                    

        // The sums are saved to the same keys they were read from, so each repeat draw adds the
        // bonus once more.
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cool", result_hair_cool);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_cute", result_hair_cute);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_pretty", result_hair_pretty);
        PlayerPrefs.SetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_sexy", result_hair_sexy);

    }
    /// <summary>
    /// Reads the hair's ID string, splits it on sp, then raises the NewSpHair flag and mirrors it
    /// into NewSHair.
    /// </summary>
    public void CheckHairType()
    {
        string hairtype;

        hairtype = PlayerPrefs.GetString("SHair_N_" + Sangin_Item_Box.ResultHair_N + "_HairID");

        string[] words = hairtype.Split(sp);

        // The flag is written and then read back, so the field and the saved value match.
        PlayerPrefs.SetInt("NewSpHair", 1);

        NewSHair = PlayerPrefs.GetInt("NewSpHair");


    }


    /// <summary>
    /// Appends the drawn hair at the current end of the owned list. For example, with a count of 2
    /// it writes MySHair_2 and saves a count of 3.
    /// </summary>
    public void ResultNewHair()
    {
        // The slot index is the count before the increment, which keeps the list indices
        // contiguous from 0.
        PlayerPrefs.SetInt("MySHair_" + Inventory.NumOfSHair, Sangin_Item_Box.ResultHair_N);

        Inventory.NumOfSHair = Inventory.NumOfSHair + 1;

        // The new count is saved right away, so the next CheckHair scan includes this entry.
        PlayerPrefs.SetInt("NumOfSHair", Inventory.NumOfSHair);

        CheckHairType();
    }





    //  여기부터는 옷
    public void CheckClo()
    {
        // Mirrors CheckHair for clothes, using the MySClo_ keys, NumOfSClo and GotoResultSClo.
        Inventory.NumOfSClo = PlayerPrefs.GetInt("NumOfSClo", 0);
        if (Inventory.NumOfSClo > 0)
        {
            int checkClo;

            // The first match raises the owned item's stats and stops the scan. When nothing
            // matches, the last miss leaves GotoResultSClo true and the item is appended below.
            for (int i = 0; i < Inventory.NumOfSClo; i++)
            {
                checkClo = PlayerPrefs.GetInt("MySClo_" + i);

                if (checkClo == Sangin_Item_Box.ResultClo_N)
                {
                    RandomShop.GotoResultSClo = false;
                    PlusCloData();
                    break;
                }
                else
                {
                    RandomShop.GotoResultSClo = true;
                }
            }

            if (RandomShop.GotoResultSClo)
            {
                ResultNewClo();
            }

        }
        else
        {
            RandomShop.GotoResultSClo = true;
            ResultNewClo();
        }
    }




    /// <summary>
    /// Same bonus arithmetic as PlusHairData, but it reads the SClo_N_ keys and the BSAD tables.
    /// The local names reuse the hair wording, but every value here belongs to the clothes item.
    /// </summary>
    public void PlusCloData()
    {
        string hair_cool;
        string hair_cute;
        string hair_pretty;
        string hair_sexy;
        int plusdata;

        hair_cool = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cool");
        hair_cute = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cute");
        hair_pretty = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_pretty");
        hair_sexy = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_sexy");

        // The stored text must parse as an int. The bonus from the BSAD table at the drawn ID is
        // then added to it.
        plusdata = int.Parse(hair_cool);
        plusdata = plusdata + MainPlayerprefs.BSAD_cool[Sangin_Item_Box.ResultClo_N];
        result_clo_cool = plusdata.ToString();

        plusdata = int.Parse(hair_cute);
        plusdata = plusdata + MainPlayerprefs.BSAD_cute[Sangin_Item_Box.ResultClo_N];
        result_clo_cute = plusdata.ToString();

        plusdata = int.Parse(hair_pretty);
        plusdata = plusdata + MainPlayerprefs.BSAD_pretty[Sangin_Item_Box.ResultClo_N];
        result_clo_pretty = plusdata.ToString();

        plusdata = int.Parse(hair_sexy);
        plusdata = plusdata + MainPlayerprefs.BSAD_sexy[Sangin_Item_Box.ResultClo_N];
        result_clo_sexy = plusdata.ToString();


        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cool", result_clo_cool);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_cute", result_clo_cute);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_pretty", result_clo_pretty);
        PlayerPrefs.SetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_sexy", result_clo_sexy);

    }
    /// <summary>
    /// Reads the clothes ID string, splits it on sp, then sets NewSpClo and mirrors it into
    /// NewSClo.
    /// </summary>
    public void CheckCloType()
    {
        string Clotype;

        Clotype = PlayerPrefs.GetString("SClo_N_" + Sangin_Item_Box.ResultClo_N + "_CloID");

        string[] words = Clotype.Split(sp);

        PlayerPrefs.SetInt("NewSpClo", 1);

        NewSClo = PlayerPrefs.GetInt("NewSpClo");


    }
    /// <summary>
    /// Appends the drawn clothes at index NumOfSClo, saves the incremented count, and raises the
    /// inventory notice, which the hair path does not do.
    /// </summary>
    public void ResultNewClo()
    {
        PlayerPrefs.SetInt("MySClo_" + Inventory.NumOfSClo, Sangin_Item_Box.ResultClo_N);

        Inventory.NumOfSClo = Inventory.NumOfSClo + 1;

        PlayerPrefs.SetInt("NumOfSClo", Inventory.NumOfSClo);

        CheckCloType();

        SetInvenNotice();
    }

    /// <summary>
    /// Saves the inventory notice flag, copies it into RandomShop.S_InvenNotice, and asks the main
    /// controller to show it.
    /// </summary>
    public void SetInvenNotice()
    {
        PlayerPrefs.SetInt("S_InvenNotice", 1);
        RandomShop.S_InvenNotice = PlayerPrefs.GetInt("S_InvenNotice");

        Debug.Log("SetInvenNotice");
        _Main_controll.SetInvenNotice();
    }



    /// <summary>
    /// Counts a character pick toward a quest, then decides whether the drawn character is a repeat
    /// or new.
    /// </summary>
    public void CheckResult()
    {
        // The counter is stored as a float. It is loaded, incremented and saved, then read back
        // for the comparison. For example, a saved 9 becomes 10, which meets the default max of 10
        // and sets Quest_Tq.
        QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
        QUEST.TQ_0_traineePick_pt++;
        PlayerPrefs.SetFloat("TQ_0_traineePick_pt", QUEST.TQ_0_traineePick_pt);

        QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
        QUEST.TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max", 10);
        if (QUEST.TQ_0_traineePick_pt >= QUEST.TQ_0_traineePick_max)
        {
            PlayerPrefs.SetInt("Quest_Tq", 1);
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }

        // Group members are checked first. Each group i holds NumofIdols_i members stored under
        // Idol_Member_Numbers_i_n as strings.
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");
        manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
        if (manage_company.NumOfGroups > 0)
        {
            for (int i = 0; i < manage_company.NumOfGroups; i++)
            {
                int j = PlayerPrefs.GetInt("NumofIdols_" + i);
                if (j > 0)
                {
                    for (int n = 0; n < j; n++)
                    {
                        string k = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + n);
                        // IDs are compared as strings, so the drawn number is converted with
                        // ToString to match the saved format.
                        if (gacha_controll.Result_Numbers_i.ToString() == k)
                        {  
                            PlusSameData();
                            gacha_controll.GotoResult = false;
                            // Returning here skips the trainee scan and ResultIdolAdd, so a
                            // character already in a group only gets the stat bonus.
                            return; 
                        }
                        else
                        {
                            gacha_controll.GotoResult = true;
                        }
                    }
                }
            }
        }

        // Next the trainee list Trainee_Numbers_0 to Trainee_Numbers_(count-1) is scanned the same
        // way. A match raises the stats and returns.
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        if (manage_Trainee.NumofTrainees > 0)
        {
            for (int i = 0; i < manage_Trainee.NumofTrainees; i++)
            {
                string k = PlayerPrefs.GetString("Trainee_Numbers_" + i);
                if (gacha_controll.Result_Numbers_i.ToString() == k)
                {
                    PlusSameData();
                    gacha_controll.GotoResult = false;
                    return;
                }
                else
                {
                    gacha_controll.GotoResult = true;
                }
            }
        }
        // With no trainees, the loop above never runs, so the flag is set here to let a new
        // character be added.
        if (manage_Trainee.NumofTrainees == 0)
        {
            gacha_controll.GotoResult = true;
        }

        // The flag is reached only when no member or trainee matched, and it sends the character
        // to ResultIdolAdd.
        if (gacha_controll.GotoResult)
        {
            ResultIdolAdd();
        }
    }


    /// <summary>
    /// Adds the per-character BCD bonuses to the seven stored stats of a character who is already
    /// owned.
    /// </summary>
    public void PlusSameData()
    {
        gacha_controll.GotoResult = false;

        string hair_sing;
        string hair_dance;
        string hair_variety;
        string hair_act;
        string hair_write;
        string hair_comp;
        string hair_fan;
        long plusdata;
        long plusdata1;
        long plusdata2;
        long plusdata3;
        long plusdata4;
        long plusdata5;

        hair_sing = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing");
        hair_dance = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance");
        hair_variety = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety");
        hair_act = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act");
        hair_write = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write");
        hair_comp = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp");
        hair_fan = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan");
        // Six stats are parsed as long, so they can exceed the int range. The fan count is parsed
        // as a float into the fan_f field and then truncated to a whole number.
        plusdata = long.Parse(hair_sing);
        plusdata1 = long.Parse(hair_dance);
        plusdata2 = long.Parse(hair_variety);
        plusdata3 = long.Parse(hair_act);
        plusdata4 = long.Parse(hair_write);
        plusdata5 = long.Parse(hair_comp);
        fan_f = float.Parse(hair_fan);
        long fan_l = (long)fan_f;

        // The rank is computed here from the fan count read before the bonus is added. OwnRank
        // therefore reflects the stored fan value, not the sum written below.
        CalculRank();

        // Each sum is written back under the key it came from. For example, a stored sing of "40"
        // plus a BCD_sing entry of 3 saves "43".
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing", (plusdata + MainPlayerprefs.BCD_sing[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance", (plusdata1 + MainPlayerprefs.BCD_dance[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety", (plusdata2 + MainPlayerprefs.BCD_variety[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act", (plusdata3 + MainPlayerprefs.BCD_act[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write", (plusdata4 + MainPlayerprefs.BCD_write[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp", (plusdata5 + MainPlayerprefs.BCD_comp[gacha_controll.Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan", (fan_l + MainPlayerprefs.BCD_fan[gacha_controll.Result_Numbers_i]).ToString());

    }


    /// <summary>
    /// Maps the fan count in fan_f to a rank string in resultcard_trainee.OwnRank. Each letter band
    /// is split into minus, plain and plus sub-bands.
    /// </summary>
    public void CalculRank()
    {
        // The float is truncated to a long. That lets it be compared against thresholds above the
        // int range, such as 5000000000.
        long fan_g = (long)fan_f;

        // For example, a fan_f of 7500 gives 7500. That skips this band, falls in the 1000 to
        // 30000 band, then the 5000 to 10000 sub-band, so the rank is "D".
        if (fan_g < 1000)
        {
            if (fan_g >= 0 && fan_g < 100)
            {
                 resultcard_trainee.OwnRank = "F-";
            }
            if (fan_g >= 100 && fan_g < 500)
            {
                resultcard_trainee.OwnRank = "F";
            }
            if (fan_g >= 500 && fan_g < 1000)
            {
                 resultcard_trainee.OwnRank = "F+";
            }
        }

        if (fan_g >= 1000 && fan_g < 30000)
        {
            if (fan_g >= 1000 && fan_g < 5000)
            {
                resultcard_trainee.OwnRank = "D-";
            }
            if (fan_g >= 5000 && fan_g < 10000)
            {
                resultcard_trainee.OwnRank = "D";
            }
            if (fan_g >= 10000 && fan_g < 30000)
            {
                resultcard_trainee.OwnRank = "D+";
            }
        }

        if (fan_g >= 30000 && fan_g < 200000)
        {
            if (fan_g >= 30000 && fan_g < 50000)
            {
                resultcard_trainee.OwnRank = "C-";
            }
            if (fan_g >= 50000 && fan_g < 100000)
            {
                resultcard_trainee.OwnRank = "C";
            }
            if (fan_g >= 100000 && fan_g < 200000)
            {
                resultcard_trainee.OwnRank = "C+";
            }
        }
        if (fan_g >= 200000 && fan_g < 3000000)
        {
            if (fan_g >= 200000 && fan_g < 500000)
            {
                resultcard_trainee.OwnRank = "B-";
            }
            if (fan_g >= 500000 && fan_g < 1000000)
            {
                resultcard_trainee.OwnRank = "B";
            }
            if (fan_g >= 1000000 && fan_g < 3000000)
            {
                resultcard_trainee.OwnRank = "B+";
            }
        }
        if (fan_g >= 3000000 && fan_g < 20000000)
        {
            if (fan_g >= 3000000 && fan_g < 5000000)
            {
                resultcard_trainee.OwnRank = "A-";
            }
            if (fan_g >= 5000000 && fan_g < 10000000)
            {
                resultcard_trainee.OwnRank = "A";
            }
            if (fan_g >= 10000000 && fan_g < 20000000)
            {
                resultcard_trainee.OwnRank = "A+";
            }
        }
        if (fan_g >= 20000000 && fan_g < 200000000)
        {
            if (fan_g >= 20000000 && fan_g < 50000000)
            {
                resultcard_trainee.OwnRank = "S-";
            }
            if (fan_g >= 50000000 && fan_g < 100000000)
            {
                resultcard_trainee.OwnRank = "S";
            }
            if (fan_g >= 100000000 && fan_g < 200000000)
            {
                resultcard_trainee.OwnRank = "S+";
            }
        }
        if (fan_g >= 200000000 && fan_g < 2000000000)
        {
            if (fan_g >= 200000000 && fan_g < 500000000)
            {
                resultcard_trainee.OwnRank = "SS-";
            }
            if (fan_g >= 500000000 && fan_g < 1000000000)
            {
                resultcard_trainee.OwnRank = "SS";
            }
            if (fan_g >= 1000000000 && fan_g < 2000000000)
            {
                resultcard_trainee.OwnRank = "SS+";
            }
        }

        // The top band has no upper limit. Counts from 10000000000 upward all get "P+".
        if (fan_g >= 2000000000)
        {
            if (fan_g >= 2000000000 && fan_g < 5000000000)
            {
                resultcard_trainee.OwnRank = "P-";
            }
            if (fan_g >= 5000000000 && fan_g < 10000000000)
            {
                resultcard_trainee.OwnRank = "P";
            }
            if ((fan_g >= 10000000000))
            {
                resultcard_trainee.OwnRank = "P+";
            }
        }
    }

    /// <summary>
    /// Creates the full saved record for a newly drawn character and appends it to the trainee
    /// list.
    /// </summary>
    public void ResultIdolAdd()
    {
        // Marks the character for the quest system before the record is written.
        QuestCheck();
        gacha_controll.GotoResult = true;

        // The count is incremented first, so the new entry goes at index count-1. For example, 4
        // trainees become 5, with the new one stored at index 4.
        manage_Trainee.NumofTrainees = manage_Trainee.NumofTrainees + 1;
        PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);
        PlayerPrefs.SetString("Trainee_Numbers_" + (manage_Trainee.NumofTrainees - 1), gacha_controll.Result_Numbers_i.ToString());
        PlayerPrefs.SetString("Trainee_Sex_" + (manage_Trainee.NumofTrainees - 1), gacha_controll.Result_Sex);

        // The starting stats are the BCD table values for this character ID, stored as strings in
        // the same format PlusSameData parses later.
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing", MainPlayerprefs.BCD_sing[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance", MainPlayerprefs.BCD_dance[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety", MainPlayerprefs.BCD_variety[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act", MainPlayerprefs.BCD_act[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write", MainPlayerprefs.BCD_write[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp", MainPlayerprefs.BCD_comp[gacha_controll.Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan", MainPlayerprefs.BCD_fan[gacha_controll.Result_Numbers_i].ToString());

        // HP, maximum HP and passion start at 100, and the age is taken from the BCD_age table.
        PlayerPrefs.SetFloat("Me_Idol_HP_" + gacha_controll.Result_Numbers_i, 100);
        PlayerPrefs.SetFloat("Me_Idol_HPmax_" + gacha_controll.Result_Numbers_i, 100);
        PlayerPrefs.SetFloat("Me_Idol_Passion_" + gacha_controll.Result_Numbers_i, 100);
        PlayerPrefs.SetInt("Me_Idol_age_" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_age[gacha_controll.Result_Numbers_i]);

        // The special outfit slots and all outfit number keys are set with null. The basic hair
        // and clothes come from the per-character tables.
        PlayerPrefs.SetString("IdolSpHair" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpClo" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolHair" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_Basic_Hair[gacha_controll.Result_Numbers_i]);
        PlayerPrefs.SetString("IdolClo" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_Basic_Clo[gacha_controll.Result_Numbers_i]);

        PlayerPrefs.SetString("IdolHair_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolClo_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpHair_Number" + gacha_controll.Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpClo_Number" + gacha_controll.Result_Numbers_i, null);

        // The social account flags and both EventVera flags start at 0 for the new character.
        PlayerPrefs.SetInt("SNS_have_Insta" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_Face" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_Twi" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_You" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("EventVera_s" + gacha_controll.Result_Numbers_i, 0);
        PlayerPrefs.SetInt("EventVera_s_b" + gacha_controll.Result_Numbers_i, 0);
        int achieveCount = PlayerPrefs.GetInt("GPGS_Achieve_1", 0);
        // The per-character GPGS_Casting_N flag makes each character count toward the casting
        // achievement at most once, even if it is drawn again after leaving the lists.
        int castingFlag = PlayerPrefs.GetInt("GPGS_Casting_N" + gacha_controll.Result_Numbers_i, 0);

        if (castingFlag == 0)
        {
            // The static counter is incremented and saved, the flag is set, and then the
            // achievement update is triggered.
            GPGS_controll.GPGS_Achieve_1++;
            PlayerPrefs.SetInt("GPGS_Achieve_1", GPGS_controll.GPGS_Achieve_1);
            PlayerPrefs.SetInt("GPGS_Casting_N" + gacha_controll.Result_Numbers_i, 1);

            GPGS_controll.Achieve_casting();
        }
    }

    /// <summary>
    /// Sets the Quest_Idol_N_ flag for the drawn character ID to 1.
    /// </summary>
    public void QuestCheck()
    {
        PlayerPrefs.SetInt("Quest_Idol_N_" + gacha_controll.Result_Numbers_i, 1);
    }

    /// <summary>
    /// Shows notification 11 as an instance of the NOTIFICATION prefab under Money_panel.
    /// </summary>
    public void CannotCasting()
    {
        notification_controll.notifi_N = 11;
        // The prefab is loaded a second time as a reference, so its local position and scale can
        // be copied onto the instance.
        Noti_r = Resources.Load("Prefab/NOTIFICATION") as GameObject;
        Noti = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        // SetParent keeps the world transform by default, which changes the local values. Copying
        // the prefab's local position and scale afterwards puts the notice where the prefab places
        // it.
        Noti.transform.SetParent(GameObject.Find("Money_panel").transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
}
