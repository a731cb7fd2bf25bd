/*
 * Handles clothing for player data kept in PlayerPrefs keys built from item and trainee numbers.
 * ResultNewClo_ adds the item in ResultClo_N to the owned-clothes list and then runs CheckCloType.
 * CheckCloType_ raises a shop new-item flag for an item's style and gender. TakeOFFClothes removes
 * a trainee's clothes, special clothes and special hair, then rebuilds the four stored stats so
 * that only the base, the remaining food part and the regular hair bonus are left.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class coupon_controll : MonoBehaviour
{

    /// <summary>
    /// The second field of the item's "_CloID" entry, split on sp, is a style code. "co", "ct", "p"
    /// and "s" select the Cool, Cute, Pretty or Sexy flag, using the _m keys when SelectGenderItem
    /// is 0 and the _f keys when it is 1. Any other gender or code changes nothing. An entry with
    /// no separator throws IndexOutOfRangeException at ClotypeArray[1].
    /// </summary>
    public void CheckCloType_()
    {
        string ClotypeStr = PlayerPrefs.GetString("Clo_N_" + ResultClo_N + "_CloID");
        string[] ClotypeArray = ClotypeStr.Split(sp);

        if (SelectGenderItem == 0)
        {
            if (ClotypeArray[1] == "co")
            {
                // The flag is saved first and then read back into the matching FancyShop static,
                // so the stored value and the in-memory value agree.
                PlayerPrefs.SetInt("NewClo_Cool_m", 1);
                FancyShop.NewClo_Cool_m = PlayerPrefs.GetInt("NewClo_Cool_m");
            }

            if (ClotypeArray[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_m", 1);
                FancyShop.NewClo_Cute_m = PlayerPrefs.GetInt("NewClo_Cute_m");
            }

            if (ClotypeArray[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_m", 1);
                FancyShop.NewClo_Pretty_m = PlayerPrefs.GetInt("NewClo_Pretty_m");
            }

            if (ClotypeArray[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_m", 1);
                FancyShop.NewClo_Sexy_m = PlayerPrefs.GetInt("NewClo_Sexy_m");
            }

        }


        if (SelectGenderItem == 1)
        {
            if (ClotypeArray[1] == "co")
            {
                PlayerPrefs.SetInt("NewClo_Cool_f", 1);
                FancyShop.NewClo_Cool_f = PlayerPrefs.GetInt("NewClo_Cool_f");
            }

            if (ClotypeArray[1] == "ct")
            {
                PlayerPrefs.SetInt("NewClo_Cute_f", 1);
                FancyShop.NewClo_Cute_f = PlayerPrefs.GetInt("NewClo_Cute_f");
            }

            if (ClotypeArray[1] == "p")
            {
                PlayerPrefs.SetInt("NewClo_Pretty_f", 1);
                FancyShop.NewClo_Pretty_f = PlayerPrefs.GetInt("NewClo_Pretty_f");
            }

            if (ClotypeArray[1] == "s")
            {
                PlayerPrefs.SetInt("NewClo_Sexy_f", 1);
                FancyShop.NewClo_Sexy_f = PlayerPrefs.GetInt("NewClo_Sexy_f");
            }

        }





    }


    public void ResultNewClo_()
    {

        // The current count is the next free slot. With NumOfClo at 3, the item goes into MyClo_3
        // and the count becomes 4, so the increment must come after this write.
        PlayerPrefs.SetInt("MyClo_" + Inventory.NumOfClo, ResultClo_N);
        Inventory.NumOfClo = Inventory.NumOfClo + 1;                            //옷 번호
        PlayerPrefs.SetInt("NumOfClo", Inventory.NumOfClo);

        CheckCloType();


    }





    /// <summary>
    /// get_BackTraineeNum is parsed to int to index the MainPlayerprefs base-stat arrays and is
    /// used as text in the keys. Each stored Char_N_ stat is treated as the base plus a food part
    /// plus every equipped item's bonus.
    /// </summary>
    public void TakeOFFClothes()
    {

        long get_BCD_cool = MainPlayerprefs.BCD_cool[System.Int32.Parse(get_BackTraineeNum)];
        long get_BCD_cute = MainPlayerprefs.BCD_cute[System.Int32.Parse(get_BackTraineeNum)];
        long get_BCD_pretty = MainPlayerprefs.BCD_pretty[System.Int32.Parse(get_BackTraineeNum)];
        long get_BCD_sexy = MainPlayerprefs.BCD_sexy[System.Int32.Parse(get_BackTraineeNum)];

        string NowClo = PlayerPrefs.GetString("IdolClo_Number" + get_BackTraineeNum);
        string NewClo_Cool; string NewClo_Cute; string NewClo_Pretty; string NewClo_Sexy;
        // An empty number counts as nothing equipped, so every bonus becomes "0". An equipped item
        // whose stat key is unset reads as "", and the Parse calls below then throw
        // FormatException.
        if (NowClo.Length > 0)
        {
            NewClo_Cool = PlayerPrefs.GetString("Clo_N_" + NowClo + "_cool");
            NewClo_Cute = PlayerPrefs.GetString("Clo_N_" + NowClo + "_cute");
            NewClo_Pretty = PlayerPrefs.GetString("Clo_N_" + NowClo + "_pretty");
            NewClo_Sexy = PlayerPrefs.GetString("Clo_N_" + NowClo + "_sexy");
        }
        else
        {
            NewClo_Cool = "0";
            NewClo_Cute = "0";
            NewClo_Pretty = "0";
            NewClo_Sexy = "0";
        }

        string NowHair = PlayerPrefs.GetString("IdolHair_Number" + get_BackTraineeNum);
        UnityEngine.Debug.Log("NowHair"+ NowHair);
        string NewHair_Cool; string NewHair_Cute; string NewHair_Pretty;string NewHair_Sexy;
        if (NowHair.Length > 0)
        {
            NewHair_Cool = PlayerPrefs.GetString("Hair_N_" + NowHair + "_cool");
            NewHair_Cute = PlayerPrefs.GetString("Hair_N_" + NowHair + "_cute");
            NewHair_Pretty = PlayerPrefs.GetString("Hair_N_" + NowHair + "_pretty");
            NewHair_Sexy = PlayerPrefs.GetString("Hair_N_" + NowHair + "_sexy");
        }
        else
        {
            NewHair_Cool = "0";
            NewHair_Cute = "0";
            NewHair_Pretty = "0";
            NewHair_Sexy = "0";
        }

        // Special hair is tested through its IdolSpHair entry, but its bonuses are looked up by
        // the separate IdolSpHair_Number entry.
        string NowSpHair = PlayerPrefs.GetString("IdolSpHair" + get_BackTraineeNum);
        string NewSpHair = PlayerPrefs.GetString("IdolSpHair_Number" + get_BackTraineeNum);
        string NewSpHair_Cool; string NewSpHair_Cute; string NewSpHair_Pretty; string NewSpHair_Sexy;
        if (NowSpHair.Length > 0)
        {
            NewSpHair_Cool = PlayerPrefs.GetString("SHair_N_" + NewSpHair + "_cool");
            NewSpHair_Cute = PlayerPrefs.GetString("SHair_N_" + NewSpHair + "_cute");
            NewSpHair_Pretty = PlayerPrefs.GetString("SHair_N_" + NewSpHair + "_pretty");
            NewSpHair_Sexy = PlayerPrefs.GetString("SHair_N_" + NewSpHair + "_sexy");
        }
        else
        {
            NewSpHair_Cool = "0";
            NewSpHair_Cute = "0";
            NewSpHair_Pretty = "0";
            NewSpHair_Sexy = "0";
        }



        string NowSpClo = PlayerPrefs.GetString("IdolSpClo" + get_BackTraineeNum);
        string NewSpClo_Cool; string NewSpClo_Cute; string NewSpClo_Pretty; string NewSpClo_Sexy;
        if (NowSpClo.Length > 0)
        {
            string NewSpClo = PlayerPrefs.GetString("IdolSpClo_Number" + get_BackTraineeNum);
            NewSpClo_Cool = PlayerPrefs.GetString("SClo_N_" + NewSpClo + "_cool");
            NewSpClo_Cute = PlayerPrefs.GetString("SClo_N_" + NewSpClo + "_cute");
            NewSpClo_Pretty = PlayerPrefs.GetString("SClo_N_" + NewSpClo + "_pretty");
            NewSpClo_Sexy = PlayerPrefs.GetString("SClo_N_" + NewSpClo + "_sexy");
        }
        else
        {
            NewSpClo_Cool = "0";
            NewSpClo_Cute = "0";
            NewSpClo_Pretty = "0";
            NewSpClo_Sexy = "0";
        }




        string NewPlayerPrefs_Cool = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_cool");
        string NewPlayerPrefs_Cute = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_cute");
        string NewPlayerPrefs_Pretty = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_pretty");
        string NewPlayerPrefs_Sexy = PlayerPrefs.GetString("Char_N_" + get_BackTraineeNum + "_sexy");





        // Food_ is what remains of the stored stat after the base and all four equipment bonuses
        // are subtracted. Example: stored cool 50, base 10, clothes 15, hair 5 and no special
        // items give 50 - 10 - 15 - 5 = 20.
        long Food_Cool = System.Int64.Parse(NewPlayerPrefs_Cool) - get_BCD_cool - System.Int64.Parse(NewClo_Cool) - System.Int64.Parse(NewHair_Cool) - System.Int64.Parse(NewSpHair_Cool)- System.Int64.Parse(NewSpClo_Cool);
        long Food_Cute = System.Int64.Parse(NewPlayerPrefs_Cute) - get_BCD_cute - System.Int64.Parse(NewClo_Cute) - System.Int64.Parse(NewHair_Cute) - System.Int64.Parse(NewSpHair_Cute) - System.Int64.Parse(NewSpClo_Cute);
        long Food_Pretty = System.Int64.Parse(NewPlayerPrefs_Pretty) - get_BCD_pretty - System.Int64.Parse(NewClo_Pretty) - System.Int64.Parse(NewHair_Pretty) - System.Int64.Parse(NewSpHair_Pretty) - System.Int64.Parse(NewSpClo_Pretty);
        long Food_Sexy = System.Int64.Parse(NewPlayerPrefs_Sexy) - get_BCD_sexy - System.Int64.Parse(NewClo_Sexy) - System.Int64.Parse(NewHair_Sexy) - System.Int64.Parse(NewSpHair_Sexy) - System.Int64.Parse(NewSpClo_Sexy);


        UnityEngine.Debug.Log("Food_Cool"+ Food_Cool+"Food_Cute" + Food_Cute+"Food_Pretty" + Food_Pretty+"Food_Sexy" + Food_Sexy);


        string NewHairID = PlayerPrefs.GetString("IdolHair" + get_BackTraineeNum);
        UnityEngine.Debug.Log(NewHairID);



        // The new stat keeps the base, the food part and the regular hair bonus, and drops the
        // other bonuses. In the example this is 10 + 20 + 5 = 35, which is 50 less the 15 from
        // clothes. Hair bonuses are parsed as Int32 here, so a value outside that range throws
        // OverflowException even though the Int64 parse above accepted it.
        long Now_Cool = get_BCD_cool + Food_Cool + System.Int32.Parse(NewHair_Cool);
        long Now_Cute = get_BCD_cute + Food_Cute + System.Int32.Parse(NewHair_Cute);
        long Now_Pretty = get_BCD_pretty + Food_Pretty + System.Int32.Parse(NewHair_Pretty);
        long Now_Sexy = get_BCD_sexy + Food_Sexy + System.Int32.Parse(NewHair_Sexy);

        // The visible clothing entry falls back to the trainee's basic outfit from BCD_Basic_Clo,
        // while null is written to the number entry that marks equipped clothes.
        string BasicClo = MainPlayerprefs.BCD_Basic_Clo[System.Int32.Parse(get_BackTraineeNum)];

        PlayerPrefs.SetString("IdolClo_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolClo" + get_BackTraineeNum, BasicClo);
        PlayerPrefs.SetString("NewClo" + get_BackTraineeNum, null);

        PlayerPrefs.SetString("IdolSpClo_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("NewSpClo" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpClo" + get_BackTraineeNum, null);

        // Special hair is removed together with the clothes. The regular hair entries are left
        // untouched, matching the hair bonus kept in the stats.
        PlayerPrefs.SetString("IdolSpHair_Number" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("NewSpHair" + get_BackTraineeNum, null);
        PlayerPrefs.SetString("IdolSpHair" + get_BackTraineeNum, null);


        // Stats are saved as strings, the same form the Int64.Parse calls above read back.
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_cool", Now_Cool.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_cute", Now_Cute.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_pretty", Now_Pretty.ToString());
        PlayerPrefs.SetString("Char_N_" + get_BackTraineeNum + "_sexy", Now_Sexy.ToString());
     

    }




}
