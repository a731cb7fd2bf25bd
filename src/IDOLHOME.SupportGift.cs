/*
 * Part of the home screen controller that returns idols from acting, handles the support buttons
 * of five rooms and spawns the gift popup. Each room button stores that room's support name in
 * selectSupport_Name and spawns the gift prefab under Main_panel. This happens only when the name
 * is longer than one character and an idol is selected. SetBackNormal consumes the front entry of
 * ActingNumber and adds one to the PetPoint_5 preference.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.UI.Extensions;



public partial class IDOLHOME : MonoBehaviour
{



   void Room4_PlusPoint_1()
    {
        // Fills the panel of the second Room4 idol: concept sprite index 3, an HP cost built from
        // room5_lv (for example, 2 shows "-2") and the plus-point text. It then applies the HP
        // deduction and hides the talk bubble.
        Room4_Idol[1].GetComponent<Select_IdolInOffice>().ConceptImg.sprite = concept_img[3];
        Room4_Idol[1].GetComponent<Select_IdolInOffice>().MinusHP_T.text = "-" + room5_lv;
        Room4_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint_T.text = PlusPoint_Room4_st;
        Room4_Idol[1].GetComponent<Select_IdolInOffice>().PlusPoint.SetActive(true);
        Room4_Idol[1].GetComponent<Select_IdolInOffice>().MinusHPFromIdolHome();
        Room4_Idol[1].GetComponent<Select_IdolInOffice>().TalkObj.SetActive(false);

    }





    public void SetBackNormal()
    {


        // ActingNumber works as a queue of object names. The front name is restored using index 0
        // of the before-act position arrays, then removed.
        SetBackIdol_Obj = GameObject.Find(ActingNumber[0]);
        SetBackIdol_Obj.transform.localPosition = new Vector3(PositionBeforeAct_x[0], PositionBeforeAct_y[0], 0);
        SetBackIdol_Obj.GetComponent<Me_Idol_controll>().SetNormal_IDOLHOME();
        SetBackIdol_Obj.GetComponent<Me_Idol_controll>().Me_button.SetActive(true);
        SetBackIdol_Obj.GetComponent<Me_Idol_controll>().StartInvokeCollision();
        ActingNumber.RemoveAt(0);



        // The counter persists across sessions and starts from 0 when the key is missing.
        int i = PlayerPrefs.GetInt("PetPoint_5", 0);
        i++;
        PlayerPrefs.SetInt("PetPoint_5", i);



    }

    #region support



    public void btn_Room0_sup()
    {
        // Length > 1 treats an empty or one-character name as no support assigned, and each room
        // button repeats this check.
        if (Room0_Sup.Length > 1)
        {
            if (Select_IdolInOffice.Me_Selected == true)
            {
                selectSupport_Name = Room0_Sup;
                InstantPlay_gift();
            }
        }

    }
    public void btn_Room1_sup()
    {
        if (Room1_Sup.Length > 1)
        {
            if (Select_IdolInOffice.Me_Selected == true)
            {
                selectSupport_Name = Room1_Sup;
                InstantPlay_gift();
            }
        }

    }
    public void btn_Room2_sup()
    {
        if (Room2_Sup.Length > 1)
        {
            if (Select_IdolInOffice.Me_Selected == true)
            {
                selectSupport_Name = Room2_Sup;
                InstantPlay_gift();
            }
        }

    }
    public void btn_Room3_sup()
    {
        if (Room3_Sup.Length > 1)
        {
            if (Select_IdolInOffice.Me_Selected == true)
            {
                selectSupport_Name = Room3_Sup;
                InstantPlay_gift();
            }
        }

    }
    public void btn_Room4_sup()
    {
        if (Room4_Sup.Length > 1)
        {
            if (Select_IdolInOffice.Me_Selected == true)
            {
                selectSupport_Name = Room4_Sup;
                InstantPlay_gift();
            }
        }

    }



    #endregion


    #region gift



    public void InstantPlay_gift()
    {
        Play_gift_r = (GameObject)Resources.Load("Prefab/Play_gift");
        Play_gift = (GameObject)Instantiate(Resources.Load("Prefab/Play_gift"));
        Play_gift.transform.SetParent(GameObject.Find("Main_panel").transform);
        // SetParent keeps world position by default, so local position and scale are copied back
        // from the loaded prefab.
        Play_gift.transform.localPosition = Play_gift_r.transform.localPosition;
        Play_gift.transform.localScale = Play_gift_r.transform.localScale;
        MemberResetBtn();

    }
    #endregion
}
