/*
 * Closes the window that is on top when a shared exit action fires, reading static state in
 * Main_controll to decide which one. An open notification or pop-up comes first, then the cash
 * shop. Otherwise GameOBJ_name names the current window, and its value picks the controller whose
 * exit method runs. Top-level windows clear the name through OBJ_Null, while sub-panels set it to
 * their parent window so that the next call closes the parent.
 */
using UnityEngine;

public class Exit : MonoBehaviour
{
    /// <summary>
    /// Has three branches with a fixed priority. While NotificationOpened is true, nothing in the
    /// cash shop or window branches runs, whatever GameOBJ_name holds.
    /// </summary>
    public static void ExitBtn()
    {
        // Each pop-up is checked separately, so every listed pop-up that is present closes in one
        // call, not just the first one found.
        if (Main_controll.NotificationOpened)
        {
            if (GameObject.Find("NOTIFICATION(Clone)"))
            {
                GameObject.Find("NOTIFICATION(Clone)").GetComponent<notification_controll>().notifi_exit();
            }

            if (GameObject.Find("BUYORNOT(Clone)"))
            {
                GameObject.Find("BUYORNOT(Clone)").GetComponent<BuyOrNot_controll>().Exit_Btn();
            }

            if (GameObject.Find("ReallyExpulsion(Clone)"))
            {
                GameObject.Find("ReallyExpulsion(Clone)").GetComponent<ReallyExpulsion>().Exit_Btn();
            }

            if (GameObject.Find("HELP(Clone)"))
            {
                GameObject.Find("HELP(Clone)").GetComponent<ReallyExpulsion>().Exit_Btn();
            }

            if (GameObject.Find("NOTICE(Clone)"))
            {
                GameObject.Find("NOTICE(Clone)").GetComponent<notice_controll>().exit_learn_more();
            }

        }
        else if (Main_controll.CashShopOpen)
        {
            if (GameObject.Find("CASH_SHOP(Clone)"))
            {
                GameObject.Find("CASH_SHOP(Clone)").GetComponent<cashshop_controll>().btn_exit();
            }
        }
        else if (!Main_controll.NotificationOpened)
        {
            // The lookup runs once, before the name checks. Names that are not scene objects, such
            // as "PRODUCING_Undo", give null here, and those branches find their own target
            // instead.
            GameObject _nameobj = GameObject.Find(Main_controll.GameOBJ_name);

            if (Main_controll.GameOBJ_name == "GameQuit(Clone)")
            {
                // Clearing the name before the exit call means the later checks in this method see
                // an empty name, unless the called exit method assigns a new one.
                OBJ_Null();
                _nameobj.GetComponent<GameQuit>().ExitBtn();
            }

            if (Main_controll.GameOBJ_name == "QUEST(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<QUEST>().ExitBtn();
            }

            if (Main_controll.GameOBJ_name == "SETTING(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<setting_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "MAIL(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<mail_text>().btn_exit();
            }


            if (Main_controll.GameOBJ_name == "Trophy_window(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<Trophy_controll>().ExitBtn();
            }

            if (Main_controll.GameOBJ_name == "SCHE_NOTIFI(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<sche_notifi_controll>().exitBtn();
            }

            if (Main_controll.GameOBJ_name == "LuckyResultCard(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<ResultCard_LuckyBox>().ExitBtn();
            }

            if (Main_controll.GameOBJ_name == "RandomShop(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<RandomShop>().Btn_exit();
            }

            // The attendance window closes this way only while Attend_Setting is true; otherwise
            // the call does nothing for it.
            if (setting_controll.Attend_Setting == true && Main_controll.GameOBJ_name == "ATTENDANCE(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<ATTENDANCE>().ExitBtn();
            }

            if (Main_controll.GameOBJ_name == "NOTICE(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<notice_controll>().btn_exit();
                // This is the only branch that leaves the method at once; the rest fall through
                // the remaining checks.
                return;
            }

            // 콘서트 화면에서 /나갈시 처리
            if (Main_controll.GameOBJ_name == "CONCERT(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<concert_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "CONCERT_NOTIFI(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<concert_notifi>().exit();
            }

            if (Main_controll.GameOBJ_name == "CONCERT_RESULT(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<concert_result_cont>().exit();
            }

            // The AhYukDae branches close their window but leave GameOBJ_name unchanged.
            if (Main_controll.GameOBJ_name == "AhYukDae_Select(Clone)")
            {
                _nameobj.GetComponent<AhYukDae_Select>().ExitBtn();
            }

            if (Main_controll.GameOBJ_name == "AhYukDae_confirm(Clone)")
            {
                _nameobj.GetComponent<AkYukDae_confirm>().ExitBtn();
            }

            // This name has no "(Clone)" suffix and refers to a reward panel, so the exit goes
            // through the AkYukDae(Clone) object instead of _nameobj.
            if (Main_controll.GameOBJ_name == "Ahyukdae_RESULT")
            {
                GameObject.Find("AkYukDae(Clone)").GetComponent<AhYukDae>().RewardPanelExitBtn();
            }

            if (Main_controll.GameOBJ_name == "SCHEDULE(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<schedule_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "SCHE_RESULT(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<sche_result_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "PRODUCING(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<Producing_controll>().btn_exit();
            }

            // After closing, the name is set to "PRODUCING(Clone)". That check sits earlier in the
            // method, so it does not fire in this call, and the next exit closes the producing
            // window. Each call therefore moves up one level.
            if (Main_controll.GameOBJ_name == "ALBUM_TITLE(Clone)")
            {
                _nameobj.GetComponent<album_title_controll>().btn_exit();
                Main_controll.GameOBJ_name = "PRODUCING(Clone)";
            }

            if (Main_controll.GameOBJ_name == "TOPIC(Clone)")
            {
                _nameobj.GetComponent<topic_pick_controll>().btn_exit();
                Main_controll.GameOBJ_name = "PRODUCING(Clone)";
            }

            // The undo runs on the PRODUCING(Clone) object and leaves the name as it is.
            if (Main_controll.GameOBJ_name == "PRODUCING_Undo")
            {
                GameObject.Find("PRODUCING(Clone)").GetComponent<Producing_controll>().btn_undo_controll();
            }

            if (Main_controll.GameOBJ_name == "PRODUCING_DONE(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<album_completion_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "PRODU_RESULT(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<produ_result_controll>().exit();
            }

            if (Main_controll.GameOBJ_name == "INVENTORY(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<inventory_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "Inven_SelectIdol_panel")
            {
                GameObject.Find("INVENTORY(Clone)").GetComponent<Inventory>().SelectIdolPanelFalse();
                Main_controll.GameOBJ_name = "INVENTORY(Clone)";
            }

            // The name becomes "PRODUCING_Undo" before the panel is hidden, and that check sits
            // earlier, so the undo waits for the next exit call.
            if (Main_controll.GameOBJ_name == "pro_Inven_SelectIdol_panel")
            {
                Main_controll.GameOBJ_name = "PRODUCING_Undo";
                GameObject.Find("proINVENTORY").GetComponent<Inventory>().SelectIdolPanelFalse();
            }

            if (Main_controll.GameOBJ_name == "MANAGE(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<manage_controll>().btn_exit();
            }

            if (Main_controll.GameOBJ_name == "Trainee_window(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<Trainee_window>().CloseWin();
            }

            // The name is set to "MANAGE(Clone)" first and then used for the lookup. The MANAGE
            // check sits earlier, so the manage window stays open for this call.
            if (Main_controll.GameOBJ_name == "Manage_Change_N")
            {
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                GameObject.Find(Main_controll.GameOBJ_name).GetComponent<manage_controll>().ExitNameWin();
            }

            if (Main_controll.GameOBJ_name == "SelectLightStickWin")
            {
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                GameObject.Find(Main_controll.GameOBJ_name).GetComponent<manage_controll>().ExitLightSelect();
            }

            if (Main_controll.GameOBJ_name == "MAKE_GROUP(Clone)")
            {
                _nameobj.GetComponent<MakeGroup>().ExitBtn();
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
            }

            if (Main_controll.GameOBJ_name == "TRAINEE_SELECT(Clone)")
            {
                _nameobj.GetComponent<Trainee_select>().Exit_Btn();
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
            }

            if (Main_controll.GameOBJ_name == "SelectIdol_panel")
            {
                Main_controll.GameOBJ_name = "MANAGE(Clone)";
                GameObject.Find(Main_controll.GameOBJ_name).GetComponent<manage_Trainee>().ExitIdolPanel();
            }

            // The name returns to "Trainee_window(Clone)", whose check sits earlier, so only the
            // idol selection closes now.
            if (Main_controll.GameOBJ_name == "PlusData_btn")
            {
                Main_controll.GameOBJ_name = "Trainee_window(Clone)";
                GameObject.Find(Main_controll.GameOBJ_name).GetComponent<Trainee_window>().ExitSelectIdol();
            }

            if (Main_controll.GameOBJ_name == "SHOP(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<shop_controll>().btn_exit();
            }
            // The food shop panel is closed through the FoodShop_controll component on
            // SHOP(Clone), and the SHOP check sits earlier, so the shop stays open.
            if (Main_controll.GameOBJ_name == "food_shop_panel")
            {
                Main_controll.GameOBJ_name = "SHOP(Clone)";
                GameObject.Find(Main_controll.GameOBJ_name).GetComponent<FoodShop_controll>().ExitBtn();
            }
            if (Main_controll.GameOBJ_name == "ResultCard(Clone)")
            {
                _nameobj.GetComponent<ResultCard>().ExitBtn();
                Main_controll.GameOBJ_name = "SHOP(Clone)";
            }

            if (Main_controll.GameOBJ_name == "NOTIFICATION_foodshop(Clone)")
            {
                _nameobj.GetComponent<NOTIFICATION_foodshop>().Exitbtn();
                Main_controll.GameOBJ_name = "SHOP(Clone)";
            }

            if (Main_controll.GameOBJ_name == "CASTING(Clone)")
            {
                OBJ_Null();
                _nameobj.GetComponent<casting_controll>().btn_exit();
            }
            // The casting window closes but leaves GameOBJ_name unchanged.
            if (Main_controll.GameOBJ_name == "Casting_window(Clone)")
            {
                _nameobj.GetComponent<Casting_window>().CloseWin();
            }
            // The name returns to "CASTING(Clone)", whose check sits earlier, so the casting
            // window closes on the next exit call.
            if (Main_controll.GameOBJ_name == "ResultCard_trainee(Clone)")
            {
                _nameobj.GetComponent<resultcard_trainee>().btn_exit();
                Main_controll.GameOBJ_name = "CASTING(Clone)";
            }

            if (Main_controll.GameOBJ_name == "ResultCard_trainee(Clone)")
            {
                _nameobj.GetComponent<resultcard_trainee>().btn_exit();
                Main_controll.GameOBJ_name = "CASTING(Clone)";
            }
        }
    }

    /// <summary>
    /// An empty name matches none of the checks in ExitBtn, so a later call with no notification or
    /// cash shop open does nothing until a window sets a name again.
    /// </summary>
    public static void OBJ_Null()
    {
        Main_controll.GameOBJ_name = string.Empty;
    }
}
