/*
 * Plays a timed ranking-reveal scene. Start picks sprites by broadcasting.pdu_N and reads the
 * static HigherRanking list into avatar images and PlayerPrefs. It then starts an Invoke chain: _1
 * runs at 3 s, _2 at 6.5 s, _3 at 10 s and _4 at 13.5 s. Separately, panel_on runs at 13 s and
 * flower_on at 15 s. If the player's entry is first in HigherRanking, 50,000 bonus points are
 * added one second after Start. _Exit saves progress and money and then destroys the scene
 * objects.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public class pdu_stage : MonoBehaviour
{
     public GameObject stage_img1, stage_img2, stage_img3, stage_img4, stage_img5, stage_img6, stage_img7
    ,flower_1,flower_2;
    public List<string> HigherRanking_ = new List<string>();
    /// <summary>
    /// Each entry is a '/'-separated string with at least three fields. Field 1 is a hair/number
    /// id, and an empty field 2 marks the player's own trainee, e.g. "a/12/" splits to
    /// ["a","12",""].
    /// </summary>
    public static List<string> HigherRanking = new List<string>();
    public GameObject exit_panel;
    public Image[] Head = new Image[35];
    public Image[] Clo = new Image[35];
    public Image[] Leg;
    
    public GameObject stage_obj,roongdi_obj,panel_1,panle_2,talk_box_obj,BonusPoint_obj,BonusPoint_effect,Bonus50000T;
    public Text talk_box_t,BonusPoint_title,Bonus_info_t;
    int rank,myRan;
    public string OtherCenterName;
    public Text bonus_point_text;
    

    string BasicHairID, BasicCloID, NewHairID, NewCloID;
    // Start is called before the first frame update
    void Start()
    {
        // Cleared before SetPduRankOrder refills it from the static list, so a repeated Start does
        // not stack duplicate entries.
        HigherRanking_.Clear();
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");
        
            exit_panel.SetActive(false);
        Invoke("panel_on", 13);
        BonusPoint_obj.GetComponent<Animator>().enabled = false;
        BonusPoint_effect.SetActive(false);
        BonusPoint_obj.SetActive(false);
        // Shows the bonus before any first-place award; Set_Center_Bounus rewrites this text after
        // adding 50,000.
        bonus_point_text.text = string.Format("{0:n0}",pdu_firstmeet.bonus_point);
        // Builds the localized label from text_controll.data[474], appends "BONUS" with no space,
        // then " +50,000".
        Bonus_info_t.text = string.Format("{0} +50,000", (string)text_controll.data[474][setting_controll.lang_int] + "BONUS");
        Bonus50000T.SetActive(false);
       
    

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().title_sound();
        // Sprite names get the pdu_N suffix, e.g. pdu_N 2 loads "broadcasting/pdu_22_2".
        BonusPoint_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_22_" + broadcasting.pdu_N);

        flower_1.SetActive(false); flower_2.SetActive(false);
        Invoke("flower_on", 15);

        stage_img1.GetComponent < Image > ().sprite = Resources.Load<Sprite>("broadcasting/pdu_8_1_" + broadcasting.pdu_N);
        stage_img2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_8_2_" + broadcasting.pdu_N);
        stage_img3.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_8_2_" + broadcasting.pdu_N);
        stage_img4.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_8_3_" + broadcasting.pdu_N);
        stage_img5.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_8_4_" + broadcasting.pdu_N);
        stage_img6.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_8_4_" + broadcasting.pdu_N);
        stage_img7.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_10_1_" + broadcasting.pdu_N);

        SetPduRankOrder();

        // Begins with roongdi_obj showing and the stage hidden; _4 swaps these at 13.5 s.
        stage_obj.SetActive(false); roongdi_obj.SetActive(true); talk_box_obj.SetActive(false);
        panel_1.SetActive(true);
        Invoke("_1", 3);
    }

    /// <summary>
    /// Runs at 13 s, half a second before _4 at 13.5 s, to swap panel_1 for the exit panel.
    /// </summary>
    public void panel_on()
    {
        panel_1.SetActive(false);
            exit_panel.SetActive(true);
    }

    /// <summary>
    /// Deducts pdu_event.article_price from living and redraws money via G_controll. It then stores
    /// month 2, the bonus total and pdu_finish 0, removes any "broadcasting(Clone)" object and
    /// destroys this one.
    /// </summary>
    public void _Exit()
    {
        rank = PlayerPrefs.GetInt("PduMyTR_Rank");
        Main_controll.OFFICE_OBj.SetActive(true);
        Money_controll.living -= pdu_event.article_price;
        Money_controll.G_controll();
        broa_opening.pdu_month_int = 2;
        PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);
        PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);

        if (GameObject.Find("broadcasting(Clone)"))
        {
            Destroy(GameObject.Find("broadcasting(Clone)"));

        }
        
        PlayerPrefs.SetInt("pdu_finish", 0);
            Destroy(gameObject);
        
    }

    public void _1()
    {
        talk_box_obj.SetActive(true);
        // Speaker name from entry 754 and line from entry 2024, both picked by
        // setting_controll.lang_int.
        talk_box_t.text = string.Format("{0} : {1}", (string)text_controll.data[754][setting_controll.lang_int], (string)text_controll.data[2024][setting_controll.lang_int]);
        Invoke("_2", 3.5f);
    }
    public void _2()
    {
        talk_box_t.text = string.Format("{0} : {1}", (string)text_controll.data[754][setting_controll.lang_int], (string)text_controll.data[2025][setting_controll.lang_int]);
        Invoke("_3", 3.5f);
    }
    public void _3()
    {
        panle_2.SetActive(true);
        Invoke("_4", 3.5f);
        // Hides the talk box after scheduling _4, so the dialogue ends as panle_2 appears.
        talk_box_obj.SetActive(false);
    }
    public void _4()
    {
        panle_2.SetActive(false);
        stage_obj.SetActive(true); roongdi_obj.SetActive(false);
        BonusPoint_obj.SetActive(true);
    }

    public void flower_on()
    {
        // pdu_N 1 shows flower_1; any other value shows flower_2.
        if (broadcasting.pdu_N == 1)
        {
            flower_1.SetActive(true);
        }
        else
        {
            flower_2.SetActive(true);
        }
    }
    public void SetPduRankOrder()
    {
        //순위에 넣기
        for (int i = 0; i < HigherRanking.Count; i++)
        {
            string[] splitString = HigherRanking[i].Split('/');

            // An empty third field identifies the player's own trainee, and myRan records its
            // position. If no entry matches, myRan keeps its earlier value, which is 0 on a fresh
            // instance.
            if (splitString[2].Length < 1)
            {
                myRan = i;
                Debug.Log("@@i"+i);
            }
            else
            {
                // The first entry is stored as OtherCenterNumber only when it is not the player's.
                if (i == 0)
                {
                    PlayerPrefs.SetString("OtherCenterNumber",splitString[1]);
                }
            }

            // Each entry is saved under its index, e.g. "Pdu_Rank_Info_0" for first place.
            PlayerPrefs.SetString("Pdu_Rank_Info_" + i, HigherRanking[i]);
        }

        for(int a=0;a< HigherRanking.Count; a++)
        {
            HigherRanking_.Add(HigherRanking[a]);
        }

        // myRan 0 means the player's trainee placed first, so the bonus animation plays and the
        // +50,000 is applied one second later.
        if (myRan == 0)
        {
            BonusPoint_obj.GetComponent<Animator>().enabled = true;
            BonusPoint_effect.SetActive(true);
            Invoke("Set_Center_Bounus", 1);
        }

        // SetImage fills every slot generically first, then SetTraineeImage overwrites slot myRan.
        // Reversing this order would lose the player's hair sprite.
        SetImage();
        SetTraineeImage();
    }
    public void Set_Center_Bounus()
    {
        pdu_firstmeet.bonus_point += 50000;
        bonus_point_text.text = string.Format("{0:n0}", pdu_firstmeet.bonus_point);
    }

    public void SetImage()
    {
        // An even produ_static_int selects the "m_" hair and mc_p_4 outfit sprites; an odd one
        // selects "w_" and fc_p_11. Default 1 gives the odd branch.
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        for (int i = 0; i < Head.Length; i++)
        {
            // Reads one ranking entry per Head slot, so HigherRanking needs at least Head.Length
            // entries.
            string[] splitString = HigherRanking[i].Split('/');

                if (broadcasting.produ_static_int % 2 == 0) {
                    Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_"+ splitString[1] );
                    Clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
                }
                else {
                    Head[i].sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + splitString[1]);
                    Clo[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
                }
                
            
        }
        // Leg images are filled separately from Head and Clo, using Leg's own length.
        for (int i = 0; i < Leg.Length; i++)
        {
            if (broadcasting.produ_static_int % 2 == 0)
            {
                
                    Leg[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
                
            }
            else
            {
                
                    Leg[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d"); 
               
            }

        }
    }

    public void SetTraineeImage()
    {
            // Produ_selectTR_N must parse as an integer index into the BCD_Basic arrays.
            BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
            NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
            NewCloID = PlayerPrefs.GetString("NewClo" + Broadcast_selectTrainee.Produ_selectTR_N);

            var IdolHair = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
            var IdolClo = PlayerPrefs.GetString("IdolClo" + Broadcast_selectTrainee.Produ_selectTR_N);

            var IdolSpHair = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);
            var IdolSpClo = PlayerPrefs.GetString("IdolSpClo" + Broadcast_selectTrainee.Produ_selectTR_N, null);

            // If the stored idol hair still equals the trainee's basic hair, the trainee hair
            // sprite is used. Otherwise the NewHair id loads from the idol hair folder. Both paths
            // add "_b".
            if (BasicHairID == IdolHair)
            {
                Head[myRan].sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                Head[myRan].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID+"_b");

            }
    }
}
