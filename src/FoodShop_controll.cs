/*
 * Lists the current group's idols as selectable cards in the food shop and applies the bought item
 * to the idol picked there. Start reads the group's idol count, and Instant creates one card per
 * idol, naming each card so it can find its idol number. OK_btn reads the static selection set by
 * the cards, charges living money and changes one saved value chosen by the item type. It then
 * closes the panel and shows a result notice. During the tutorial (Tutorial_N 0) ExitBtn leaves
 * the panel open, so OK_btn closes it itself and moves the tutorial arrow.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class FoodShop_controll : MonoBehaviour
{
    private void Start()
    {
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv", 0);
        _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N, 0);

        Instant();
    }

    public void Instant()
    {
        // instantN is a field shared with InstantIdolMembers, which reads it as the card index, so
        // it must start at 0 to number cards from 0 to NumofIdols-1. When NumofIdols is 0, no card
        // is made.
        instantN = 0;
        while (instantN < NumofIdols)
        {
            InstantIdolMembers();
            instantN++;
        }
    }


    public void InstantIdolMembers()
    {

        // The unloaded prefab is kept only as a template for the local scale after reparenting,
        // because SetParent keeps the world transform and would otherwise change the local scale.
        Idol_obj_r = (GameObject)Resources.Load("Prefab/SHOP/FoodshopMember");
        Idol_obj = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/FoodshopMember"));
        // The name's third segment is the idol number from setIdolsinOffice.Idol_Numbers.
        // foodshopMember splits the name and uses that segment for every saved key it reads.
        Idol_obj.name = "FoodMember/" + instantN + "/" + setIdolsinOffice.Idol_Numbers[instantN];
        Idol_obj.transform.SetParent(Idol_Parent.transform);


        Position_x = -1473f;
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;


        // Cards are laid out in one row, 340 units apart, starting at -1473. The third card
        // (instantN 2) sits at x = -1473 + 680 = -793.
        Idol_obj.transform.localPosition = new Vector3(Position_x + 340f * instantN, 0, 0);

    }



    public void NOTIFICATION_foodshop()
    {

        GameObject _child;
        // As in InstantIdolMembers, the unloaded prefab supplies the local position and scale that
        // reparenting under Main_panel would otherwise alter.
        GameObject _child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION_foodshop");
        _child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION_foodshop"));
        _child.transform.SetParent(GameObject.Find("Main_panel").transform);
        _child.transform.localPosition = _child2.transform.localPosition;
        _child.transform.localScale = _child2.transform.localScale;
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // In the tutorial the gray overlay is moved into the notice and made the first
            // sibling, so it draws behind the notice's own content.
            GameObject.Find("Gray_panel").transform.SetParent(_child.transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
        }
    }

    public void OK_btn()
    {

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Selected is static and set by a foodshopMember card. With no card picked, the purchase
        // is skipped and only the flag reset at the end runs.
        if (foodshopMember.Selected == true)
        {
            // Sets number1 to 0 before the stat parses below reuse it.
            Int32.TryParse("0", out number1);
            // Types 0 to 3 share one pattern. Each reads the stat string stored for the idol,
            // charges the item price, adds the item's increment and saves the sum back as a
            // string. For example, a stored "5" with an increment of 3 becomes "8". Money is
            // charged before the stored value is parsed.
            if (shop_controll.FoodType == 0)
            {
                cool = PlayerPrefs.GetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_cool");
                Money_controll.living -= shop_controll.COOL_price;
                Money_controll.G_controll();
                canConvert = (Int32.TryParse(cool, out number1));
                if (!canConvert)
                {
                    if (cool == "0")
                    {
                        result_cool = shop_controll.COOL_N;
                    }
                }
                else {
                    result_cool = (Int32.Parse(cool) + shop_controll.COOL_N);
                }
                PlayerPrefs.SetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_cool", result_cool.ToString());
                ExitBtn();
                NOTIFICATION_foodshop();
            }
            if (shop_controll.FoodType == 1)
            {
                cute = PlayerPrefs.GetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_cute");

                Money_controll.living -= shop_controll.CUTE_price;
                Money_controll.G_controll();
                canConvert = (Int32.TryParse(cute, out number1));
                if (!canConvert) {
                    if (cute == "0")
                    {
                        result_cute = shop_controll.CUTE_N;
                    }
                }
                else
                {
                    result_cool = (Int32.Parse(cute) + shop_controll.CUTE_N);
                }
                PlayerPrefs.SetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_cute", result_cool.ToString());
                ExitBtn();
                NOTIFICATION_foodshop();
            }
            if (shop_controll.FoodType == 2)
            {
                pretty = PlayerPrefs.GetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_pretty");
                Money_controll.living -= shop_controll.PRETTY_price;
                Money_controll.G_controll();
                canConvert = (Int32.TryParse(pretty, out number1));
                if (!canConvert) {
                    if (pretty == "0")
                    {
                        result_pretty = shop_controll.PRETTY_N;
                    }
                }
                else
                {
                    result_pretty = (Int32.Parse(pretty) + shop_controll.PRETTY_N);
                }
                PlayerPrefs.SetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_pretty", result_pretty.ToString());
                ExitBtn();
                NOTIFICATION_foodshop();
            }
            if (shop_controll.FoodType == 3)
            {
                sexy = PlayerPrefs.GetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_sexy");
                Money_controll.living -= shop_controll.SEXY_price;
                Money_controll.G_controll();
                canConvert = (Int32.TryParse(sexy, out number1));
                if (!canConvert) {
                    if (sexy == "0")
                    {
                        result_sexy = shop_controll.SEXY_N;
                    }
                }
                else
                {
                    result_sexy = (Int32.Parse(sexy) + shop_controll.SEXY_N);
                }
                PlayerPrefs.SetString("Char_N_" + foodshopMember.FoodSelectedIdol_N + "_sexy", result_sexy.ToString());
                ExitBtn();
                NOTIFICATION_foodshop();
            }
            if (shop_controll.FoodType == 4)
            {
                // Type 4 raises the idol's saved maximum HP by HP_N and re-reads it. It then
                // refreshes the HP shown for every idol in whichever room is open.
                HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + foodshopMember.FoodSelectedIdol_N);
                Money_controll.living -= shop_controll.HP_price;
                Money_controll.G_controll();
                PlayerPrefs.SetFloat("Me_Idol_HPmax_" + foodshopMember.FoodSelectedIdol_N, shop_controll.HP_N + HPmax);
                HPmax = PlayerPrefs.GetFloat("Me_Idol_HPmax_" + foodshopMember.FoodSelectedIdol_N);
                // The office group is used when the office object is active. Otherwise the home or
                // cafeteria group is looked up, and the cafeteria wins if both exist.
                if (Main_controll.OFFICE_OBj.activeInHierarchy)
                {
                    ParentObj = GameObject.Find("Idols_grp");

                }
                else
                {
                    if (GameObject.Find("IDOLHOME(Clone)"))
                    {
                        ParentObj = GameObject.Find("HOMEIdols_grp");
                    }
                    if (GameObject.Find("CAFETERIA(Clone)"))
                    {
                        ParentObj = GameObject.Find("CAFETERIAIdols_grp");
                    }
                }
                foreach (Transform Member in ParentObj.transform)
                {
                    // Children named "PET" are skipped; every other child is expected to carry
                    // Select_IdolInOffice.
                    if (Member.name != "PET")
                    {
                        Member.GetComponent<Select_IdolInOffice>().SettingHPrefs();
                    }
                }
                ExitBtn();
                NOTIFICATION_foodshop();
            }
            if (shop_controll.FoodType == 5)
            {
                // Type 5 adds 30 passion, capped at 100, and charges pill_price. An idol already
                // at 100 or more is refused with notice 18, and nothing is charged. For example,
                // passion 85 gives 115, which is stored as 100.
                Passion = PlayerPrefs.GetFloat("Me_Idol_Passion_" + foodshopMember.FoodSelectedIdol_N);
                if (Passion >= 100)
                {
                    // Unity's Invoke calls SetFalseNotice by name 2 seconds later.
                    Invoke("SetFalseNotice", 2);
                    EatPill = false;
                    notification_controll.notifi_N = 18;
                    Notification();
                }
                else
                {
                    EatPill = true;
                    ExitBtn();
                    Money_controll.living -= shop_controll.pill_price;
                    Money_controll.G_controll();
                    float resultPassion = Passion + 30.0f;
                    Debug.Log("ResultPassion" + resultPassion);
                    if (resultPassion >= 100)
                    {
                        PlayerPrefs.SetFloat("Me_Idol_Passion_" + foodshopMember.FoodSelectedIdol_N, (float)100);
                    }
                    else
                    {
                        PlayerPrefs.SetFloat("Me_Idol_Passion_" + foodshopMember.FoodSelectedIdol_N, resultPassion);
                    }
                    NOTIFICATION_foodshop();
                }
            }
            if (shop_controll.FoodType == 6)
            {

                // Type 6 lowers the saved age by 10 for idols older than 19 and charges
                // pill_price_2. Age 25 is stored as 15, while age 19 or below gets notice 38 with
                // no charge. Unlike the other types, money is taken after the notice appears.
                int age = PlayerPrefs.GetInt("Me_Idol_age_" + foodshopMember.FoodSelectedIdol_N);

                if (age > 19)
                {

                    age -= 10;
                    PlayerPrefs.SetInt("Me_Idol_age_" + foodshopMember.FoodSelectedIdol_N, age);

                    ExitBtn();
                    NOTIFICATION_foodshop();
                    Money_controll.living -= shop_controll.pill_price_2;
                    Money_controll.G_controll();
                }
                else {
                    Invoke("SetFalseNotice", 2);
                    notification_controll.notifi_N = 38;
                    Notification();
                }


            }

            // ExitBtn skips closing the panel in the tutorial, so these lines repeat its reset and
            // also move the tutorial arrow. They run even when an item type refused the purchase.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                GetComponent<shop_controll>().food_shop_panel.SetActive(false);
                foreach (Transform Idol_in_food_canvas in Idol_Parent.transform)
                {
                    Idol_in_food_canvas.GetComponent<foodshopMember>().Check.sprite = Idol_in_food_canvas.GetComponent<foodshopMember>().Check_sp[0];
                    Idol_in_food_canvas.GetComponent<foodshopMember>().RedLine.SetActive(false);

                }
                Main_controll.GameOBJ_name = "SHOP(Clone)";
                    
                TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(659, 456, 0);

            }
        }

        foodshopMember.Selected = false; // 다시 선택할 수 있게
    }

    public void Notification()
    {
        // The unloaded prefab is the template for local position and scale after reparenting. Both
        // references are kept in Main_controll static fields.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;

        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void ExitBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Outside the tutorial, this closes the panel, unchecks every card, hides each card's red
        // line and sets GameOBJ_name back to the shop. The next visit therefore starts with no
        // card shown as checked.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            GetComponent<shop_controll>().food_shop_panel.SetActive(false);
            foreach (Transform Idol_in_food_canvas in Idol_Parent.transform)
            {
                Idol_in_food_canvas.GetComponent<foodshopMember>().Check.sprite = Idol_in_food_canvas.GetComponent<foodshopMember>().Check_sp[0];
                Idol_in_food_canvas.GetComponent<foodshopMember>().RedLine.SetActive(false);

            }
            Main_controll.GameOBJ_name = "SHOP(Clone)";

        }
    }



}
