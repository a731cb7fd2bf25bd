/*
 * Handles the shop screen's button presses: furniture upgrades, switching between six shop tabs,
 * and costume draws paid with either Money_controll.living or Money_controll.alone. Each purchase
 * follows the same order. It compares the price to the balance, subtracts it, calls
 * Money_controll.G_controll and then does the item's work; if the balance is short it calls
 * notifi_1 for living or notifi_2 for alone. Each tab handler loads one sprite for the pressed tab
 * and another for the rest, activates one panel, and stops the product animations when
 * ProductCloAnim is set. Gem draws go through a confirmation window, where pop_up_check (1 hair, 2
 * clothes, 0 none) tells the shared confirm button which draw to run.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour {
    // ***** *************** ***** //
    // ***** 가구 업그레이드 ***** //
    // ***** *************** ***** //

    public void btn_up_home() {  // 자택업 업그레이드
        // The button sound plays first, so it plays whether or not the upgrade goes through.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Price and level share an index: the home uses slot 8, and the living room through room 5
        // use slots 0 to 7. A balance equal to the price is enough, which leaves living at 0.
        if (furni_price[8] <= Money_controll.living) {
            Money_controll.living -= furni_price[8];
            Money_controll.G_controll();
            // The new level is saved under its own PlayerPrefs key right after the increment,
            // before furniture_controll is called.
            furni_lv[8]++;
            PlayerPrefs.SetInt("home_lv", furni_lv[8]);
            furniture_controll();

            // Only the home upgrade touches this counter. It reads PetPoint_8 with a default of 0,
            // so the first home upgrade stores 1, the second 2, and so on.
            int PetPoint = PlayerPrefs.GetInt("PetPoint_8", 0);
            PetPoint ++;
            PlayerPrefs.SetInt("PetPoint_8", PetPoint);

        } else {
            // When funds are short nothing is deducted and the level is left unchanged.
            notifi_1();
        }
    }
    public void btn_up_living() {   // 거실 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Same steps as btn_up_home, using slot 0 and key "living_lv", with no PetPoint update.
        if (furni_price[0] <= Money_controll.living) {
            Money_controll.living -= furni_price[0];
            Money_controll.G_controll();
            furni_lv[0]++;
            PlayerPrefs.SetInt("living_lv", furni_lv[0]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_kitchen() {  // 주방 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 1, saved as "kitchen_lv".
        if (furni_price[1] <= Money_controll.living) {
            Money_controll.living -= furni_price[1];
            Money_controll.G_controll();
            furni_lv[1]++;
            PlayerPrefs.SetInt("kitchen_lv", furni_lv[1]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_bathroom() { // 욕실 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 2, saved as "bathroom_lv".
        if (furni_price[2] <= Money_controll.living) {
            Money_controll.living -= furni_price[2];
            Money_controll.G_controll();
            furni_lv[2]++;
            PlayerPrefs.SetInt("bathroom_lv", furni_lv[2]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_room1() {    // 방1 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 3, saved as "room1_lv".
        if (furni_price[3] <= Money_controll.living) {
            Money_controll.living -= furni_price[3];
            Money_controll.G_controll();
            furni_lv[3]++;
            PlayerPrefs.SetInt("room1_lv", furni_lv[3]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_room2() {    // 방2 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 4, saved as "room2_lv".
        if (furni_price[4] <= Money_controll.living) {
            Money_controll.living -= furni_price[4];
            Money_controll.G_controll();
            furni_lv[4]++;
            PlayerPrefs.SetInt("room2_lv", furni_lv[4]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_room3() {    // 방3 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 5, saved as "room3_lv".
        if (furni_price[5] <= Money_controll.living) {
            Money_controll.living -= furni_price[5];
            Money_controll.G_controll();
            furni_lv[5]++;
            PlayerPrefs.SetInt("room3_lv", furni_lv[5]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_room4() {    // 방4 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 6, saved as "room4_lv".
        if (furni_price[6] <= Money_controll.living) {
            Money_controll.living -= furni_price[6];
            Money_controll.G_controll();
            furni_lv[6]++;
            PlayerPrefs.SetInt("room4_lv", furni_lv[6]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }
    public void btn_up_room5() {    // 방5 업그레이드
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Slot 7, saved as "room5_lv".
        if (furni_price[7] <= Money_controll.living) {
            Money_controll.living -= furni_price[7];
            Money_controll.G_controll();
            furni_lv[7]++;
            PlayerPrefs.SetInt("room5_lv", furni_lv[7]);
            furniture_controll();
        } else {
            notifi_1();
        }
    }

    // ***** *************** ***** //
    // ***** 메뉴바 버튼들 ***** //
    // ***** *************** ***** //

    public void btn_fany_shop() {   // 상점 버튼
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // While Tutorial_N is 0 this tab does nothing beyond the sound.
        if (Tutorial_controll.Tutorial_N != 0) {
            // The pressed tab's button gets sprite "_10" and the other five get "_12". Every tab
            // handler below repeats this pattern with its own button.
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_10");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

            // Exactly one of the six panels is left active.
            panel_fancy.SetActive(true);
            panel_job.SetActive(false);
            panel_food.SetActive(false);
            panel_buff.SetActive(false);
            panel_real.SetActive(false);
            panel_furni.SetActive(false);

            // When ProductCloAnim is false, this component's GameObject is destroyed, the flag is
            // set true and Main_controll.open_shop is called. Unity's Destroy takes effect at the
            // end of the frame, so the two lines after it still run. When the flag is already
            // true, the tab switch above is the whole effect.
            if (ProductCloAnim) {} else {
                Destroy(this.gameObject);
                ProductCloAnim = true;
                Main_controll.open_shop();
            }
        }
    }
    /// <summary>
    /// CancelInvoke stops every pending Invoke or InvokeRepeating call on the two hair and two
    /// clothes product components. The other tab handlers call this and then clear ProductCloAnim,
    /// so it runs at most once until the flag is set again.
    /// </summary>
    public void ProductAnimFalse() {
        Product_1_Hair.GetComponent<Product_Hair>().CancelInvoke();
        Product_2_Hair.GetComponent<Product_Hair>().CancelInvoke();
        Product_1_Clo.GetComponent<Product_Clo>().CancelInvoke();
        Product_2_Clo.GetComponent<Product_Clo>().CancelInvoke();
    }
    public void btn_job_offer() {   // 업계(직업) 버튼
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The two blocks test Tutorial_N == 0 and Tutorial_N != 0, so at most one runs per press.
        // In the tutorial the tab opens only at step 34, and NextBtn on the object named
        // "TUTORIAL(Clone)" is called first; at any other step the screen is left as it is.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 34) {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            
            money_text();
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_10");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            
            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }
            
            panel_fancy.SetActive(false);
            panel_job.SetActive(true);
            panel_food.SetActive(false);
            panel_buff.SetActive(false);
            panel_real.SetActive(false);
            panel_furni.SetActive(false);

            // Locks are hidden cumulatively by Office_N. For example, Office_N 3 hides the Vera,
            // Act and Write locks but leaves Comp_T_lock. Nothing here shows a lock again.
            if (office_controll.Office_N >= 1) { Vera_T_lock.SetActive(false); }
            if (office_controll.Office_N >= 2) { Act_T_lock.SetActive(false); }
            if (office_controll.Office_N >= 3) { Write_T_lock.SetActive(false); }
            if (office_controll.Office_N >= 4) { Comp_T_lock.SetActive(false); }
        }
        // Outside the tutorial the same steps run without the step check or the NextBtn call.
        if (Tutorial_controll.Tutorial_N != 0) {
            money_text();
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_10");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            
            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }

            panel_fancy.SetActive(false);
            panel_job.SetActive(true);
            panel_food.SetActive(false);
            panel_buff.SetActive(false);
            panel_real.SetActive(false);
            panel_furni.SetActive(false);

            if (office_controll.Office_N >= 1) { Vera_T_lock.SetActive(false); }
            if (office_controll.Office_N >= 2) { Act_T_lock.SetActive(false); }
            if (office_controll.Office_N >= 3) { Write_T_lock.SetActive(false); }
            if (office_controll.Office_N >= 4) { Comp_T_lock.SetActive(false); }
        }
    }
    public void btn_food_shop() {   // 식품 상점 버튼
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        
        // The tutorial gate here is step 38. money_text_2 and food_shop_controll run before the
        // tab sprites and panels are switched.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 38) {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        
            money_text_2();
            food_shop_controll();
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_10");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }
            
            panel_fancy.SetActive(false);
            panel_job.SetActive(false);
            panel_food.SetActive(true);
            panel_buff.SetActive(false);
            panel_real.SetActive(false);
            panel_furni.SetActive(false);
            // FoodImage is activated together with the food panel.
            FoodImage.SetActive(true);
        }
        if (Tutorial_controll.Tutorial_N != 0) {
            money_text_2();
            food_shop_controll();
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_10");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }
            
            panel_fancy.SetActive(false);
            panel_job.SetActive(false);
            panel_food.SetActive(true);
            panel_buff.SetActive(false);
            panel_real.SetActive(false);
            panel_furni.SetActive(false);
            FoodImage.SetActive(true);
        }
    }
    public void btn_buff_shop() { // 버프 버튼
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The tutorial gate here is step 43. buff_shop_controll runs after the buff panel is
        // activated, while the food tab refreshes before switching.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 43) {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
       
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_10");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }
            
            panel_fancy.SetActive(false);
            panel_job.SetActive(false);
            panel_food.SetActive(false);
            panel_buff.SetActive(true);
            panel_real.SetActive(false);
            panel_furni.SetActive(false);

            buff_shop_controll();
        }
        if (Tutorial_controll.Tutorial_N != 0) {
            if (Tutorial_controll.Tutorial_N != 0) {
                btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
                btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
                btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
                btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_10");
                btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
                btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

                if (ProductCloAnim) {
                    ProductAnimFalse();
                    ProductCloAnim = false;
                }
                
                panel_fancy.SetActive(false);
                panel_job.SetActive(false);
                panel_food.SetActive(false);
                panel_buff.SetActive(true);
                panel_real.SetActive(false);
                panel_furni.SetActive(false);

                buff_shop_controll();
            }
        }
    }
    public void btn_real_propertyp() {  // 부동산 버튼
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The tutorial gate here is step 45. After the real-estate panel is shown, seven
        // *_Btn_Cont refresh calls run, then money_text.
        if (Tutorial_controll.Tutorial_N == 0 && TUTORIAL.Tuto_Step_N == 45) {
            GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
            
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_10");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }
            
            panel_fancy.SetActive(false);
            panel_job.SetActive(false);
            panel_food.SetActive(false);
            panel_buff.SetActive(false);
            panel_real.SetActive(true);
            panel_furni.SetActive(false);

            // These refresh calls come after panel_real is activated, and money_text runs last.
            Office_Btn_Cont();
            Vocal_Btn_Cont();
            Dance_Btn_Cont();
            Enter_Btn_Cont();
            Act_Btn_Cont();
            Lyric_Btn_Cont();
            Comp_Btn_Cont();

            money_text();
        }
        // The same sequence runs outside the tutorial, without the step check or NextBtn.
        if (Tutorial_controll.Tutorial_N != 0) {
            btn_fancy.GetComponent<Image>().sprite  = Resources.Load<Sprite> ("_12");
            btn_job.GetComponent<Image>().sprite    = Resources.Load<Sprite> ("_12");
            btn_food.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_buff.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");
            btn_real.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_10");
            btn_furni.GetComponent<Image>().sprite   = Resources.Load<Sprite> ("_12");

            if (ProductCloAnim) {
                ProductAnimFalse();
                ProductCloAnim = false;
            }
            
            panel_fancy.SetActive(false);
            panel_job.SetActive(false);
            panel_food.SetActive(false);
            panel_buff.SetActive(false);
            panel_real.SetActive(true);
            panel_furni.SetActive(false);

            Office_Btn_Cont();
            Vocal_Btn_Cont();
            Dance_Btn_Cont();
            Enter_Btn_Cont();
            Act_Btn_Cont();
            Lyric_Btn_Cont();
            Comp_Btn_Cont();
            
            money_text();
        }
    }

    // ***** ******** ***** //
    // ***** 의상 상점 ***** //
    // ***** ******** ***** //

    public void open_btn_Product_1_Hair() {
        // Gatcha_Alone here holds whatever value the last draw handler assigned (500, 1000 or
        // 150). The btn_Product_* handler sets its own price and checks the balance again before
        // charging.
        if (Gatcha_Alone <= Money_controll.alone) {
            // Every confirm button is hidden first, then only one is shown. Indices 0 to 3 belong
            // to the four product draws and index 4 to the shared draw-2 button.
            for (int i = 0; i < btn_ok.Length; i++) {
                btn_ok[i].SetActive(false);
            }
            gem_confirm_window.SetActive(true);
            btn_ok[0].SetActive(true);
            // The displayed amount is fixed text that matches the 500 charged by
            // btn_Product_1_Hair.
            gem_text.text = string.Format("500");
        } else {
            notifi_2();
        }
    }
    public void open_btn_Product_1_Clo() {
        if (Gatcha_Alone <= Money_controll.alone) {
            for (int i = 0; i < btn_ok.Length; i++) {
                btn_ok[i].SetActive(false);
            }
            gem_confirm_window.SetActive(true);
            btn_ok[1].SetActive(true);
            // Matches the 500 charged by btn_Product_1_Clo.
            gem_text.text = string.Format("500");
        } else {
            notifi_2();
        }
    }
    public void open_btn_Product_2_Hair() {
        if (Gatcha_Alone <= Money_controll.alone) {
            for (int i = 0; i < btn_ok.Length; i++) {
                btn_ok[i].SetActive(false);
            }
            gem_confirm_window.SetActive(true);
            btn_ok[2].SetActive(true);
            // Matches the 1000 charged by btn_Product_2_Hair.
            gem_text.text = string.Format("1000");
        } else {
            notifi_2();
        }
    }
    public void open_btn_Product_2_Clo() {
        if (Gatcha_Alone <= Money_controll.alone) {
            for (int i = 0; i < btn_ok.Length; i++) {
                btn_ok[i].SetActive(false);
            }
            gem_confirm_window.SetActive(true);
            btn_ok[3].SetActive(true);
            // Matches the 1000 charged by btn_Product_2_Clo.
            gem_text.text = string.Format("1000");
        } else {
            notifi_2();
        }
    }
    public void btn_Product_1_Hair() { // 신상품 - 헤어 가챠 1
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Draws are refused while Tutorial_N is 0; the button sound still plays.
        if (Tutorial_controll.Tutorial_N != 0) {
            // The price is set here rather than read from the confirm window, so gem_text in
            // open_btn_Product_1_Hair and this value are kept in step by hand.
            Gatcha_Alone = 500;
            if (Gatcha_Alone <= Money_controll.alone) {
                Money_controll.alone -= Gatcha_Alone;
                Money_controll.G_controll();
                // The balance is reduced and G_controll called before the item is granted through
                // _FancyShop.
                _FancyShop.Buy_1_Hair();
                gem_confirm_window.SetActive(false);
                // Resetting pop_up_check to 0 keeps pre_btn_Hair_2_yes from later running a draw-2
                // purchase.
                pop_up_check = 0;
            } else {
                // When funds are short, nothing is charged and the confirm window stays open.
                notifi_2();
            }
        }
    }
    public void btn_Product_1_Clo() {    // 신상품 - 의상 가챠 1
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            Gatcha_Alone = 500;
            if (Gatcha_Alone <= Money_controll.alone) {
                Money_controll.alone -= Gatcha_Alone;
                Money_controll.G_controll();
                _FancyShop.Buy_1_Clo();
                gem_confirm_window.SetActive(false);
                pop_up_check = 0;
            } else {
                notifi_2();
            }
        }
    }
    public void btn_Product_2_Hair() {   // 신상품 - 헤어 가챠 2
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            // The second product draws cost 1000 alone, against 500 for the first.
            Gatcha_Alone = 1000;
            if (Gatcha_Alone <= Money_controll.alone) {
                Money_controll.alone -= Gatcha_Alone;
                Money_controll.G_controll();
                _FancyShop.Buy_2_Hair();
                gem_confirm_window.SetActive(false);
                pop_up_check = 0;
            } else {
                notifi_2();
            }
        }
    }
    public void btn_Product_2_Clo() {    // 신상품 - 의상 가챠 2
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            Gatcha_Alone = 1000;
            if (Gatcha_Alone <= Money_controll.alone) {
                Money_controll.alone -= Gatcha_Alone;
                Money_controll.G_controll();
                _FancyShop.Buy_2_Clo();
                gem_confirm_window.SetActive(false);
                pop_up_check = 0;
            } else {
                notifi_2();
            }
        }
    }

    public void btn_Hair_1() { // 헤어 가챠 1
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            // The price is the company level times 50,000,000, cast to long before multiplying.
            // Without the cast, level 43 would give 2,150,000,000, which is above int's maximum.
            // At level 100 or above it is fixed at 5,000,000,000, the same as the level-100 price,
            // so it stops rising there. Level 0 gives a price of 0.
            if (Company_controll.Company_Lv >= 100) {
                Gatcha_Living = 5000000000;
            } else {
                Gatcha_Living = (long) Company_controll.Company_Lv * 50000000;
            }
            if (Gatcha_Living <= Money_controll.living) {
                Money_controll.living -= Gatcha_Living;
                Money_controll.G_controll();
                // This is the same GatchaHair that btn_Hair_2 uses; only the currency and price
                // differ.
                _FancyShop.GatchaHair();
            } else {
                notifi_1();
            }
        }
    }
    public void pre_btn_Clo_2() {    // 의상 가챠 2 진짜 클릭하려 할때
        gem_confirm_window.SetActive(true);
        // pop_up_check 2 makes pre_btn_Hair_2_yes run btn_Clo_2 when the shared button is
        // confirmed.
        pop_up_check = 2;
        // Like the open_btn_Product_* methods, the other btn_ok entries are hidden first so only
        // btn_ok[4] is live.
        for (int i = 0; i < btn_ok.Length; i++) {
            btn_ok[i].SetActive(false);
        }
        btn_ok[4].SetActive(true);
        // The displayed 150 matches the Gatcha_Alone value set in btn_Clo_2 and btn_Hair_2.
        gem_text.text = string.Format("150");
    }
    public void pre_btn_Hair_2() {   // 헤어 가챠 2 진짜 클릭하려 할때
        gem_confirm_window.SetActive(true);
        // pop_up_check 1 makes pre_btn_Hair_2_yes run btn_Hair_2.
        pop_up_check = 1;
        for (int i = 0; i < btn_ok.Length; i++) {
            btn_ok[i].SetActive(false);
        }
        btn_ok[4].SetActive(true);
        gem_text.text = string.Format("150");
    }
    public void pre_btn_Hair_2_no() {    // 헤어 가챠 2 진짜 클릭 안할려고 할때
        gem_confirm_window.SetActive(false);
        // Clearing the selection means a later confirm press runs neither draw.
        pop_up_check = 0;
    }
    public void pre_btn_Hair_2_yes() {    // 헤어 가챠 2 진짜 클릭 할려고 할때
        // With pop_up_check 0 neither branch runs. btn_Hair_2 and btn_Clo_2 do not reset
        // pop_up_check, so it keeps its value until pre_btn_Hair_2_no or a btn_Product_* purchase
        // sets it to 0.
        if (pop_up_check == 1) {
            btn_Hair_2();
        }

        if (pop_up_check == 2) {
            btn_Clo_2();
        }
    }

    public void btn_Hair_2() {   // 헤어 가챠 2 진짜 클릭할때
        // The window is closed before the tutorial and balance checks, so it closes even when the
        // draw is refused.
        gem_confirm_window.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            // The gem price is fixed at 150, unlike the living-priced btn_Hair_1, whose price
            // scales with company level.
            Gatcha_Alone = 150;
            if (Gatcha_Alone <= Money_controll.alone) {
                Money_controll.alone -= Gatcha_Alone;
                Money_controll.G_controll();
                _FancyShop.GatchaHair();
            } else {
                notifi_2();
            }
        }
    }
    public void btn_Clo_1() { // 의상 가챠 1
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            // Pricing is the same as in btn_Hair_1. For example, level 10 costs 500,000,000
            // living, and level 100 or above costs 5,000,000,000.
            if (Company_controll.Company_Lv >= 100) {
                Gatcha_Living = 5000000000;
            } else {
                Gatcha_Living = (long) Company_controll.Company_Lv * 50000000;
            }
            if (Gatcha_Living <= Money_controll.living) {
                Money_controll.living -= Gatcha_Living;
                Money_controll.G_controll();
                // The clothes draw is granted only after the living balance has been reduced and
                // G_controll called.
                _FancyShop.GatchaClo();
            } else {
                notifi_1();
            }
        }
    }
    public void btn_Clo_2() {    // 의상 가챠 2 진짜 클릭할때
        // As in btn_Hair_2, the confirm window closes before any check, so it also closes on a
        // refused draw.
        gem_confirm_window.SetActive(false);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0) {
            // This 150 must match the gem_text shown by pre_btn_Clo_2.
            Gatcha_Alone = 150;
            if (Gatcha_Alone <= Money_controll.alone) {
                Money_controll.alone -= Gatcha_Alone;
                Money_controll.G_controll();
                _FancyShop.GatchaClo();
            } else {
                notifi_2();
            }
        }
    }
}
