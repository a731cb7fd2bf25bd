/*
 * Runs a timed voting scene in which every record ranked 5 or above casts one vote for one of the
 * 35 - vote_people records at the front of the sorted list, then hands the result to the stage
 * scene. Start loads 35 "rank/number/name" records from PlayerPrefs and pdu_cameratest and sorts
 * them so the candidates fill the front of PduData. It also shuffles the voters into
 * vote_people_Data and gives every candidate zero votes. A chain of Invoke calls then steps
 * through talk_box_1 to talk_box_12, and talk_box_5 and talk_box_9 each pick a candidate, add a
 * vote and call SetCenterRanking to redraw the top three. talk_box_10 writes the final order into
 * pdu_stage.HigherRanking, and talk_box_12 replaces this object with the pdu_stage prefab. The
 * player's own record is the one with an empty name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;
using Random = UnityEngine.Random;

public class pdu_center_vote : MonoBehaviour
{
    public Text info_text;
    public GameObject bonus_point_obj;
    public GameObject stage_obj;
    /// <summary>
    /// One "rank/number/name" string per slot 0..34, sorted once in Start; for i below startBrankN,
    /// PduData[i] is the same candidate as Higher_people_Data[i] and Higher_people_Vote[i].
    /// </summary>
    public List<string> PduData = new List<string>();
    /// <summary>
    /// Voters in speaking order, drawn at random from PduData[startBrankN..34]; voting_people
    /// indexes the next speaker, and the player's record is swapped for "none" at index 0.
    /// </summary>
    public List<string> vote_people_Data = new List<string>();
    /// <summary>
    /// Candidate records copied from the front of PduData, fixed after SetHigherPeopleData.
    /// </summary>
    public List<string> Higher_people_Data = new List<string>();
    /// <summary>
    /// Vote count per candidate, parallel to Higher_people_Data; each vote adds one at the chosen
    /// index r.
    /// </summary>
    public List<int> Higher_people_Vote = new List<int>();
    /// <summary>
    /// Candidates as "votes/flipped rank/number/name", reordered by votes on every SetCenterRanking
    /// call; talk_box_10 turns it into the order handed to the stage.
    /// </summary>
    public List<string> Ranking = new List<string>();
    /// <summary>
    /// Letter grade per Ranking position; starts as "R" and is rewritten by SetCenterRanking for
    /// the first startBrankN positions.
    /// </summary>
    public List<string> Rank = new List<string>();
    /// <summary>
    /// Scratch list cleared and rebuilt on every SetCenterRanking before the vote sort.
    /// </summary>
    public List<string> Rank_i = new List<string>();

    public static int bonus_point;
    public Text bonus_point_text;

    public GameObject Panel;
    public GameObject panel_2;
    public GameObject clo;
    public GameObject leg_1;
    public GameObject leg_2;
    public GameObject talk_box;
    public GameObject talk_box_hair;
    public GameObject talk_box2;
    public GameObject talk_box_hair2;
    public Image Head;

    public Text Rank_t;
    public Text Name_t;
    public Text talk_box_text;
    public Text talk_box_text2;
    /// <summary>
    /// Speaker figure whose Animator speed talk_box_3 and talk_box_4 change and which talk_box_7
    /// and talk_box_8 hide and show between voters.
    /// </summary>
    public GameObject trainee_obj;

    public Text ranking_1;
    public Text ranking_2;
    public Text ranking_3;
    public Text ranking_1_t;
    public Text ranking_2_t;
    public Text ranking_3_t;
    public Text ranking_1_vote;
    public Text ranking_2_vote;
    public Text ranking_3_vote;
    public GameObject ranking_face_1;
    public GameObject ranking_face_2;
    public GameObject ranking_face_3;
    /// <summary>
    /// Number of records ranked 5 or above, which is also the number of votes cast in one round.
    /// </summary>
    private int vote_people;
    /// <summary>
    /// Votes cast so far; it also serves as the index into vote_people_Data of the voter that
    /// talk_box_7 and talk_box_9 load next.
    /// </summary>
    private int voting_people;
    public Text vote_ppl_text;
    public GameObject ranking_box;

    /// <summary>
    /// Rank of the record with an empty name (the player); 5 or above means the player is a voter
    /// and speaks first.
    /// </summary>
    private int myRan;
    private string myName;
    private string BasicHairID;
    private string NewHairID;
    private string HairID;
    private string SpHairID;

    /// <summary>
    /// Number of candidates, 35 - vote_people, computed the same way by both Set...Data methods;
    /// e.g. 12 voters leave 23 candidates at indices 0..22.
    /// </summary>
    private int startBrankN;

    /// <summary>
    /// Name of the voter currently speaking.
    /// </summary>
    private string under_b;
    /// <summary>
    /// Name of the candidate the current voter chose.
    /// </summary>
    private string upper_b;

    /// <summary>
    /// Player's index among the candidates, meaningful only while MyRankUpB is true.
    /// </summary>
    private int MyHighRankArrayN;
    private bool MyRankUpB;
    /// <summary>
    /// Candidate index picked in talk_box_5; talk_box_9 uses a local r instead.
    /// </summary>
    private int r;

    private void Start()
    {
        // Read first because the hair and name lookups below parse this id as an array index.
        Broadcast_selectTrainee.Produ_selectTR_N = PlayerPrefs.GetString("Produ_selectTR_N");
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().shop_song();
        vote_people = 0;
        // Exactly 35 slots are read; the rank of each slot comes from pdu_cameratest, while number
        // and name come from PlayerPrefs.
        for (int i = 0; i < 35; i++)
        {
            int PduData_Number = PlayerPrefs.GetInt("PduData_Number_" + i);
            String PduData_Name = PlayerPrefs.GetString("PduData_Name_" + i);
            int PduData_Rank = pdu_cameratest.PduData_Rank_List_[i];
            if (PduData_Name != null)
            {
                // PlayerPrefs.GetString returns an empty string for a missing key, so every slot
                // adds an entry and PduData ends with 35 strings.
                string PduData_st = PduData_Rank + "/" + PduData_Number + "/" + PduData_Name;
                PduData.Add(PduData_st);
            }

            // An empty name marks the player's record; if several slots are empty, the rank of the
            // last one is kept.
            if (PduData_Name.Length < 1)
            {
                myRan = PduData_Rank;
            }

            // Ranks 5 and up become voters; the rest become candidates.
            if (PduData_Rank >= 5)
            {
                vote_people = vote_people + 1;
            }
        }

        // String sort on the leading rank field: with single-digit ranks every rank below 5 sorts
        // first, so indices 0..startBrankN-1 hold the candidates. Example: ranks 3, 7, 1 end up as
        // "1/..", "3/..", "7/..".
        PduData.Sort();

        // Both methods read the sorted PduData, and the voter list must exist before the first
        // speaker is chosen further down.
        SetVotePeopleData();
        SetHigherPeopleData();

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // pdu_N selects the sprite set, and the parity of produ_static_int selects the m_ or w_
        // hair sprites everywhere in this class.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);

        Panel.SetActive(true);
        panel_2.SetActive(false);
        talk_box2.SetActive(false);
        // The counter starts as "0/N", e.g. "0/12" with 12 voters.
        vote_ppl_text.text = string.Format("{0}/{1}", voting_people, vote_people);

        ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Blank");
        ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Blank");
        ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("Blank");

        // Languages 1 and 4 put the place number before the localized word and 2, 3 and 5 put it
        // after; other languages leave the labels as they are.
        if ((setting_controll.lang_int == "1") | (setting_controll.lang_int == "4"))
        {
            ranking_1_t.text = string.Format("1{0}", text_controll.data[2022][setting_controll.lang_int]);
            ranking_2_t.text = string.Format("2{0}", text_controll.data[2022][setting_controll.lang_int]);
            ranking_3_t.text = string.Format("3{0}", text_controll.data[2022][setting_controll.lang_int]);
        }

        if ((setting_controll.lang_int == "2") | (setting_controll.lang_int == "3") | (setting_controll.lang_int == "5"))
        {
            ranking_1_t.text = string.Format("{0} 1", text_controll.data[2022][setting_controll.lang_int]);
            ranking_2_t.text = string.Format("{0} 2", text_controll.data[2022][setting_controll.lang_int]);
            ranking_3_t.text = string.Format("{0} 3", text_controll.data[2022][setting_controll.lang_int]);
        }

        ranking_1.text = string.Format("-");
        ranking_2.text = string.Format("-");
        ranking_3.text = string.Format("-");

        // Shows pdu_firstmeet.bonus_point with group separators from the current culture, e.g.
        // 12345 as "12,345"; the same value later tilts the vote picks toward the player.
        bonus_point_text.text = string.Format("{0:n0}", pdu_firstmeet.bonus_point);
        info_text.text = string.Format("{0}", text_controll.data[2017][setting_controll.lang_int]);


        // pdu_N 2 selects the alternate bonus badge and outfit sprites; the stage and ranking box
        // paths include pdu_N in both branches.
        if (broadcasting.pdu_N == 2)
        {
            bonus_point_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_22_2");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_a");
            leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
            leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_4_d");
            stage_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_11_1_" + broadcasting.pdu_N);
            ranking_box.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_23_" + broadcasting.pdu_N);
        }
        else
        {
            bonus_point_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_22_1");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_a");
            leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
            leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_p_11_d");
            stage_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_11_1_" + broadcasting.pdu_N);
            ranking_box.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_23_" + broadcasting.pdu_N);
        }

        // When BasicHairID equals HairID the default hair is worn and the trainee hair folder is
        // used; otherwise the NewHairID idol hair is shown. Every place that draws the player's
        // face repeats this test.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
        NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        HairID = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
        SpHairID = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);

        // One name table per language code 1..9; any other code leaves myName null.
        if (setting_controll.lang_int == "1")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        if (setting_controll.lang_int == "2")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        if (setting_controll.lang_int == "3")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        if (setting_controll.lang_int == "4")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        if (setting_controll.lang_int == "5")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        if (setting_controll.lang_int == "6")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        if (setting_controll.lang_int == "7")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "8")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }
        if (setting_controll.lang_int == "9")
        {
            myName = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
        }

        // A voting player opens the round with their own face and name; otherwise
        // vote_people_Data[0], a random voter, opens it.
        if (myRan >= 5)
        {
            if (BasicHairID == HairID)
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }

            under_b = myName;
        }
        else
        {
            // Split yields [rank, number, name]; the number selects the hair sprite and the name
            // becomes the speaker label.
            string[] PduData_st = vote_people_Data[0].Split('/');

            under_b = PduData_st[2];

            if ((broadcasting.produ_static_int % 2) == 0)
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + PduData_st[1]);
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + PduData_st[1]);
            }
            else
            {
                talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + PduData_st[1]);
                Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + PduData_st[1]);
            }
        }

        Name_t.text = under_b;

        talk_box.SetActive(false);
        // Starts the Invoke chain. Each talk_box_N schedules the next one by method name, so
        // renaming a method stops the sequence without a compile error.
        Invoke("talk_box_1", 3.0f);
    }

    /// <summary>
    /// Rebuilds Ranking from the current vote counts and redraws the three podium slots.
    /// Ranking[0..2] are read unconditionally, so at least three candidates are needed.
    /// </summary>
    public void SetCenterRanking()
    {
        Rank_i.Clear();
        Ranking.Clear();

        // Puts each candidate's vote count in front of its record so that the string sort below
        // orders by votes.
        for (int i = 0; i < startBrankN; i++)
        {
            string[] PduData_st = Higher_people_Data[i].Split('/');

            // The checks run one after another on the same field, so a value can be rewritten and
            // then matched again: 1..4 end as 8..5, while 5..8 are changed and then changed back.
            // Example: "2" becomes "7" at the "2" check and nothing after it matches "7".
            if (PduData_st[0] == "8")
            {
                PduData_st[0] = "1";
            }

            if (PduData_st[0] == "7")
            {
                PduData_st[0] = "2";
            }

            if (PduData_st[0] == "6")
            {
                PduData_st[0] = "3";
            }

            if (PduData_st[0] == "5")
            {
                PduData_st[0] = "4";
            }

            if (PduData_st[0] == "4")
            {
                PduData_st[0] = "5";
            }

            if (PduData_st[0] == "3")
            {
                PduData_st[0] = "6";
            }

            if (PduData_st[0] == "2")
            {
                PduData_st[0] = "7";
            }

            if (PduData_st[0] == "1")
            {
                PduData_st[0] = "8";
            }

            Rank_i.Add(Higher_people_Vote[i].ToString() + "/" + PduData_st[0] + "/" + PduData_st[1] + "/" + PduData_st[2]);
        }

        // Sort followed by Reverse gives descending text order, so equal vote counts are ordered
        // by the larger flipped rank. The counts still compare as text at this point: "9" sorts
        // above "12".
        Rank_i.Sort();
        Rank_i.Reverse();

        // Two passes put the counts back in numeric order: counts with two or more digits first,
        // then one-digit counts. Example: "12", "9", "3" come out of the descending sort as "9",
        // "3", "12", and the passes give 12, 9, 3.
        for (int i = 0; i < Rank_i.Count; i++)
        {
            string[] PduData_st2 = Rank_i[i].Split('/');

            if (PduData_st2[0].Length >= 2)
            {
                Ranking.Add(Rank_i[i]);
            }
        }

        for (int i = 0; i < Rank_i.Count; i++)
        {
            string[] PduData_st2 = Rank_i[i].Split('/');

            if (PduData_st2[0].Length < 2)
            {
                Ranking.Add(Rank_i[i]);
            }
        }

        // Grades follow the flipped rank field: 1 is F, 2 is D, 3 is C, 4 is B, 5 is A, and 6 to 8
        // are S.
        for (int i = 0; i < startBrankN; i++)
        {
            string[] PduData_st3 = Ranking[i].Split('/');

            if (PduData_st3[1] == "1")
            {
                Rank[i] = "F";
            }

            if (PduData_st3[1] == "2")
            {
                Rank[i] = "D";
            }

            if (PduData_st3[1] == "3")
            {
                Rank[i] = "C";
            }

            if (PduData_st3[1] == "4")
            {
                Rank[i] = "B";
            }

            if (PduData_st3[1] == "5")
            {
                Rank[i] = "A";
            }

            if (PduData_st3[1] == "6")
            {
                Rank[i] = "S";
            }

            if (PduData_st3[1] == "7")
            {
                Rank[i] = "S";
            }

            if (PduData_st3[1] == "8")
            {
                Rank[i] = "S";
            }
        }

        string[] getRankData_ST_1 = Ranking[0].Split('/');
        string[] getRankData_ST_2 = Ranking[1].Split('/');
        string[] getRankData_ST_3 = Ranking[2].Split('/');

        // The two branches differ only in the m_ or w_ hair prefix used for other trainees, chosen
        // by the parity of produ_static_int.
        if ((broadcasting.produ_static_int % 2) == 0)
        {
            // An empty name field means the player's own record, drawn with the player's hair and
            // myName.
            if (getRankData_ST_1[3].Length < 1)
            {
                if (BasicHairID == HairID)
                {
                    ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }
                else
                {
                    ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }

                ranking_1.text = string.Format(myName) + "(" + Rank[0] + ")";
            }
            else
            {
                ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + getRankData_ST_1[2]);
                ranking_1.text = getRankData_ST_1[3] + "(" + Rank[0] + ")";
            }

            // The leader's vote count is always written, followed by localized text 2091.
            ranking_1_vote.text = string.Format("{0}{1}", getRankData_ST_1[0], text_controll.data[2091][setting_controll.lang_int]);

            // Second place is drawn only when voting_people is at least 1 and its count is above
            // zero; third place needs at least 2. Until then the "-" placeholders from Start
            // remain.
            if (voting_people >= 1)
            {
                if (int.Parse(getRankData_ST_2[0]) > 0)
                {
                    if (getRankData_ST_2[3].Length < 1)
                    {
                        if (BasicHairID == HairID)
                        {
                            ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                        }
                        else
                        {
                            ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                        }

                        ranking_2.text = string.Format(myName) + "(" + Rank[1] + ")";
                    }
                    else
                    {
                        ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + getRankData_ST_2[2]);
                        ranking_2.text = getRankData_ST_2[3] + "(" + Rank[1] + ")";
                    }

                    ranking_2_vote.text = string.Format("{0}{1}", getRankData_ST_2[0], text_controll.data[2091][setting_controll.lang_int]);
                }
            }

            if (voting_people >= 2)
            {
                if (int.Parse(getRankData_ST_3[0]) > 0)
                {
                    if (getRankData_ST_3[3].Length < 1)
                    {
                        if (BasicHairID == HairID)
                        {
                            ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                        }
                        else
                        {
                            ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                        }

                        ranking_3.text = string.Format(myName) + "(" + Rank[2] + ")";
                    }
                    else
                    {
                        ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + getRankData_ST_3[2]);
                        ranking_3.text = getRankData_ST_3[3] + "(" + Rank[2] + ")";
                    }

                    ranking_3_vote.text = string.Format("{0}{1}", getRankData_ST_3[0], text_controll.data[2091][setting_controll.lang_int]);
                }
            }
        }
        else
        {
            // Same as the branch above, but other trainees get w_ hair sprites.
            if (getRankData_ST_1[3].Length < 1)
            {
                if (BasicHairID == HairID)
                {
                    ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }
                else
                {
                    ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }

                ranking_1.text = string.Format(myName) + "(" + Rank[0] + ")";
            }
            else
            {
                ranking_face_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + getRankData_ST_1[2]);
                ranking_1.text = getRankData_ST_1[3] + "(" + Rank[0] + ")";
            }

            ranking_1_vote.text = string.Format("{0}{1}", getRankData_ST_1[0], text_controll.data[2091][setting_controll.lang_int]);

            if (voting_people >= 1)
            {
                if (int.Parse(getRankData_ST_2[0]) > 0)
                {
                    if (getRankData_ST_2[3].Length < 1)
                    {
                        if (BasicHairID == HairID)
                        {
                            ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                        }
                        else
                        {
                            ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                        }

                        ranking_2.text = string.Format(myName) + "(" + Rank[1] + ")";
                    }
                    else
                    {
                        ranking_face_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + getRankData_ST_2[2]);
                        ranking_2.text = getRankData_ST_2[3] + "(" + Rank[1] + ")";
                    }

                    ranking_2_vote.text = string.Format("{0}{1}", getRankData_ST_2[0], text_controll.data[2091][setting_controll.lang_int]);
                }
            }

            if (voting_people >= 2)
            {
                if (int.Parse(getRankData_ST_3[0]) > 0)
                {
                    if (getRankData_ST_3[3].Length < 1)
                    {
                        if (BasicHairID == HairID)
                        {
                            ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                        }
                        else
                        {
                            ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                        }

                        ranking_3.text = string.Format(myName) + "(" + Rank[2] + ")";
                    }
                    else
                    {
                        ranking_face_3.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + getRankData_ST_3[2]);
                        ranking_3.text = getRankData_ST_3[3] + "(" + Rank[2] + ")";
                    }

                    ranking_3_vote.text = string.Format("{0}{1}", getRankData_ST_3[0], text_controll.data[2091][setting_controll.lang_int]);
                }
            }
        }
    }



    /// <summary>
    /// Copies the first startBrankN sorted records as candidates, each with zero votes, a starting
    /// "0/rank/number/name" Ranking entry and a placeholder "R" grade. Rank needs these startBrankN
    /// slots before SetCenterRanking writes into them by index.
    /// </summary>
    public void SetHigherPeopleData()
    {
        startBrankN = 35 - vote_people;
        for (int i = 0; i < startBrankN; i++)
        {
            Higher_people_Data.Add(PduData[i]);
            Higher_people_Vote.Add(0);
            Ranking.Add(Higher_people_Vote[i].ToString() + "/" + PduData[i]);
            Rank.Add("R");
        }
    }

    /// <summary>
    /// Builds a random speaking order from the voter records PduData[startBrankN..34]; integer
    /// Random.Range excludes its upper bound, so every pick falls in startBrankN..34.
    /// </summary>
    public void SetVotePeopleData()
    {
        startBrankN = 35 - vote_people;
        int a = Random.Range(startBrankN, 35);
        vote_people_Data.Add(PduData[a]);

        // Keeps drawing until it finds a record not yet in the list; repeats are detected by
        // string equality and drawn again.
        while (1 > 0)
        {
            int b = Random.Range(startBrankN, 35);
            bool c = false;
            for (int i = 0; i < vote_people_Data.Count; i++)
            {
                if (vote_people_Data[i] != PduData[b])
                {
                    c = false;
                }

                if (vote_people_Data[i] == PduData[b])
                {
                    c = true;
                    break;
                }
            }

            if (c == false)
            {
                vote_people_Data.Add(PduData[b]);

                // Once every voter is placed, the player's record (empty name) moves to the front
                // as "none". Start uses index 0 for the player's turn when the player votes, and
                // later turns read index 1 onward.
                if (vote_people_Data.Count == vote_people)
                {
                    for (int i = 0; i < vote_people_Data.Count; i++)
                    {
                        string[] PduData_st = vote_people_Data[i].Split('/');
                        if (PduData_st[2].Length < 1)
                        {
                            vote_people_Data.RemoveAt(i);
                            vote_people_Data.Insert(0, "none");
                        }
                    }

                    break;
                }
            }
        }
    }

    public void talk_box_1()
    {
        talk_box.SetActive(true);
        talk_box_text.text = string.Format("{0} : {1}", under_b, text_controll.data[2018][setting_controll.lang_int]);

        Invoke("talk_box_2", 3.5f);
    }

    public void talk_box_2()
    {
        talk_box_text.text = string.Format("{0} : {1}", under_b, text_controll.data[2019][setting_controll.lang_int]);

        Invoke("talk_box_3", 3.5f);
    }

    public void talk_box_3()
    {
        // Speeds up the speaker animation for this line; talk_box_4 sets the speed back to 1.
        trainee_obj.GetComponent<Animator>().speed = 7;
        talk_box_text.text = string.Format("{0} : {1}", under_b, text_controll.data[2020][setting_controll.lang_int]);

        Invoke("talk_box_4", 3.5f);
    }

    public void talk_box_4()
    {
        trainee_obj.GetComponent<Animator>().speed = 1;
        talk_box_text.text = string.Format("{0} : {1}", under_b, text_controll.data[2021][setting_controll.lang_int]);

        Invoke("talk_box_5", 3.5f);
    }

    /// <summary>
    /// Casts the first vote of the round: picks a candidate index r, shows that candidate in the
    /// second box, adds one vote and redraws the podium.
    /// </summary>
    public void talk_box_5()
    {
        MyRankUpB = false;
        talk_box2.SetActive(true);
        // Looks among the candidates for the empty name; if the player is a candidate, a high
        // bonus can tilt the pick toward them.
        for (int i = 0; i < startBrankN; i++)
        {
            string[] PduData_st = PduData[i].Split('/');
            if (PduData_st[2].Length < 1)
            {
                MyHighRankArrayN = i;
                MyRankUpB = true;
            }
        }

        r = Random.Range(0, startBrankN);

        // Bonus tiers: below 10000 the pick stays uniform, 10000 to 19999 forces the player 5% of
        // the time, and 20000 or more forces the player 20% of the time. Example with 10
        // candidates and 20000 points: 0.2 + 0.8 × 0.1 = 0.28 chance that the player is picked.
        if ((MyRankUpB == true) && (MyHighRankArrayN < startBrankN))
        {
            Debug.Log("MyRankUP!!!!!");
            if (pdu_firstmeet.bonus_point < 10000)
            {
                r = Random.Range(0, startBrankN);
            }

            if ((pdu_firstmeet.bonus_point >= 10000) && (pdu_firstmeet.bonus_point < 20000))
            {
                int rr = Random.Range(0, 100);
                r = Random.Range(0, startBrankN);
                if (rr < 5)
                {
                    r = MyHighRankArrayN;
                }
            }

            if (pdu_firstmeet.bonus_point >= 20000)
            {
                int rr = Random.Range(0, 100);
                r = Random.Range(0, startBrankN);
                if (rr < 20)
                {
                    r = MyHighRankArrayN;
                }
            }
        }

        // PduData[r] is the same record as Higher_people_Data[r], because both lists share the
        // candidate prefix.
        string[] PduData_st_2 = PduData[r].Split('/');

        // When the pick is the player, the box uses the player's hair and the localized name
        // table, as in Start.
        if (PduData_st_2[2].Length < 1)
        {
            if (BasicHairID == HairID)
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }

            if (setting_controll.lang_int == "1")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "2")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "3")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "4")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "5")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "6")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "7")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "8")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "9")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
        }
        else
        {
            if ((broadcasting.produ_static_int % 2) == 0)
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + PduData_st_2[1]);
            }
            else
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + PduData_st_2[1]);
            }


            upper_b = PduData_st_2[2];
        }

        // The vote is counted before SetCenterRanking so that the redrawn podium already includes
        // it.
        Higher_people_Vote[r] = Higher_people_Vote[r] + 1;
        SetCenterRanking();

        talk_box_text2.text = string.Format("{0}", upper_b);

        // One time in three the line adds localized phrase 1996 when pdu_N is 2, or 1995
        // otherwise.
        if (broadcasting.pdu_N == 2)
        {
            int rr = Random.Range(0, 3);
            if (rr == 0)
            {
                talk_box_text.text = string.Format("{0} : {1} {2}!", under_b, upper_b, text_controll.data[1996][setting_controll.lang_int]);
            }
            else
            {
                talk_box_text.text = string.Format("{0} : {1}!", under_b, upper_b);
            }
        }
        else
        {
            int rr = Random.Range(0, 3);
            if (rr == 0)
            {
                talk_box_text.text = string.Format("{0} : {1} {2}!", under_b, upper_b, text_controll.data[1995][setting_controll.lang_int]);
            }
            else
            {
                talk_box_text.text = string.Format("{0} : {1}!", under_b, upper_b);
            }
        }


        Invoke("talk_box_6", 3.5f);
    }

    /// <summary>
    /// Shows a random remark from texts 1997..2016 (Range(0, 20) yields 0..19) and counts the first
    /// vote; this local r hides the field r.
    /// </summary>
    public void talk_box_6()
    {
        int r = Random.Range(0, 20);

        talk_box_text.text = string.Format("{0} : {1}", under_b, text_controll.data[1997 + r][setting_controll.lang_int]);

        // voting_people becomes 1 here, so talk_box_7 continues with vote_people_Data[1].
        voting_people = voting_people + 1;
        vote_ppl_text.text = string.Format("{0}/{1}", voting_people, vote_people);

        Invoke("talk_box_7", 3.5f);
    }

    /// <summary>
    /// Hides the speaker and boxes, then loads the next voter, vote_people_Data[voting_people],
    /// into the name label and head; talk_box_8 shows the figure again 1 s later.
    /// </summary>
    public void talk_box_7()
    {
        talk_box.SetActive(false);
        trainee_obj.SetActive(false);
        talk_box2.SetActive(false);

        string[] PduData_st = vote_people_Data[voting_people].Split('/');
        under_b = PduData_st[2];

        Name_t.text = under_b;

        if ((broadcasting.produ_static_int % 2) == 0)
        {
            Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + PduData_st[1]);
        }
        else
        {
            Head.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + PduData_st[1]);
        }

        Invoke("talk_box_8", 1f);
    }

    public void talk_box_8()
    {
        trainee_obj.SetActive(true);

        Invoke("talk_box_9", 1f);
    }

    /// <summary>
    /// Repeats the pick from talk_box_5 for the current voter, with a random remark added to the
    /// same line, then counts the vote and either loops back to talk_box_7 or ends the round.
    /// </summary>
    public void talk_box_9()
    {
        talk_box.SetActive(true);

        string[] PduData_st = vote_people_Data[voting_people].Split('/');

        under_b = PduData_st[2];

        if ((broadcasting.produ_static_int % 2) == 0)
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + PduData_st[1]);
        }
        else
        {
            talk_box_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + PduData_st[1]);
        }

        talk_box2.SetActive(true);
        MyRankUpB = false;
        // A local r is used here; the bonus tiers are the same as in talk_box_5.
        int r = Random.Range(0, startBrankN);
        for (int i = 0; i < startBrankN; i++)
        {
            string[] PduData_st_2 = PduData[i].Split('/');
            if (PduData_st_2[2].Length < 1)
            {
                MyHighRankArrayN = i;
                MyRankUpB = true;
            }
        }

        if ((MyRankUpB == true) && (MyHighRankArrayN < startBrankN))
        {
            Debug.Log("MyRankUP!!!!!");
            if (pdu_firstmeet.bonus_point < 10000)
            {
                r = Random.Range(0, startBrankN);
            }

            if ((pdu_firstmeet.bonus_point >= 10000) && (pdu_firstmeet.bonus_point < 20000))
            {
                int rr = Random.Range(0, 100);
                r = Random.Range(0, startBrankN);
                if (rr < 5)
                {
                    r = MyHighRankArrayN;
                }
            }

            if (pdu_firstmeet.bonus_point >= 20000)
            {
                int rr = Random.Range(0, 100);
                r = Random.Range(0, startBrankN);
                if (rr < 20)
                {
                    r = MyHighRankArrayN;
                }
            }
        }

        string[] PduData_st2 = PduData[r].Split('/');

        if (PduData_st2[2].Length < 1)
        {
            if (BasicHairID == HairID)
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
            }
            else
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
            }

            if (setting_controll.lang_int == "1")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "2")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "3")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "4")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "5")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "6")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "7")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "8")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }

            if (setting_controll.lang_int == "9")
            {
                upper_b = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)]);
            }
        }
        else
        {
            if ((broadcasting.produ_static_int % 2) == 0)
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + PduData_st2[1]);
            }
            else
            {
                talk_box_hair2.GetComponent<Image>().sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + PduData_st2[1]);
            }


            upper_b = PduData_st2[2];
        }

        Higher_people_Vote[r] = Higher_people_Vote[r] + 1;
        SetCenterRanking();

        talk_box_text2.text = string.Format("{0}", upper_b);

        // One remark index is drawn per vote and used by every text branch below.
        int rr2 = Random.Range(0, 20);

        if (broadcasting.pdu_N == 2)
        {
            int rr = Random.Range(0, 3);
            if (rr == 0)
            {
                talk_box_text.text = string.Format("{0} : {1} {2}! {3}", under_b, upper_b, text_controll.data[1996][setting_controll.lang_int], text_controll.data[1997 + rr2][setting_controll.lang_int]);
            }
            else
            {
                talk_box_text.text = string.Format("{0} : {1}! {2}", under_b, upper_b, text_controll.data[1997 + rr2][setting_controll.lang_int]);
            }
        }
        else
        {
            int rr = Random.Range(0, 3);
            if (rr == 0)
            {
                talk_box_text.text = string.Format("{0} : {1} {2}! {3}", under_b, upper_b, text_controll.data[1995][setting_controll.lang_int], text_controll.data[1997 + rr2][setting_controll.lang_int]);
            }
            else
            {
                talk_box_text.text = string.Format("{0} : {1}! {2}", under_b, upper_b, text_controll.data[1997 + rr2][setting_controll.lang_int]);
            }
        }

        voting_people = voting_people + 1;
        vote_ppl_text.text = string.Format("{0}/{1}", voting_people, vote_people);

        // When the player is a voter, their own turn is not replayed. The count is bumped once
        // more only after every voter has voted. The "N/N" label was already written
        // above.
        if ((myRan >= 5) && (voting_people >= vote_people))
        {
            voting_people++;
        }

        // Exit test: once voting_people reaches vote_people every voter has spoken. For example,
        // with 12 voters the chain runs talk_box_5 once, then talk_box_7 to talk_box_9 eleven
        // times, then talk_box_10.
        if (voting_people >= vote_people)
        {
            Invoke("talk_box_10", 3.5f);
        }
        else
        {
            Invoke("talk_box_7", 3.5f);
        }
    }

    /// <summary>
    /// Turns Ranking into the order handed to pdu_stage: candidates by votes with their ranks
    /// restored, followed by the voters in sorted order.
    /// </summary>
    public void talk_box_10()
    {
        // HigherRanking is static, so it is cleared first so that entries from an earlier round
        // don't stay in the list.
        pdu_stage.HigherRanking.Clear();

        for (int i = 0; i < Ranking.Count; i++)
        {
            string[] PduData_st2 = Ranking[i].Split('/');

            // Each check reads the split field, which is never modified, so exactly one branch
            // matches and the mapping is a clean swap: 8↔1, 7↔2, 6↔3, 5↔4. This undoes the flip
            // from SetCenterRanking, e.g. "2" becomes "7" there and "2" again here.
            if (PduData_st2[1] == "8")
            {
                Ranking[i] = PduData_st2[0] + "/" + "1" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "7")
            {
                Ranking[i] = PduData_st2[0] + "/" + "2" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "6")
            {
                Ranking[i] = PduData_st2[0] + "/" + "3" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "5")
            {
                Ranking[i] = PduData_st2[0] + "/" + "4" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "4")
            {
                Ranking[i] = PduData_st2[0] + "/" + "5" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "3")
            {
                Ranking[i] = PduData_st2[0] + "/" + "6" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "2")
            {
                Ranking[i] = PduData_st2[0] + "/" + "7" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }

            if (PduData_st2[1] == "1")
            {
                Ranking[i] = PduData_st2[0] + "/" + "8" + "/" + PduData_st2[2] + "/" + PduData_st2[3];
            }
        }

        for (int i = 0; i < Ranking.Count; i++)
        {
            string[] PduData_st = Ranking[i].Split('/');

            Debug.Log("PduData_st[1]" + PduData_st[1]);
            // Drops the vote count, so HigherRanking gets plain "rank/number/name" entries.
            pdu_stage.HigherRanking.Add(PduData_st[1] + "/" + PduData_st[2] + "/" + PduData_st[3]);
        }

        // Ranking.Count equals startBrankN, so this appends the voter records
        // PduData[startBrankN..34] and HigherRanking ends with 35 entries.
        for (int i = Ranking.Count; i < PduData.Count; i++)
        {
            pdu_stage.HigherRanking.Add(PduData[i]);
        }

        talk_box.SetActive(false);
        trainee_obj.SetActive(false);
        talk_box2.SetActive(false);

        vote_ppl_text.text = string.Format("{0}", text_controll.data[2023][setting_controll.lang_int]);

        Invoke("talk_box_11", 3.5f);
    }

    public void talk_box_11()
    {
        // Shows the closing panel for 3.5 s before the stage prefab is loaded.
        panel_2.SetActive(true);

        Invoke("talk_box_12", 3.5f);
    }

    /// <summary>
    /// Replaces this scene with the pdu_stage prefab under dress_room_panel, then destroys this
    /// object.
    /// </summary>
    public void talk_box_12()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_stage");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/pdu_stage"));
        Main_controll._child.transform.SetParent(GameObject.Find("dress_room_panel").transform);
        // SetParent keeps the world position by default, so the prefab's own local position and
        // scale are copied back onto the instance.
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(gameObject.gameObject);
    }
}
