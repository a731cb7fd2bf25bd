/*
 * Runs a confirm-purchase dialog. On start it loads the saved language, localizes its labels and
 * fills in the price display for one of five payment modes chosen by MonOrGem_i. The OK button
 * checks the matching balance and deducts the price. It then hands off to GiveReward, which uses
 * BuyOrNot_N to call the scene object that grants the item. If the balance is too low, a
 * NOTIFICATION prefab appears beside the dialog instead. Both outcomes end in Exit_Btn, which
 * clears the price and reward values and destroys the dialog unless the tutorial is at step 0.
 * MonOrGem_i, BuyOrNot_N and the amounts must already hold their values when Start runs, since it
 * reads them straight away.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class BuyOrNot_controll : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The saved language key is read before the text data is processed, and again before
        // change_lang. Both change_lang and money_text compare or index with this string.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Called before change_lang reads rows of text_controll.data. The Text_cont object must
        // exist in the scene or this line throws.
        GameObject.Find("Text_cont").gameObject.GetComponent<text_controll>().CustomProcess_2();
        // Marks a dialog as open. Exit_Btn and the tutorial path in OK_Btn set it back to false
        // when they close the dialog.
        Main_controll.NotificationOpened = true;
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        change_lang();
        // Notification parents new prefabs to this parent rather than to the dialog. This must be
        // set before any button press. A notification placed there survives when Exit_Btn destroys
        // the dialog, because only the dialog's own children go with it.
        parent = transform.parent.gameObject;
        SetData();
    }

    /// <summary>
    /// Chooses the layout, icon sprite, text width and amount text from MonOrGem_i. Modes 0, 1 and
    /// 2 pick one of three text widths from the size of the amount. Modes 3 and 4 keep the width
    /// they already have.
    /// </summary>
    public void SetData()
    {
        // Mode 3 charges two currencies at once and uses the two-amount layout. Every other mode
        // uses the single-amount layout.
        if(MonOrGem_i == 3)
        {
            BothObj.SetActive(true);
            SoloObj.SetActive(false);
        }
        else
        {
            BothObj.SetActive(false);
            SoloObj.SetActive(true);
        }

        if (MonOrGem_i == 0)
        {
            // Three width tiers: up to 9999, up to 9999999, and larger. For example, an
            // Amount_living of 50000 gets the 300-wide box.
            if (Amount_living <= 9999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(199.2f, 146.6f);
            }
            if (Amount_living > 9999 && Amount_living <= 9999999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(300.0f, 146.6f);
            }
            // Above 9999999999 no tier matches and the text keeps its current width.
            if (Amount_living > 9999999 && Amount_living <= 9999999999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(450.0f, 146.6f);
            }

            // Mode 0 text is built by money_text in unit groups rather than with plain digit
            // grouping.
            Icon.GetComponent<Image>().sprite = MoneyOrGem_sp[0];
            money_text();
        }
        // Mode 1 uses the same tiers, but the top tier ends at 2099999999. A larger Amount_alone
        // leaves the width unchanged.
        if (MonOrGem_i == 1)
        {
            if (Amount_alone <= 9999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(199.2f, 146.6f);
            }
            if (Amount_alone > 9999 && Amount_alone <= 9999999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(300.0f, 146.6f);
            }
            if (Amount_alone > 9999999 && Amount_alone <= 2099999999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(450.0f, 146.6f);
            }
                // Sprite 1 is used for mode 1. The n0 format groups digits with the current
                // culture's separator: 1234567 becomes 1,234,567 under an English culture.
                Icon.GetComponent<Image>().sprite = MoneyOrGem_sp[1];
            Amount_t.text = string.Format("{0:n0}", Amount_alone);
        }
        // Same sizing as mode 1 but with sprite 2. OK_Btn charges this mode against
        // Money_controll.idol.
        if (MonOrGem_i == 2)
        {
            if (Amount_alone <= 9999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(199.2f, 146.6f);
            }
            if (Amount_alone > 9999 && Amount_alone <= 9999999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(300.0f, 146.6f);
            }
            if (Amount_alone > 9999999 && Amount_alone <= 2099999999)
            {
                Amount_t.GetComponent<RectTransform>().sizeDelta = new Vector2(450.0f, 146.6f);
            }
            Icon.GetComponent<Image>().sprite = MoneyOrGem_sp[2];
            Amount_t.text = string.Format("{0:n0}", Amount_alone);
        }
        // Each label shows its own amount. Sprite 1 pairs with BothAmount_alone and sprite 2 with
        // BothAmount_idol, matching the two balances OK_Btn checks for this mode.
        if (MonOrGem_i == 3)
        {
            BothGem_Icon.GetComponent<Image>().sprite = MoneyOrGem_sp[1];
            BothObj_GemAmount_t.text = string.Format("{0:n0}", BothAmount_alone);
            BothPink_Icon.GetComponent<Image>().sprite = MoneyOrGem_sp[2];
            BothObj_PinkAmount_t.text = string.Format("{0:n0}", BothAmount_idol);

        }
        // Mode 4 uses sprite 3 and no width change. OK_Btn charges it against the x_mas_point
        // value saved in PlayerPrefs.
        if (MonOrGem_i == 4)
        {
            Icon.GetComponent<Image>().sprite = MoneyOrGem_sp[3];
            Amount_t.text = string.Format("{0:n0}", Amount_alone);
        }
    }

    /// <summary>
    /// Each label is a row of text_controll.data looked up by the saved language key. The title and
    /// both buttons use fixed rows. The body row depends on BuyOrNot_N: codes 4 and 5 have their
    /// own wording, and every other code shares row 416.
    /// </summary>
    public void change_lang()
    {
        notifi_text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
        no_text.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
        ok_text.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
        if (BuyOrNot_N == 4)
        {
            content_text.text = string.Format("{0}", text_controll.data[564][setting_controll.lang_int]);
        }
        else if(BuyOrNot_N == 5)
        {
            content_text.text = string.Format("{0}", text_controll.data[1398][setting_controll.lang_int]);
        }
        else
        {
            content_text.text = string.Format("{0}", text_controll.data[416][setting_controll.lang_int]);
        }
    }

    /// <summary>
    /// Handles the confirm press. The branch for MonOrGem_i compares the price with its balance. On
    /// success it deducts the price, refreshes the money display for the currency modes, runs
    /// GiveReward and plays the purchase sound. On failure it sets a notification code and shows
    /// the notice. Deduction comes before GiveReward, so the reward routines run with the new
    /// balance. A MonOrGem_i outside 0 to 4 matches no branch and only closes.
    /// </summary>
    public void OK_Btn()
    {
        if (MonOrGem_i == 0)
        {
            // An equal balance is enough. With living at 500 and a price of 500, the purchase goes
            // through and leaves 0.
            if(Money_controll.living >= Amount_living)
            {
                Money_controll.living -= Amount_living;
                Money_controll.G_controll();
                GiveReward();
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().cha_ching();
            }
            else
            {
                // The message code is set before the notification prefab is created, so the code
                // is in place when the prefab starts.
                notification_controll.notifi_N = 1;
                Notification();
            }
        }
        if (MonOrGem_i == 1)
        {
            if(Money_controll.alone >= Amount_alone)
            {
                // Amount_alone is cast to int for the subtraction; the comparison above uses it
                // without the cast.
                Money_controll.alone -= (int)Amount_alone;
                Money_controll.G_controll();
                GiveReward();

                // At tutorial step 0 the dialog has to close here, because Exit_Btn only closes it
                // when the step is not 0. The tutorial advances and the values reset first.
                // Destroy takes effect at the end of the frame, so the sound and Exit_Btn below
                // still run.
                if (Tutorial_controll.Tutorial_N == 0)
                {
                    GameObject.Find("TUTORIAL(Clone)").gameObject.GetComponent<TUTORIAL>().NextBtn();
                    Main_controll.NotificationOpened = false;
                    Amount_living = 0;
                    Amount_alone = 0;
                    BuyOrNot_N = 0;
                    Destroy(this.gameObject);
                }
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().cha_ching();
            }
            else
            {
                notification_controll.notifi_N = 2;
                Notification();
            }

        }
        if (MonOrGem_i == 2)
        {
            // Mode 2 is charged against Money_controll.idol. A shortfall uses code 2, the same as
            // mode 1.
            if(Money_controll.idol >= Amount_alone)
            {
                Money_controll.idol -= (int)Amount_alone;
                Money_controll.G_controll();
                GiveReward();
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().cha_ching();
            }
            else
            {
                notification_controll.notifi_N = 2;
                Notification();
            }

        }
        if(MonOrGem_i == 3)
        {
            // Each balance must cover its own amount. If either falls short, nothing is deducted
            // from either.
            if(Money_controll.alone >= BothAmount_alone && Money_controll.idol >= BothAmount_idol)
            {
                Money_controll.alone -= BothAmount_alone;
                Money_controll.idol -= BothAmount_idol;
                Money_controll.G_controll();
                GiveReward();
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().cha_ching();
            }
            else
            {
                notification_controll.notifi_N = 2;
                Notification();
            }
        }
        if(MonOrGem_i == 4)
        {
            // The point total is reloaded from PlayerPrefs before the check and saved back right
            // after the deduction, so the stored value is the one charged. This mode makes no
            // G_controll call.
            event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
            if (event_x_mas.x_mas_point >= Amount_alone)
            {
                event_x_mas.x_mas_point -= (int)Amount_alone;
                PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);
                GiveReward();
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().cha_ching();
            }
            else
            {
                notification_controll.notifi_N = 43;
                Notification();
            }
        }

        // Runs after both success and failure. A rejected purchase therefore also closes the
        // dialog, except at tutorial step 0.
        Exit_Btn();
    }

    /// <summary>
    /// Loads the NOTIFICATION prefab once as a layout template and instantiates a fresh copy. The
    /// copy goes under the dialog's parent and takes the template's local position and scale.
    /// SetParent keeps the world transform by default, so without these two lines the copy would
    /// keep its spawn placement.
    /// </summary>
    public void Notification()
    {
        Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Noti.transform.SetParent(parent.transform);
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }

    /// <summary>
    /// Grants what was bought by mapping BuyOrNot_N to a method on a scene object found by name.
    /// Codes 1 to 27 are handled; any other value grants nothing. GameObject.Find returns null for
    /// a name that is not active in the scene, so the named object for the current code has to be
    /// present.
    /// </summary>
    public void GiveReward()
    {
        if (BuyOrNot_N == 1)
        {
            GameObject.Find("Plus_member").gameObject.GetComponent<Plus_member>().BtnClick_Plusmember();
        }
        if (BuyOrNot_N == 2)
        {
            GameObject.Find("IdolGroupPlus").gameObject.GetComponent<IdolGroupPlus>().PlusGroup_Btn();
        }
        if (BuyOrNot_N == 3)
        {
            GameObject.Find("MANAGE(Clone)").gameObject.GetComponent<manage_Group>().PlusSNS();
        }
        if (BuyOrNot_N == 4)
        {
            GameObject.Find("MANAGE(Clone)").gameObject.GetComponent<manage_Group>().SNS_Random_LvUP();
        }
        if (BuyOrNot_N == 5)
        {
            GameObject.Find("CASTING(Clone)").gameObject.GetComponent<gacha_controll>().Btn_ChangeNewSS();
        }
        if (BuyOrNot_N == 6)
        {
            GameObject.Find("MANAGE(Clone)").gameObject.GetComponent<manage_Trainee>().Btn_Trainee_Plus();
        }
        if (BuyOrNot_N == 7)
        {
            // The name to find is read from the static Sangin_Item_Box.RandomItemName rather than
            // being fixed like the other branches.
            GameObject.Find(Sangin_Item_Box.RandomItemName).gameObject.GetComponent<Sangin_Item_Box>().RealyBuyBtn();
        }
        // Code 8 is split further by cashshop_controll.BuyMoney_i, values 1 to 6, each calling its
        // own rear_btn_money method. Any other value calls nothing.
        if (BuyOrNot_N == 8)
        {
            if (cashshop_controll.BuyMoney_i == 1)
            {
                GameObject.Find("CASH_SHOP(Clone)").gameObject.GetComponent<cashshop_controll>().rear_btn_money_1();
            }

            if (cashshop_controll.BuyMoney_i == 2)
            {
                GameObject.Find("CASH_SHOP(Clone)").gameObject.GetComponent<cashshop_controll>().rear_btn_money_2();
            }

            if (cashshop_controll.BuyMoney_i == 3)
            {
                GameObject.Find("CASH_SHOP(Clone)").gameObject.GetComponent<cashshop_controll>().rear_btn_money_3();
            }

            if (cashshop_controll.BuyMoney_i == 4)
            {
                GameObject.Find("CASH_SHOP(Clone)").gameObject.GetComponent<cashshop_controll>().rear_btn_money_4();
            }

            if (cashshop_controll.BuyMoney_i == 5)
            {
                GameObject.Find("CASH_SHOP(Clone)").gameObject.GetComponent<cashshop_controll>().rear_btn_money_5();
            }

            if (cashshop_controll.BuyMoney_i == 6)
            {
                GameObject.Find("CASH_SHOP(Clone)").gameObject.GetComponent<cashshop_controll>().rear_btn_money_6();
            }
        }
        if (BuyOrNot_N == 9)
        {
            // Codes 9, 10, 21 and 23 call an Interior SetSkin method directly, without setting an
            // unlock flag here.
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().SetSkin_20();
        }
        if (BuyOrNot_N == 10)
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().SetSkin_21();
        }
        // Codes 11, 12, 22 and 24 unlock a furniture skin for the selected room. NowSelectRoom 0
        // sets the living flag, 1 sets the toilet flag, and 2 or more sets the room flag. The flag
        // is set to 1 and saved under a PlayerPrefs key of the same name before the Interior
        // button method runs, so that method sees the unlock.
        if (BuyOrNot_N == 11)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Living_20 = 1;
                PlayerPrefs.SetInt("Skin_Living_20", Interior.Skin_Living_20);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Toilet_20 = 1;
                PlayerPrefs.SetInt("Skin_Toilet_20", Interior.Skin_Toilet_20);
            }
            // For example, NowSelectRoom 3 with code 11 sets and saves Skin_Room_20.
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Room_20 = 1;
                PlayerPrefs.SetInt("Skin_Room_20", Interior.Skin_Room_20);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Fur_20();
        }
        if (BuyOrNot_N == 12)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Living_21 = 1;
                PlayerPrefs.SetInt("Skin_Living_21", Interior.Skin_Living_21);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Toilet_21 = 1;
                PlayerPrefs.SetInt("Skin_Toilet_21", Interior.Skin_Toilet_21);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Room_21 = 1;
                PlayerPrefs.SetInt("Skin_Room_21", Interior.Skin_Room_21);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Fur_21();
        }
        // Codes 13 to 20 and 25 follow the same room rule for wallpapers 20 to 28. They call
        // btn_Wallpaper_5 up to btn_Wallpaper_13, so code 13 pairs wallpaper 20 with
        // btn_Wallpaper_5, and code 25 pairs wallpaper 28 with btn_Wallpaper_13.
        if (BuyOrNot_N == 13)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_20 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_20", Interior.Skin_Wallpaper_living_20);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_20 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_20", Interior.Skin_Wallpaper_toilet_20);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_20 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_20", Interior.Skin_Wallpaper_room_20);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_5();
        }
        if (BuyOrNot_N == 14)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_21 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_21", Interior.Skin_Wallpaper_living_21);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_21 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_21", Interior.Skin_Wallpaper_toilet_21);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_21 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_21", Interior.Skin_Wallpaper_room_21);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_6();
        }
        if (BuyOrNot_N == 15)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_22 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_22", Interior.Skin_Wallpaper_living_22);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_22 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_22", Interior.Skin_Wallpaper_toilet_22);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_22 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_22", Interior.Skin_Wallpaper_room_22);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_7();
        }
        if (BuyOrNot_N == 16)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_23 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_23", Interior.Skin_Wallpaper_living_23);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_23 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_23", Interior.Skin_Wallpaper_toilet_23);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_23 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_23", Interior.Skin_Wallpaper_room_23);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_8();
        }
        if (BuyOrNot_N == 17)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_24 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_24", Interior.Skin_Wallpaper_living_24);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_24 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_24", Interior.Skin_Wallpaper_toilet_24);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_24 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_24", Interior.Skin_Wallpaper_room_24);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_9();
        }
        if (BuyOrNot_N == 18)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_25 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_25", Interior.Skin_Wallpaper_living_25);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_25 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_25", Interior.Skin_Wallpaper_toilet_25);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_25 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_25", Interior.Skin_Wallpaper_room_25);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_10();
        }
        if (BuyOrNot_N == 19)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_26 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_26", Interior.Skin_Wallpaper_living_26);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_26 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_26", Interior.Skin_Wallpaper_toilet_26);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_26 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_26", Interior.Skin_Wallpaper_room_26);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_11();
        }
        if (BuyOrNot_N == 20)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_27 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_27", Interior.Skin_Wallpaper_living_27);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_27 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_27", Interior.Skin_Wallpaper_toilet_27);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_27 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_27", Interior.Skin_Wallpaper_room_27);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_12();
        }
        // Codes 21 to 24 alternate. The odd code calls SetSkin for 22 or 23, and the even code
        // unlocks furniture 22 or 23 for the selected room.
        if (BuyOrNot_N == 21)
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().SetSkin_22();
        }
        if (BuyOrNot_N == 22)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Living_22 = 1;
                PlayerPrefs.SetInt("Skin_Living_22", Interior.Skin_Living_22);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Toilet_22 = 1;
                PlayerPrefs.SetInt("Skin_Toilet_22", Interior.Skin_Toilet_22);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Room_22 = 1;
                PlayerPrefs.SetInt("Skin_Room_22", Interior.Skin_Room_22);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Fur_22();
        }
        if (BuyOrNot_N == 23)
        {
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().SetSkin_23();
        }
        if (BuyOrNot_N == 24)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Living_23 = 1;
                PlayerPrefs.SetInt("Skin_Living_23", Interior.Skin_Living_23);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Toilet_23 = 1;
                PlayerPrefs.SetInt("Skin_Toilet_23", Interior.Skin_Toilet_23);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Room_23 = 1;
                PlayerPrefs.SetInt("Skin_Room_23", Interior.Skin_Room_23);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Fur_23();
        }
        // Wallpaper 28 comes after the furniture codes but follows the same room rule as codes 13
        // to 20.
        if (BuyOrNot_N == 25)
        {
            if (Interior.NowSelectRoom == 0)
            {
                Interior.Skin_Wallpaper_living_28 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_living_28", Interior.Skin_Wallpaper_living_28);
            }
            if (Interior.NowSelectRoom == 1)
            {
                Interior.Skin_Wallpaper_toilet_28 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_toilet_28", Interior.Skin_Wallpaper_toilet_28);
            }
            if (Interior.NowSelectRoom >= 2)
            {
                Interior.Skin_Wallpaper_room_28 = 1;
                PlayerPrefs.SetInt("Skin_Wallpaper_room_28", Interior.Skin_Wallpaper_room_28);
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").gameObject.GetComponent<Interior>().btn_Wallpaper_13();
        }
        // Code 26 works on the object stored in HAIR_CLO_PAC_2_Idol.NowBuyingSolo. It then has the
        // HAIR_CLO_PAC_2 screen re-check hair and clothes and refresh its points before that
        // screen shows notification 37.
        if (BuyOrNot_N == 26)
        {
            HAIR_CLO_PAC_2_Idol.NowBuyingSolo.GetComponent<HAIR_CLO_PAC_2_Idol>().SetSoloResultN();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").gameObject.GetComponent<HAIR_CLO_PAC_2>().CheckHair();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").gameObject.GetComponent<HAIR_CLO_PAC_2>().CheckClo();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").gameObject.GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();
            // Set before the screen's own Notification call, the same order OK_Btn uses with its
            // notice.
            notification_controll.notifi_N = 37;
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").gameObject.GetComponent<HAIR_CLO_PAC_2>().Notification();
        }
        if (BuyOrNot_N == 27)
        {
            // Code 27 does the same for the group in Contest_Group_idol.NowBuyingGroup. It also
            // refreshes points on the cash_sell_itempackage_2 object, so both named objects have
            // to be in the scene.
            Contest_Group_idol.NowBuyingGroup.GetComponent<Contest_Group_idol>().SetGroupResultN();
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").gameObject.GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();
            GameObject.Find("cash_sell_itempackage_2(Clone)").gameObject.GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();
            notification_controll.notifi_N = 37;
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").gameObject.GetComponent<HAIR_CLO_PAC_2>().Notification();
        }
    }

    /// <summary>
    /// Plays the button sound on every call, but closes only when the tutorial step is not 0. In
    /// that case it clears the open flag, zeroes every amount and BuyOrNot_N, and destroys the
    /// dialog. At step 0 the dialog stays open unless OK_Btn's tutorial path has already destroyed
    /// it.
    /// </summary>
    public void Exit_Btn()
    {
        GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().btn_1();
        if(Tutorial_controll.Tutorial_N != 0)
        {
            Main_controll.NotificationOpened = false;
            Amount_living = 0;
            Amount_alone = 0;
            BothAmount_alone = 0;
            BothAmount_idol = 0;
            BuyOrNot_N = 0;
            Destroy(this.gameObject);
        }
        
    }

    /// <summary>
    /// Writes Amount_living into Amount_t in unit groups, using the unit words Money_controll.jo_s,
    /// eok_s and man_s and the suffix text_controll.G_text. Language keys 1, 4, 5 and 6 use groups
    /// of four digits; every other key uses groups of three. Negative amounts are shown in red.
    /// </summary>
    public void money_text()
    {
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            // Each remainder holds the digits below one unit: man is below 10^4, eok below 10^8,
            // jo below 10^12. C# % keeps the sign of the dividend, so for negative amounts these
            // are negative and are multiplied by -1 where they follow the signed leading part.
            long jo = Amount_living % 1000000000000;
            long eok = Amount_living % 100000000;
            long man = Amount_living % 10000;
            if (Amount_living < 0)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().fail();
                Amount_t.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
            }

            // Within one range several ifs can match, and the last write wins. An eok of 0 implies
            // a man of 0, and a jo of 0 implies both. The result is that trailing zero groups are
            // dropped from the text.
            if (Amount_living <= -1000000000000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().fail();
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Amount_living / 1000000000000, Money_controll.jo_s, jo / 100000000 * -1, Money_controll.eok_s, eok / 10000 * -1, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 1000000000000, Money_controll.jo_s, jo / 100000000 * -1, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Amount_living / 1000000000000, Money_controll.jo_s, jo / 100000000 * -1, Money_controll.eok_s, eok / 10000 * -1, Money_controll.man_s, man * -1, text_controll.G_text);

                }
            }

            // For example, -300000000 has man and eok both 0, so the eok branch shows -3 followed
            // by eok_s and G_text.
            if (Amount_living > -1000000000000 && Amount_living <= -100000000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().fail();
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 100000000, Money_controll.eok_s, eok / 10000 * -1, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Amount_living / 100000000, Money_controll.eok_s, eok / 10000 * -1, Money_controll.man_s, man * -1, text_controll.G_text);
                }
            }
            // For example, -150000 has a man of 0, so the text is -15 followed by man_s and
            // G_text.
            if (Amount_living > -100000000 && Amount_living <= -10000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().fail();
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Amount_living / 10000, Money_controll.man_s, man * -1, text_controll.G_text);
                }
            }
            // Amounts from -9999 to -1 are shown as plain grouped digits followed by G_text.
            if (0 > Amount_living && Amount_living > -10000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().fail();
                Amount_t.text = string.Format("{0:n0}{1}", Amount_living, text_controll.G_text);
            }
            // The non-negative ranges mirror the negative ones without the sign flips, and they
            // play yeah() instead of fail().
            if (Amount_living >= 1000000000000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().yeah();
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Amount_living / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Amount_living / 1000000000000, Money_controll.jo_s, jo / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // For example, 123450000 gives a man of 0 and an eok of 23450000. The man branch then
            // shows 1, eok_s, then 2,345 under an English culture, man_s and G_text. The eok
            // branch does not fire.
            if (Amount_living < 1000000000000 && Amount_living >= 100000000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().yeah();
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 100000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Amount_living / 100000000, Money_controll.eok_s, eok / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            if (Amount_living < 100000000 && Amount_living >= 10000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().yeah();
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 10000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Amount_living / 10000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Amounts from 0 to 9999 are shown as grouped digits plus G_text; zero ends up here.
            if (Amount_living >= 0 && Amount_living < 10000)
            {
                GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().yeah();
                Amount_t.text = string.Format("{0:n0}{1}", Amount_living, text_controll.G_text);
            }
        }
        else
        {
            // Other languages reread the key from PlayerPrefs and group by thousands. man holds
            // the digits below 10^3, eok below 10^6, and jo below 10^9.
            setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
            long jo = Amount_living % 1000000000;
            long eok = Amount_living % 1000000;
            long man = Amount_living % 1000;

            // This scheme plays no sound of its own; only the final negative check below plays
            // one.
            if (Amount_living <= -1000000000)
            {
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Amount_living / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000 , Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Amount_living / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000 , Money_controll.man_s, man, text_controll.G_text);

                }
            }

            if (Amount_living > -1000000000 && Amount_living <= -1000000)
            {
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 1000000, Money_controll.eok_s, eok / 1000 * -1, Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000000, Money_controll.eok_s,text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Amount_living / 1000000, Money_controll.eok_s, eok / 1000 * -1, Money_controll.man_s, man * -1, text_controll.G_text);
                }
            }
            if (Amount_living > -1000000 && Amount_living <= -1000)
            {
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Amount_living / 1000, Money_controll.man_s, man * -1, text_controll.G_text);
                }
            }
            if (0 > Amount_living && Amount_living > -1000)
            {
                Amount_t.text = string.Format("{0:n0}{1}", Amount_living, text_controll.G_text);
            }
            if (Amount_living >= 1000000000)
            {
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}{6}", Amount_living / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000 , Money_controll.man_s,  text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (jo == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000000000, Money_controll.jo_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0 && jo != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5} {6:n0}{7}", Amount_living / 1000000000, Money_controll.jo_s, jo / 1000000, Money_controll.eok_s, eok / 1000 , Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // For example, 2500000 gives a man of 0 and an eok of 500000. The text is 2, eok_s,
            // then 500, man_s and G_text.
            if (Amount_living < 1000000000 && Amount_living >= 1000000)
            {
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}{4}", Amount_living / 1000000, Money_controll.eok_s, eok / 1000,  Money_controll.man_s, text_controll.G_text);
                }
                if (eok == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000000, Money_controll.eok_s, text_controll.G_text);
                }
                if (man != 0 && eok != 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3} {4:n0}{5}", Amount_living / 1000000, Money_controll.eok_s, eok / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // For example, 1500 gives a man of 500, so the else branch shows 1, man_s, a space,
            // then 500 and G_text.
            if (Amount_living < 1000000 && Amount_living >= 1000)
            {
                if (man == 0)
                {
                    Amount_t.text = string.Format("{0:n0}{1}{2}", Amount_living / 1000, Money_controll.man_s, text_controll.G_text);
                }
                else
                {
                    Amount_t.text = string.Format("{0:n0}{1} {2:n0}{3}", Amount_living / 1000, Money_controll.man_s, man, text_controll.G_text);
                }
            }
            // Amounts from 0 to 999 are shown as digits plus G_text.
            if (Amount_living >= 0 && Amount_living < 1000)
            {
                Amount_t.text = string.Format("{0:n0}{1}", Amount_living, text_controll.G_text);
            }
        }
        // Covers both schemes: any negative amount plays fail() and turns the text red. In the
        // four-digit scheme this repeats the colour already set at its start.
        if (Amount_living < 0)
        {
            GameObject.Find("BGM_cont").gameObject.GetComponent<audio_controll>().fail();
            Amount_t.GetComponent<Text>().color = new Color32(255, 0, 0, 255);
        }
    }

}
