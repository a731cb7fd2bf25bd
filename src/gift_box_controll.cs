/*
 * Shows the current pre_Autograph_session.gift_sco as three box images, polling once a second and
 * loading a sprite for each box. The score fills the boxes in rounds of three: each point upgrades
 * one box, left to right, and every three points raise all three boxes one level, until all reach
 * gift_box_5.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class gift_box_controll : MonoBehaviour
{

    void Start()
    {
        // First check after 1 second, then every second, so a changed score can take up to a
        // second to show.
        InvokeRepeating("gift_check", 1f, 1f);

    }

    /// <summary>
    /// Equivalent rule for scores 0 to 12: box i shows gift_box_(1 + (gift_sco + 2 - i) / 3) using
    /// integer division. Example gift_sco 4: box 0 gives 1 + 6/3 = 3, box 1 gives 1 + 5/3 = 2, box
    /// 2 gives 1 + 4/3 = 2, matching the branch for 4.
    /// </summary>
    public void gift_check()
    {
        // A negative score matches no branch, so the boxes keep their previous sprites.
        if (pre_Autograph_session.gift_sco == 0)
        {

            // box must hold at least three elements, since index 2 is set in every branch.
            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_1");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_1");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_1");

        }
        if (pre_Autograph_session.gift_sco == 1)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_1");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_1");

        }
        if (pre_Autograph_session.gift_sco == 2)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_1");

        }


        if (pre_Autograph_session.gift_sco == 3)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");

        }


        if (pre_Autograph_session.gift_sco == 4)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");

        }

        if (pre_Autograph_session.gift_sco == 5)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_2");

        }

        if (pre_Autograph_session.gift_sco == 6)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");

        }

        if (pre_Autograph_session.gift_sco == 7)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");

        }

        if (pre_Autograph_session.gift_sco == 8)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_3");

        }

        if (pre_Autograph_session.gift_sco == 9)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");

        }

        if (pre_Autograph_session.gift_sco == 10)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_5");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");

        }

        if (pre_Autograph_session.gift_sco == 11)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_5");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_5");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_4");

        }

        // Scores above 12 are capped here, so every box stays at the top sprite gift_box_5.
        if (pre_Autograph_session.gift_sco >= 12)
        {

            box[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_5");
            box[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_5");
            box[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("schedule/gift_box_5");

        }


    }
}
