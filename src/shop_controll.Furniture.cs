/*
 * Rebuilds the furniture and home upgrade panel from saved data each time furniture_controll runs.
 * It loads nine levels from PlayerPrefs into furni_lv: slots 0–7 are the living room, kitchen,
 * bathroom and rooms 1–5, and slot 8 is the home. From those levels it derives furni_price, then
 * updates the UI arrays that share the same slot order: lock overlays, red price labels, level and
 * bonus texts, MAX states and icon sprites. The home level gates rooms 2–5 and sets the home price
 * tier and icon, while the saved company level gates the other five slots. The steps run in a
 * fixed order: prices, then the affordability check and money_text_furni, then the MAX overrides,
 * and last a refresh of an IDOLHOME object if one is in the scene.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class shop_controll : MonoBehaviour
{
    /// <summary>
    /// The method recomputes every value it shows from PlayerPrefs, so it can be called again after
    /// any purchase or load without relying on earlier results. Every per-slot array it touches
    /// (furni_lv, furni_price, furni_lv_Text, furni_price_Text, btn_furni_lock, btn_furni_up,
    /// furni_icon) needs at least nine entries, and furni_n_Text needs at least eight; otherwise
    /// the fixed indices below throw.
    /// </summary>
    public void furniture_controll()
    {                     
        //LV 스토리지
        furni_lv[0] = PlayerPrefs.GetInt("living_lv", 1);
        // The slot order used in these reads must stay aligned with the order of the UI arrays,
        // since every later step addresses both by the same index.
        furni_lv[1] = PlayerPrefs.GetInt("kitchen_lv", 1);
        furni_lv[2] = PlayerPrefs.GetInt("bathroom_lv", 1);
        furni_lv[3] = PlayerPrefs.GetInt("room1_lv", 1);
        furni_lv[4] = PlayerPrefs.GetInt("room2_lv", 1);
        furni_lv[5] = PlayerPrefs.GetInt("room3_lv", 1);
        furni_lv[6] = PlayerPrefs.GetInt("room4_lv", 1);
        furni_lv[7] = PlayerPrefs.GetInt("room5_lv", 1);
        // The home level in slot 8 drives more than its own row: the up-indicator, the home price
        // tier, the lock state of rooms 2–5 and the home icon all read it.
        furni_lv[8] = PlayerPrefs.GetInt("home_lv", 1);
        //집 레벨업
        if (furni_lv[8] == 24 | furni_lv[8] == 49 | furni_lv[8] == 74 | furni_lv[8] == 99)
        {
            // At home level 24, for example, this turns on; after buying level 25 the next refresh
            // takes the else branch.
            up_img.SetActive(true);
        }
        else
        {
            // Every other level, including 100 and above, hides it, so the indicator only appears
            // at those four levels.
            up_img.SetActive(false);
        }


        // Home price is level times a multiplier that grows with each 25-level band, and the five
        // conditions are disjoint, so exactly one applies. Example: level 24 gives 24 ×
        // 100,000,000,000 = 2,400,000,000,000, while level 25 jumps to 25 × 500,000,000,000 =
        // 12,500,000,000,000. The literals are too large for int, so they are long and the product
        // is computed in 64 bits.
        if (furni_lv[8] < 25)
        {
            furni_price[8] = furni_lv[8] * 100000000000; //1000억
        }
        // Band 25–49, e.g. level 40 gives 40 × 500,000,000,000 = 20,000,000,000,000.
        if (furni_lv[8] < 50 && furni_lv[8] >= 25)
        {
            furni_price[8] = furni_lv[8] * 500000000000; //5천억
        }
        // Band 50–74, e.g. level 50 gives 50 × 1,000,000,000,000 = 50,000,000,000,000.
        if (furni_lv[8] < 75 && furni_lv[8] >= 50)
        {
            furni_price[8] = furni_lv[8] * 1000000000000; //1조
        }
        // Band 75–99, e.g. level 80 gives 80 × 5,000,000,000,000 = 400,000,000,000,000.
        if (furni_lv[8] < 100 && furni_lv[8] >= 75)
        {
            furni_price[8] = furni_lv[8] * 5000000000000; //5조
        }
        // This band has no upper bound, so the top multiplier keeps scaling linearly past 100. At
        // 100 and above, though, the MAX block later replaces the price label.
        if (furni_lv[8] >= 100)
        {
            // Level 100 gives 1,000,000,000,000,000, still far inside the long range.
            furni_price[8] = furni_lv[8] * 10000000000000; //10조
        }

        // Room prices are linear at 50,000,000,000 per level with no tiers, e.g. level 3 gives
        // 150,000,000,000.
        furni_price[0] = furni_lv[0] * 50000000000;
        furni_price[1] = furni_lv[1] * 50000000000;
        furni_price[2] = furni_lv[2] * 50000000000;
        furni_price[3] = furni_lv[3] * 50000000000;
        furni_price[4] = furni_lv[4] * 50000000000;
        furni_price[5] = furni_lv[5] * 50000000000;
        furni_price[6] = furni_lv[6] * 50000000000;
        // Room prices ignore home level and company level, so a room whose slot is still locked
        // gets a price and an affordability color anyway.
        furni_price[7] = furni_lv[7] * 50000000000;

        
        //가구버튼 잠금 코드
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");

        // The line above overwrites the shared static Company_controll.Company_Lv with the saved
        // value, and a missing key yields 0. Below company level 20, this loop hides every lock
        // object in the array. The per-slot checks that follow then set slots 0–8 again, so only
        // entries past index 8, if the array has any, keep the loop's result.
        if (Company_controll.Company_Lv <20)
        {
            // Bounded by the array's own Length, so it visits however many lock objects the array
            // holds.
            for (int i = 0; i < btn_furni_lock.Length; i++)
            {
                btn_furni_lock[i].SetActive(false);          
            }
        }

        //집
        if (Company_controll.Company_Lv >= 10)
        {
            // Home, living room, kitchen, bathroom and room 1 all open at company level 10, and
            // hiding the lock object is what exposes the slot.
            btn_furni_lock[8].SetActive(false);
        }
        else
        {
            // Below company level 10 the lock object is shown for this slot, and the same
            // threshold repeats for the four slots that follow.
            btn_furni_lock[8].SetActive(true);
        }
        //거실
        if (Company_controll.Company_Lv >= 10)
        {
            btn_furni_lock[0].SetActive(false);
        }
        else
        {
            btn_furni_lock[0].SetActive(true);
        }
        //주방
        if (Company_controll.Company_Lv >= 10)
        {
            btn_furni_lock[1].SetActive(false);
        }
        else
        {
            btn_furni_lock[1].SetActive(true);
        }

        //화장실
        if (Company_controll.Company_Lv >= 10)
        {
            btn_furni_lock[2].SetActive(false);
        }
        else
        {
            btn_furni_lock[2].SetActive(true);
        }

        //방1
        if (Company_controll.Company_Lv >= 10)
        {
            btn_furni_lock[3].SetActive(false);
        }
        else
        {
            btn_furni_lock[3].SetActive(true);
        }

        //방2
        if (furni_lv[8] >= 25)
        {
            // Rooms 2–5 are gated by home level instead of company level, with one room opening
            // per 25-level home band (25, 50, 75, 100), the same boundaries the up-indicator
            // anticipates.
            btn_furni_lock[4].SetActive(false);
        }
        else
        {
            // At home level 24 room 2 is still locked here, and the refresh after reaching 25
            // opens it.
            btn_furni_lock[4].SetActive(true);
        }

        //방3
        if (furni_lv[8] >= 50)
        {
            btn_furni_lock[5].SetActive(false);
        }
        else
        {
            btn_furni_lock[5].SetActive(true);
        }
        //방4

        if (furni_lv[8] >= 75)
        {
            btn_furni_lock[6].SetActive(false);
        }
        else
        {
            btn_furni_lock[6].SetActive(true);
        }
        //방5
        if (furni_lv[8] >= 100)
        {
            // Room 5 opens only at home level 100, the same level at which the home row switches
            // to MAX.
            btn_furni_lock[7].SetActive(false);
        }
        else
        {
            btn_furni_lock[7].SetActive(true);
        }

        
        //가격 갱신
        if (furni_price[0] > Money_controll.living)
        {
            // Each check compares the price computed above with Money_controll.living, so it must
            // run after the price step. The test is strictly greater-than, so a price exactly
            // equal to the balance is not marked. This method only ever sets the label red and
            // assigns no other color.
            furni_price_Text[0].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[1] > Money_controll.living)
        {
            furni_price_Text[1].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[2] > Money_controll.living)
        {
            furni_price_Text[2].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[3] > Money_controll.living)
        {
            furni_price_Text[3].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[4] > Money_controll.living)
        {
            furni_price_Text[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[5] > Money_controll.living)
        {
            furni_price_Text[5].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[6] > Money_controll.living)
        {
            furni_price_Text[6].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        if (furni_price[7] > Money_controll.living)
        {
            furni_price_Text[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }
        // The home slot uses the same check against its tiered price.
        if (furni_price[8] > Money_controll.living)
        {
            furni_price_Text[8].GetComponent<Text>().color = new Color(255, 0, 0, 255);
        }


        // Called between the affordability pass and the MAX pass, so anything it leaves on a maxed
        // slot's price label or color is replaced by the MAX block below.
        money_text_furni();

        //LV 텍스트 갱신
        furni_lv_Text[0].text = string.Format("LV.{0}", furni_lv[0]);
        // Labels show the raw level, e.g. "LV.37". For slots at 100 or more these are overwritten
        // with "MAX" further down, so this block has to stay ahead of that one.
        furni_lv_Text[1].text = string.Format("LV.{0}", furni_lv[1]);
        furni_lv_Text[2].text = string.Format("LV.{0}", furni_lv[2]);
        furni_lv_Text[3].text = string.Format("LV.{0}", furni_lv[3]);
        furni_lv_Text[4].text = string.Format("LV.{0}", furni_lv[4]);
        furni_lv_Text[5].text = string.Format("LV.{0}", furni_lv[5]);
        furni_lv_Text[6].text = string.Format("LV.{0}", furni_lv[6]);
        furni_lv_Text[7].text = string.Format("LV.{0}", furni_lv[7]);
        furni_lv_Text[8].text = string.Format("LV.{0}", furni_lv[8]);

        // Bonus labels mirror the level as "+N" for the eight room slots only, and the home slot
        // gets no bonus text here.
        furni_n_Text[0].text = string.Format("+{0}", furni_lv[0]);
        furni_n_Text[1].text = string.Format("+{0}", furni_lv[1]);
        furni_n_Text[2].text = string.Format("+{0}", furni_lv[2]);
        furni_n_Text[3].text = string.Format("+{0}", furni_lv[3]);
        furni_n_Text[4].text = string.Format("+{0}", furni_lv[4]);
        furni_n_Text[5].text = string.Format("+{0}", furni_lv[5]);
        furni_n_Text[6].text = string.Format("+{0}", furni_lv[6]);
        furni_n_Text[7].text = string.Format("+{0}", furni_lv[7]);

        //LV 텍스트 MAX
        if (furni_lv[0] >= 100)
        {
            // At level 100 or more a slot counts as finished: both labels become "MAX", the price
            // label is forced red whatever the balance, and the upgrade button is hidden. Nothing
            // in this method sets btn_furni_up active, so below 100 the button keeps whatever
            // state it already had.
            furni_lv_Text[0].text = string.Format("MAX");
            furni_price_Text[0].text = string.Format("MAX");
            furni_price_Text[0].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[0].SetActive(false);
        }
        if (furni_lv[1] >= 100)
        {
            furni_lv_Text[1].text = string.Format("MAX");
            furni_price_Text[1].text = string.Format("MAX");
            furni_price_Text[1].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[1].SetActive(false);
        }
        if (furni_lv[2] >= 100)
        {
            furni_lv_Text[2].text = string.Format("MAX");
            furni_price_Text[2].text = string.Format("MAX");
            furni_price_Text[2].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[2].SetActive(false);
        }
        if (furni_lv[3] >= 100)
        {
            furni_lv_Text[3].text = string.Format("MAX");
            furni_price_Text[3].text = string.Format("MAX");
            furni_price_Text[3].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[3].SetActive(false);
        }
        if (furni_lv[4] >= 100)
        {
            furni_lv_Text[4].text = string.Format("MAX");
            furni_price_Text[4].text = string.Format("MAX");
            furni_price_Text[4].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[4].SetActive(false);
        }
        if (furni_lv[5] >= 100)
        {
            furni_lv_Text[5].text = string.Format("MAX");
            furni_price_Text[5].text = string.Format("MAX");
            furni_price_Text[5].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[5].SetActive(false);
        }
        if (furni_lv[6] >= 100)
        {
            furni_lv_Text[6].text = string.Format("MAX");
            furni_price_Text[6].text = string.Format("MAX");
            furni_price_Text[6].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[6].SetActive(false);
        }
        if (furni_lv[7] >= 100)
        {
            furni_lv_Text[7].text = string.Format("MAX");
            furni_price_Text[7].text = string.Format("MAX");
            furni_price_Text[7].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[7].SetActive(false);
        }
        // The home slot follows the same cap at 100, which is also where room 5 unlocks and the
        // last home icon applies.
        if (furni_lv[8] >= 100)
        {
            furni_lv_Text[8].text = string.Format("MAX");
            furni_price_Text[8].text = string.Format("MAX");
            furni_price_Text[8].GetComponent<Text>().color = new Color(255, 0, 0, 255);
            btn_furni_up[8].SetActive(false);
        }

        //아이콘 갱신

        //집
        if (furni_lv[8] < 25)
        {
            // The home icon picks one of five sprites by 25-level band: level 24 gives
            // icon_home_0, 25 gives icon_home_1, and 100 or above gives icon_home_4.
            // Resources.Load looks the path up under a Resources folder on every refresh and
            // returns null when nothing matches.
            furni_icon[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_home_0");
        }
        if (furni_lv[8] >= 25 && furni_lv[8] < 50)
        {
            furni_icon[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_home_1");
        }
        if (furni_lv[8] >= 50 && furni_lv[8] < 75)
        {
            furni_icon[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_home_2");
        }
        if (furni_lv[8] >= 75 && furni_lv[8] < 100)
        {
            furni_icon[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_home_3");
        }
        if (furni_lv[8] >= 100)
        {
            furni_icon[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_home_4");
        }

        //거실
        if (furni_lv[0] < 5)
        {
            // Room icons use twenty 5-level bands, so the sprite suffix equals level / 5 in
            // integer division. For example, level 37 falls in 35–39 and loads icon_liv_7, and
            // level 4 loads icon_liv_0.
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_0");
        }
        if (furni_lv[0] >= 5 && furni_lv[0] < 10)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_1");
        }
        if (furni_lv[0] >= 10 && furni_lv[0] < 15)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_2");
        }
        if (furni_lv[0] >= 15 && furni_lv[0] < 20)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_3");
        }
        if (furni_lv[0] >= 20 && furni_lv[0] < 25)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_4");
        }
        if (furni_lv[0] >= 25 && furni_lv[0] < 30)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_5");
        }
        if (furni_lv[0] >= 30 && furni_lv[0] < 35)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_6");
        }
        if (furni_lv[0] >= 35 && furni_lv[0] < 40)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_7");
        }
        if (furni_lv[0] >= 40 && furni_lv[0] < 45)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_8");
        }
        if (furni_lv[0] >= 45 && furni_lv[0] < 50)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_9");
        }
        // Level 50 lands in this band (50–54) and loads icon_liv_10, matching 50 / 5.
        if (furni_lv[0] >= 50 && furni_lv[0] < 55)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_10");
        }
        if (furni_lv[0] >= 55 && furni_lv[0] < 60)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_11");
        }
        if (furni_lv[0] >= 60 && furni_lv[0] < 65)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_12");
        }
        if (furni_lv[0] >= 65 && furni_lv[0] < 70)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_13");
        }
        if (furni_lv[0] >= 70 && furni_lv[0] < 75)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_14");
        }
        // Level 79, for instance, still falls here and loads icon_liv_15, and level 80 moves to
        // the next band.
        if (furni_lv[0] >= 75 && furni_lv[0] < 80)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_15");
        }
        if (furni_lv[0] >= 80 && furni_lv[0] < 85)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_16");
        }
        if (furni_lv[0] >= 85 && furni_lv[0] < 90)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_17");
        }
        if (furni_lv[0] >= 90 && furni_lv[0] < 95)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_18");
        }
        // The last band is closed at 100, so level 100 still loads icon_liv_19. A level above 100
        // matches none of these conditions and leaves the current sprite in place, while levels of
        // 0 or below fall into the first band.
        if (furni_lv[0] >= 95 && furni_lv[0] <= 100)
        {
            furni_icon[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_19");
        }

        //주방
        //1
        if (furni_lv[1] < 5)
        {
            // The kitchen follows the same 5-level banding with icon_ki_ sprites. Its numbered
            // comments count bands from 1, while the sprite suffixes count from 0.
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_0");
        }
        //2
        if (furni_lv[1] >= 5 && furni_lv[1] < 10)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_1");
        }
        //3
        if (furni_lv[1] >= 10 && furni_lv[1] < 15)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_2");
        }
        //4
        if (furni_lv[1] >= 15 && furni_lv[1] < 20)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_3");
        }
        //5
        if (furni_lv[1] >= 20 && furni_lv[1] < 25)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_4");
        }
        //6
        if (furni_lv[1] >= 25 && furni_lv[1] < 30)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_5");
        }
        //7
        if (furni_lv[1] >= 30 && furni_lv[1] < 35)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_6");
        }
        //8
        if (furni_lv[1] >= 35 && furni_lv[1] < 40)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_7");
        }
        //9
        if (furni_lv[1] >= 40 && furni_lv[1] < 45)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_8");
        }
        //10
        if (furni_lv[1] >= 45 && furni_lv[1] < 50)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_9");
        }
        //11
        if (furni_lv[1] >= 50 && furni_lv[1] < 55)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_10");
        }
        //12
        if (furni_lv[1] >= 55 && furni_lv[1] < 60)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_11");
        }
        //13
        if (furni_lv[1] >= 60 && furni_lv[1] < 65)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_12");
        }
        //14
        if (furni_lv[1] >= 65 && furni_lv[1] < 70)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_13");
        }
        //15
        if (furni_lv[1] >= 70 && furni_lv[1] < 75)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_14");
        }
        //16
        if (furni_lv[1] >= 75 && furni_lv[1] < 80)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_15");
        }
        //17
        if (furni_lv[1] >= 80 && furni_lv[1] < 85)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_16");
        }
        //18
        if (furni_lv[1] >= 85 && furni_lv[1] < 90)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_17");
        }
        //19
        if (furni_lv[1] >= 90 && furni_lv[1] < 95)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_18");
        }
        //20
        if (furni_lv[1] >= 95 && furni_lv[1] <= 100)
        {
            furni_icon[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_ki_19");
        }

        //화장실
        if (furni_lv[2] < 5)
        {
            // The bathroom uses identical banding with icon_bath_ sprites, including the closed
            // top band at 100.
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_0");
        }
        if (furni_lv[2] >= 5 && furni_lv[2] < 10)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_1");
        }
        if (furni_lv[2] >= 10 && furni_lv[2] < 15)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_2");
        }
        if (furni_lv[2] >= 15 && furni_lv[2] < 20)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_3");
        }
        if (furni_lv[2] >= 20 && furni_lv[2] < 25)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_4");
        }
        if (furni_lv[2] >= 25 && furni_lv[2] < 30)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_5");
        }
        if (furni_lv[2] >= 30 && furni_lv[2] < 35)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_6");
        }
        if (furni_lv[2] >= 35 && furni_lv[2] < 40)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_7");
        }
        if (furni_lv[2] >= 40 && furni_lv[2] < 45)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_8");
        }
        if (furni_lv[2] >= 45 && furni_lv[2] < 50)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_9");
        }
        if (furni_lv[2] >= 50 && furni_lv[2] < 55)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_10");
        }
        if (furni_lv[2] >= 55 && furni_lv[2] < 60)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_11");
        }
        if (furni_lv[2] >= 60 && furni_lv[2] < 65)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_12");
        }
        if (furni_lv[2] >= 65 && furni_lv[2] < 70)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_13");
        }
        if (furni_lv[2] >= 70 && furni_lv[2] < 75)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_14");
        }
        if (furni_lv[2] >= 75 && furni_lv[2] < 80)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_15");
        }
        if (furni_lv[2] >= 80 && furni_lv[2] < 85)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_16");
        }
        if (furni_lv[2] >= 85 && furni_lv[2] < 90)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_17");
        }
        if (furni_lv[2] >= 90 && furni_lv[2] < 95)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_18");
        }
        if (furni_lv[2] >= 95 && furni_lv[2] <= 100)
        {
            furni_icon[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_19");
        }

        //방1
        if (furni_lv[3] < 5)
        {
            // Room 1 uses the icon_bed_ set, and rooms 2–5 below load the very same paths, so
            // bedroom slots at equal level show the same icon.
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (furni_lv[3] >= 5 && furni_lv[3] < 10)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (furni_lv[3] >= 10 && furni_lv[3] < 15)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (furni_lv[3] >= 15 && furni_lv[3] < 20)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }
        if (furni_lv[3] >= 20 && furni_lv[3] < 25)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (furni_lv[3] >= 25 && furni_lv[3] < 30)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (furni_lv[3] >= 30 && furni_lv[3] < 35)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (furni_lv[3] >= 35 && furni_lv[3] < 40)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }
        if (furni_lv[3] >= 40 && furni_lv[3] < 45)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (furni_lv[3] >= 45 && furni_lv[3] < 50)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (furni_lv[3] >= 50 && furni_lv[3] < 55)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (furni_lv[3] >= 55 && furni_lv[3] < 60)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }
        if (furni_lv[3] >= 60 && furni_lv[3] < 65)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (furni_lv[3] >= 65 && furni_lv[3] < 70)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (furni_lv[3] >= 70 && furni_lv[3] < 75)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (furni_lv[3] >= 75 && furni_lv[3] < 80)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }
        if (furni_lv[3] >= 80 && furni_lv[3] < 85)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (furni_lv[3] >= 85 && furni_lv[3] < 90)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (furni_lv[3] >= 90 && furni_lv[3] < 95)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        if (furni_lv[3] >= 95 && furni_lv[3] <= 100)
        {
            furni_icon[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }

        //방2
        if (furni_lv[4] < 5)
        {
            // The room 2 icon is chosen even while its slot is locked by home level, since icon
            // selection never consults lock state.
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (furni_lv[4] >= 5 && furni_lv[4] < 10)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (furni_lv[4] >= 10 && furni_lv[4] < 15)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (furni_lv[4] >= 15 && furni_lv[4] < 20)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }
        if (furni_lv[4] >= 20 && furni_lv[4] < 25)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (furni_lv[4] >= 25 && furni_lv[4] < 30)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (furni_lv[4] >= 30 && furni_lv[4] < 35)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (furni_lv[4] >= 35 && furni_lv[4] < 40)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }
        if (furni_lv[4] >= 40 && furni_lv[4] < 45)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (furni_lv[4] >= 45 && furni_lv[4] < 50)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (furni_lv[4] >= 50 && furni_lv[4] < 55)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (furni_lv[4] >= 55 && furni_lv[4] < 60)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }
        if (furni_lv[4] >= 60 && furni_lv[4] < 65)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (furni_lv[4] >= 65 && furni_lv[4] < 70)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (furni_lv[4] >= 70 && furni_lv[4] < 75)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (furni_lv[4] >= 75 && furni_lv[4] < 80)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }
        if (furni_lv[4] >= 80 && furni_lv[4] < 85)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (furni_lv[4] >= 85 && furni_lv[4] < 90)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (furni_lv[4] >= 90 && furni_lv[4] < 95)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        if (furni_lv[4] >= 95 && furni_lv[4] <= 100)
        {
            furni_icon[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }

        //방3
        if (furni_lv[5] < 5)
        {
            // Room 3 uses the same bed banding, e.g. level 12 loads icon_bed_2.
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (furni_lv[5] >= 5 && furni_lv[5] < 10)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (furni_lv[5] >= 10 && furni_lv[5] < 15)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (furni_lv[5] >= 15 && furni_lv[5] < 20)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }
        if (furni_lv[5] >= 20 && furni_lv[5] < 25)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (furni_lv[5] >= 25 && furni_lv[5] < 30)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (furni_lv[5] >= 30 && furni_lv[5] < 35)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (furni_lv[5] >= 35 && furni_lv[5] < 40)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }
        if (furni_lv[5] >= 40 && furni_lv[5] < 45)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (furni_lv[5] >= 45 && furni_lv[5] < 50)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (furni_lv[5] >= 50 && furni_lv[5] < 55)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (furni_lv[5] >= 55 && furni_lv[5] < 60)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }
        if (furni_lv[5] >= 60 && furni_lv[5] < 65)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (furni_lv[5] >= 65 && furni_lv[5] < 70)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (furni_lv[5] >= 70 && furni_lv[5] < 75)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (furni_lv[5] >= 75 && furni_lv[5] < 80)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }
        if (furni_lv[5] >= 80 && furni_lv[5] < 85)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (furni_lv[5] >= 85 && furni_lv[5] < 90)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (furni_lv[5] >= 90 && furni_lv[5] < 95)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        if (furni_lv[5] >= 95 && furni_lv[5] <= 100)
        {
            furni_icon[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
        //방4
        if (furni_lv[6] < 5)
        {
            // Room 4 uses the same bed banding, e.g. level 99 loads icon_bed_19.
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (furni_lv[6] >= 5 && furni_lv[6] < 10)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (furni_lv[6] >= 10 && furni_lv[6] < 15)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (furni_lv[6] >= 15 && furni_lv[6] < 20)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }
        if (furni_lv[6] >= 20 && furni_lv[6] < 25)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (furni_lv[6] >= 25 && furni_lv[6] < 30)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (furni_lv[6] >= 30 && furni_lv[6] < 35)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (furni_lv[6] >= 35 && furni_lv[6] < 40)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }
        if (furni_lv[6] >= 40 && furni_lv[6] < 45)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (furni_lv[6] >= 45 && furni_lv[6] < 50)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (furni_lv[6] >= 50 && furni_lv[6] < 55)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (furni_lv[6] >= 55 && furni_lv[6] < 60)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }
        if (furni_lv[6] >= 60 && furni_lv[6] < 65)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (furni_lv[6] >= 65 && furni_lv[6] < 70)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (furni_lv[6] >= 70 && furni_lv[6] < 75)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (furni_lv[6] >= 75 && furni_lv[6] < 80)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }
        if (furni_lv[6] >= 80 && furni_lv[6] < 85)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (furni_lv[6] >= 85 && furni_lv[6] < 90)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (furni_lv[6] >= 90 && furni_lv[6] < 95)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        if (furni_lv[6] >= 95 && furni_lv[6] <= 100)
        {
            furni_icon[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
        //방5
        if (furni_lv[7] < 5)
        {
            // Room 5 is the last icon pass, and it finishes before the scene object below is
            // refreshed.
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (furni_lv[7] >= 5 && furni_lv[7] < 10)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (furni_lv[7] >= 10 && furni_lv[7] < 15)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (furni_lv[7] >= 15 && furni_lv[7] < 20)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }
        if (furni_lv[7] >= 20 && furni_lv[7] < 25)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (furni_lv[7] >= 25 && furni_lv[7] < 30)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (furni_lv[7] >= 30 && furni_lv[7] < 35)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (furni_lv[7] >= 35 && furni_lv[7] < 40)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }
        if (furni_lv[7] >= 40 && furni_lv[7] < 45)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (furni_lv[7] >= 45 && furni_lv[7] < 50)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (furni_lv[7] >= 50 && furni_lv[7] < 55)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (furni_lv[7] >= 55 && furni_lv[7] < 60)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }
        if (furni_lv[7] >= 60 && furni_lv[7] < 65)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (furni_lv[7] >= 65 && furni_lv[7] < 70)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (furni_lv[7] >= 70 && furni_lv[7] < 75)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (furni_lv[7] >= 75 && furni_lv[7] < 80)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }
        if (furni_lv[7] >= 80 && furni_lv[7] < 85)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (furni_lv[7] >= 85 && furni_lv[7] < 90)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (furni_lv[7] >= 90 && furni_lv[7] < 95)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        if (furni_lv[7] >= 95 && furni_lv[7] <= 100)
        {
            furni_icon[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }

        // GameObject.Find searches active objects by exact name, here the name Unity gives an
        // instantiated copy of a prefab. When no such object is active, the refresh is skipped.
        // The lookup is repeated for each call instead of being stored once.
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            // Both methods run on the same found instance, SetIDOLHOME first and then SetInterior,
            // after every UI update above. No arguments are passed, so the levels loaded here
            // reach them only through shared or saved state.
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetIDOLHOME();
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetInterior();
        }
    }

}
