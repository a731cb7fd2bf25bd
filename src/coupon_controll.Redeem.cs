/*
 * Applies the effect of a code typed into Coupon_Number when btn_okey is pressed. The code is
 * first matched against the CJ_COUPON entries of the XML node list nodes, whose used-state is kept
 * in PlayerPrefs under "CJ_" plus the code. It is then compared with a long series of literal
 * codes, each tested by its own if statement. Most one-time codes are guarded by an int field of
 * this partial class that starts at 0, is set to 1 and is handed to coupon_check_set on
 * redemption; any later attempt gets Notifi_3. Rewards go either into static fields of other
 * controllers such as Money_controll, shop_controll, training_controll and manage_Trainee, or
 * directly into PlayerPrefs keys, and several branches reload the active scene afterwards. A
 * closing guard lists the recognised codes and calls Notifi_4 when the text matched none of them.
 */
using System.Xml;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Confirm-button handler that holds every code branch. The branches are separate if statements
    /// rather than an else-if chain, so the text is compared against all of them in order. The
    /// method only leaves early through the return statements of the MGARKOEUP codes. String == in
    /// C# is an exact, case-sensitive ordinal comparison, so "geTAranK" and "GETARANK" are
    /// different inputs, and a leading or trailing space makes a code unrecognised.
    /// </summary>
    public void
        btn_okey ()
    {
        // Button feedback through audio_controll.btn_1 runs before any code is examined, so it
        // plays for unknown codes too. GameObject.Find returns null when no active object is named
        // BGM_cont, and the chained GetComponent would then throw before any code is handled.
        GameObject
            .Find ("BGM_cont")
            .GetComponent <audio_controll> ()
            .btn_1 ();
        // Codes held in the XML list nodes are checked first, in document order. Both inner
        // branches end in break, so at most one node is acted on per press, and a code listed
        // twice is handled by its first node only. Every node needs a CJ_COUPON child element,
        // because SelectSingleNode returns null when nothing matches and reading InnerText from
        // that would throw.
        foreach (XmlNode chk_cj_coupon
                     in nodes) {
            // CJ_Coupon is a field, so after the loop it still holds the last code read, and the
            // Notifi_4 guard at the end compares against it. Example: with nodes holding A then B
            // and input B, the first pass sets A and the second sets B and breaks, so B is then
            // excluded from Notifi_4. If nothing matches, CJ_Coupon ends as the last node's code.
            // With an empty list it keeps its previous value.
            CJ_Coupon =chk_cj_coupon.SelectSingleNode("CJ_COUPON").InnerText ;
            // The used-state of these codes lives only in PlayerPrefs, one int per code under
            // "CJ_" plus the code, rather than in a field handed to coupon_check_set. The default
            // of 0 covers a code that has never been redeemed.
            CJ_AlreadyUSE =
                PlayerPrefs.GetInt (
                    "CJ_" + CJ_Coupon,
                    0
                );
            // The typed text must equal this node's code exactly; a node that does not match just
            // lets the loop move on to the next one.
            if (
                Coupon_Number.text ==
                CJ_Coupon
            ) {
                // 0 means unused; it is also what GetInt returns here for a key that has never
                // been written.
                if (
                    CJ_AlreadyUSE ==
                    0
                ) {
                    // Each XML code grants a fixed 300 to Money_controll.alone. G_controll is
                    // called right after the change, as with the other balance changes in this
                    // method.
                    Money_controll.alone += 300;
                    Money_controll.G_controll ();
                    btn_exit ();
                    Notifi_5 ();
                    // The used flag is written last, after the grant and the notifications, so the
                    // key flips from 0 to 1 only once the rest of this branch has run.
                    PlayerPrefs.SetInt (
                        "CJ_" +
                        CJ_Coupon,
                        1
                    );
                    break;
                } else {
                    // Repeat path: the stored flag is logged, Notifi_3 is shown and no balance
                    // changes. The break also applies here, so a used code ends the XML scan.
                    Debug.Log (
                        "CJ_AlreadyUSE" +
                        CJ_AlreadyUSE
                    );
                    Notifi_3 ();
                    break;
                }
            }
        }
        // One-time bulk setter guarded by the AllMaxP field. It changes three balances, five buff
        // keys, the company level, trainer and facility levels, the trainee cap and the support
        // data, and then requests a reload of the active scene.
        if (
            Coupon_Number.text ==
            "AllMaxP"
        ) {
            // AllMaxP is a field of this class: 0 means not yet used, and it becomes 1 only after
            // the scene reload has been requested further down.
            if (
                AllMaxP ==
                0
            ) {
                // Three separate balances are raised here: living, alone and idol.
                Money_controll.living +=
                    1000000000000000000;
                Money_controll.alone +=
                    11000000;
                Money_controll.idol += 50000;
                // G_controll is called once, after the last of the three additions, rather than
                // after each one.
                Money_controll.G_controll ();
		// The five buff keys are written to PlayerPrefs only. Unlike the BUFF10x codes further
		// down, this branch does not assign the shop_controll static buff fields.
		PlayerPrefs.SetInt ("BUFF_SPEED", 1);
		PlayerPrefs.SetInt ("BUFF_AUTO", 1);
		PlayerPrefs.SetInt ("BUFF_EXP", 1);
		PlayerPrefs.SetInt ("BUFF_PROFIT", 1);
		PlayerPrefs.SetInt ("BUFF_AD", 1);
                // Company level 610 with experience 0 is set on the Company_controll statics,
                // saved under the same key names, and then shown through SetText on the INFO
                // object. The COMLV codes below repeat this sequence with other levels.
                Company_controll.Company_Lv =
                    610;
                Company_controll.Company_Exp =
                    0;
                // Experience is saved with SetFloat and level with SetInt. PlayerPrefs keeps the
                // two kinds apart, so any reader must use GetFloat for Company_Exp and GetInt for
                // Company_Lv.
                PlayerPrefs.SetFloat (
                    "Company_Exp",
                    Company_controll.Company_Exp
                );
                PlayerPrefs.SetInt (
                    "Company_Lv",
                    Company_controll.Company_Lv
                );
                // GetComponent is chained on the Find result, so an active object named INFO that
                // carries Company_controll must be in the scene when this code is redeemed.
                GameObject
                    .Find ("INFO")
                    .GetComponent <Company_controll> ()
                    .SetText ();
                // Six trainer level keys are set to 101 in PlayerPrefs only; no static field is
                // updated for them here.
                PlayerPrefs.SetInt (
                    "vocalT_lv",
                    101
                );
                PlayerPrefs.SetInt (
                    "danceT_lv",
                    101
                );
                PlayerPrefs.SetInt (
                    "enterT_lv",
                    101
                );
                PlayerPrefs.SetInt (
                    "actingT_lv",
                    101
                );
                PlayerPrefs.SetInt (
                    "lyrT_lv",
                    101
                );
                PlayerPrefs.SetInt (
                    "comT_lv",
                    101
                );
                PlayerPrefs.SetInt (
                    "venT_lv",
                    101
                );
                // The Reco, Prac, Vera, Act, Write and Comp entries each get a level of 101
                // through SetInt and a point value of 6 through SetFloat.
                PlayerPrefs.SetInt (
                    "Reco_T_Lv",
                    101
                );
                // The value just saved is read straight back, so training_controll.Reco_T_Lv
                // matches the stored Reco_T_Lv without waiting for the reload.
                training_controll.Reco_T_Lv =
                    PlayerPrefs.GetInt (
                        "Reco_T_Lv"
                    );
                PlayerPrefs.SetFloat (
                    "Reco_T_pt",
                    6
                );
                training_controll.Reco_T_pt =
                    PlayerPrefs.GetFloat (
                        "Reco_T_pt"
                    );
                PlayerPrefs.SetInt (
                    "Prac_T_Lv",
                    101
                );
                training_controll.Reco_T_Lv =
                    PlayerPrefs.GetInt (
                        "Prac_T_Lv"
                    );
                PlayerPrefs.SetFloat (
                    "Prac_T_pt",
                    6
                );
                training_controll.Reco_T_pt =
                    PlayerPrefs.GetFloat (
                        "Prac_T_pt"
                    );
                PlayerPrefs.SetInt (
                    "Vera_T_Lv",
                    101
                );
                training_controll.Reco_T_Lv =
                    PlayerPrefs.GetInt (
                        "Vera_T_Lv"
                    );
                PlayerPrefs.SetFloat (
                    "Vera_T_pt",
                    6
                );
                training_controll.Reco_T_pt =
                    PlayerPrefs.GetFloat (
                        "Vera_T_pt"
                    );
                PlayerPrefs.SetInt (
                    "Act_T_Lv",
                    101
                );
                training_controll.Reco_T_Lv =
                    PlayerPrefs.GetInt (
                        "Act_T_Lv"
                    );
                PlayerPrefs.SetFloat (
                    "Act_T_pt",
                    6
                );
                training_controll.Reco_T_pt =
                    PlayerPrefs.GetFloat (
                        "Act_T_pt"
                    );
                PlayerPrefs.SetInt (
                    "Write_T_Lv",
                    101
                );
                training_controll.Reco_T_Lv =
                    PlayerPrefs.GetInt (
                        "Write_T_Lv"
                    );
                PlayerPrefs.SetFloat (
                    "Write_T_pt",
                    6
                );
                training_controll.Reco_T_pt =
                    PlayerPrefs.GetFloat (
                        "Write_T_pt"
                    );
                PlayerPrefs.SetInt (
                    "Comp_T_Lv",
                    101
                );
                training_controll.Reco_T_Lv =
                    PlayerPrefs.GetInt (
                        "Comp_T_Lv"
                    );
                PlayerPrefs.SetFloat (
                    "Comp_T_pt",
                    6
                );
                training_controll.Reco_T_pt =
                    PlayerPrefs.GetFloat (
                        "Comp_T_pt"
                    );
                // Nine room level keys are set to 100. The IDSLHOAMEF code below writes the same
                // nine keys with the same value.
                PlayerPrefs.SetInt (
                    "living_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "kitchen_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "bathroom_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "room1_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "room2_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "room3_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "room4_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "room5_lv",
                    100
                );
                PlayerPrefs.SetInt (
                    "home_lv",
                    100
                );
                // These six keys get decreasing levels, from 60 for officeS_lv, vocalS_lv and
                // danceS_lv down to 10 for comS_lv.
                PlayerPrefs.SetInt (
                    "officeS_lv",
                    60
                );
                PlayerPrefs.SetInt (
                    "vocalS_lv",
                    60
                );
                PlayerPrefs.SetInt (
                    "danceS_lv",
                    60
                );
                PlayerPrefs.SetInt (
                    "enterS_lv",
                    40
                );
                PlayerPrefs.SetInt (
                    "actingS_lv",
                    30
                );
                PlayerPrefs.SetInt (
                    "lyrS_lv",
                    20
                );
                PlayerPrefs.SetInt (
                    "comS_lv",
                    10
                );
                // RESET_support is the same call that the ResetSupport code makes on its own.
                RESET_support ();
                // PlusTimes 23 with a cap of 145 is the pair that the TMAXF145 code writes. Across
                // the TMAX codes the cap equals 30 plus 5 times PlusTimes; here that is 30 + 5 ×
                // 23 = 145.
                PlayerPrefs.SetInt (
                    "PlusTimes",
                    23
                );
                // The cap is set on the static and saved under TraineeMaxint, so the running value
                // and the stored value agree.
                manage_Trainee.TraineeMaxint = 145;
                PlayerPrefs.SetInt (
                    "TraineeMaxint",
                    145
                );
                // GetAllTrainee is called only after the new cap of 145 has been stored in both
                // places.
                GetAllTrainee ();
                // SceneManager.LoadScene with the current build index reloads the same scene. The
                // load completes after the current frame, so the statements after it and the rest
                // of btn_okey still run first.
                SceneManager.LoadScene (
                    SceneManager
                        .GetActiveScene ()
                        .buildIndex
                );
                // AllMaxP is set to 1 and handed to coupon_check_set after the reload request;
                // both run before the scene actually changes.
                AllMaxP = 1;
                coupon_check_set ();
            } else {
                // Second entry of AllMaxP: nothing is changed and only Notifi_3 is shown.
                Notifi_3 ();
            }
        }
        // This code has no guard field, so it can be redeemed any number of times. It rewrites the
        // same nine room level keys with 100 and shows Notifi_5, without calling btn_exit.
        if (
            Coupon_Number.text ==
            "IDSLHOAMEF"
        ) {
            PlayerPrefs.SetInt (
                "living_lv",
                100
            );
            PlayerPrefs.SetInt (
                "kitchen_lv",
                100
            );
            PlayerPrefs.SetInt (
                "bathroom_lv",
                100
            );
            PlayerPrefs.SetInt (
                "room1_lv",
                100
            );
            PlayerPrefs.SetInt (
                "room2_lv",
                100
            );
            PlayerPrefs.SetInt (
                "room3_lv",
                100
            );
            PlayerPrefs.SetInt (
                "room4_lv",
                100
            );
            PlayerPrefs.SetInt (
                "room5_lv",
                100
            );
            PlayerPrefs.SetInt (
                "home_lv",
                100
            );
            Notifi_5 ();
        }
        // One-time code guarded by geTAranK. GetA_Rank runs first, then btn_exit and Notifi_5, and
        // only after that is the flag set and passed to coupon_check_set.
        if (
            Coupon_Number.text ==
            "geTAranK"
        ) {
            if (
                geTAranK ==
                0
            ) {
                GetA_Rank ();
                btn_exit ();
                Notifi_5 ();
                geTAranK =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Same layout as the geTAranK branch, with GetB_Rank and the geTBranK guard field.
        if (
            Coupon_Number.text ==
            "geTBranK"
        ) {
            if (
                geTBranK ==
                0
            ) {
                GetB_Rank ();
                btn_exit ();
                Notifi_5 ();
                coupon_check_set (
                );
                geTBranK =
                    1;
            } else {
                Notifi_3 ();
            }
        }
        // Same layout again, with GetC_Rank and the geTCranK guard field.
        if (
            Coupon_Number.text ==
            "geTCranK"
        ) {
            if (
                geTCranK ==
                0
            ) {
                GetC_Rank ();
                btn_exit ();
                Notifi_5 ();
                geTCranK =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by GETTOPICEWG1 that unlocks a fixed set of 40 topic slots in
        // PlayerPrefs.
        if (
            Coupon_Number.text ==
            "GETTOPICEWG1"
        ) {
            if (
                GETTOPICEWG1 ==
                0
            ) {
                // concept_count is set to 40, the same bound the loop below uses, so the stored
                // count and the number of written slots agree.
                PlayerPrefs.SetInt (
                    "concept_count",
                    40
                );
                // For i from 0 to 39, Topic_i is set to 1 and TopicList_i to i, so list slot 7
                // refers to topic 7. Existing values for those keys are overwritten.
                for (
                    int i =
                        0;
                    i <
                    40;
                    i++
                ) {
                    PlayerPrefs.SetInt (
                        "Topic_" +
                        i,
                        1
                    );
                    PlayerPrefs.SetInt (
                        "TopicList_" +
                        i,
                        i
                    );
                }
                btn_exit ();
                Notifi_5 ();
                GETTOPICEWG1 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }

        // One-time code guarded by SpCouponWG. It sets fixed pet values and then runs the hair and
        // clothing check helpers over fixed index ranges.
        if (
            Coupon_Number.text ==
            "SpCouponWG"
        ) {
            if (
                SpCouponWG ==
                0
            ) {
                // cat_love and PetPoint_1 to PetPoint_6 get fixed values. These are absolute
                // assignments, so a larger stored value is lowered to the value given.
                PlayerPrefs.SetInt (
                    "cat_love",
                    100
                );
                PlayerPrefs.SetInt (
                    "PetPoint_1",
                    200
                );
                PlayerPrefs.SetInt (
                    "PetPoint_2",
                    300
                );
                PlayerPrefs.SetInt (
                    "PetPoint_3",
                    100
                );
                PlayerPrefs.SetInt (
                    "PetPoint_4",
                    1000
                );
                PlayerPrefs.SetInt (
                    "PetPoint_5",
                    2000
                );
                PlayerPrefs.SetInt (
                    "PetPoint_6",
                    3000
                );
                // PetPoint_9 gets 360000. It is the one value here that is also copied into a
                // static, Main_controll.PetPoint_9, by reading back the key just written.
                PlayerPrefs.SetInt (
                    "PetPoint_9",
                    360000
                );
                Main_controll.PetPoint_9 =
                    PlayerPrefs.GetInt (
                        "PetPoint_9",
                        0
                    );
                // For each index ij from 0 to 284, both ResultHair_N and ResultClo_N are set to ij
                // and the two no-argument helpers are called. kj is not used in the body, so each
                // index gets the same pair of calls five times, 285 × 5 = 1425 calls of each
                // helper.
                for (int ij = 0; ij < 285; ij++) {
                    for (int kj = 0; kj < 5; kj++) {
                        ResultHair_N  = ij;
                        ResultClo_N =ij;
                        CheckHair_ ();
                        
                        CheckClo_ ();
                    }
                }
                // Indices 0 to 15 on Sangin_Item_Box are each passed to CheckHair five times, 80
                // calls in all. TypeHair is set to true before every call.
                for (int iJ = 0; iJ < 16; iJ++) {
                    for (int ki = 0; ki < 5; ki++) {
                        Sangin_Item_Box.TypeHair = true;
                          Sangin_Item_Box.ResultHair_N  = iJ;
                        CheckHair ();
                    }
                }
    
                // Indices 0 to 8 are passed through ResultClo_N with TypeHair false, and CheckClo
                // is called five times for each, 45 calls in all.
                for (int ij = 0; ij <  9; ij++) {
                    for (int kj = 0; kj < 5; kj++) {
                        Sangin_Item_Box.TypeHair = false;
                        Sangin_Item_Box.ResultClo_N =ij;
                        CheckClo ();
                    }
                }
 
                // The flag is set only after all of the helper loops have finished.
                btn_exit ();
                Notifi_5 ();
                SpCouponWG = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Repeatable code with no guard field. It zeroes event_time and time_first_check_gem in
        // PlayerPrefs and restarts the event through start_2.
        if (
            Coupon_Number.text ==
            "gem_0"
        ) {
            PlayerPrefs.SetInt (
                "event_time",
                0
            );
            PlayerPrefs.SetInt (
                "time_first_check_gem",
                0
            );
            // Targets the instance spawned from the event_get_gem prefab, since Unity names
            // instantiated copies with a "(Clone)" suffix. GetComponent is chained on the Find
            // result, so that instance must be active in the scene.
            GameObject
                .Find ("event_get_gem(Clone)")
                .GetComponent <
                event_get_gem
                > ()
                .start_2 ();
            btn_exit ();
            Notifi_5 ();
        }
        // One-time code guarded by buff_auto_delet. It grants 500 to alone and clears the saved
        // BUFF_AUTO key.
        if (
            Coupon_Number.text ==
            "gem500a"
        ) {
            if (
                buff_auto_delet ==
                0
            ) {
                // The flag is set and passed to coupon_check_set before the grant, so it is
                // already recorded when the rest of the branch runs.
                buff_auto_delet =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    500;
                Money_controll.G_controll ();
                // Only the PlayerPrefs key is zeroed here; shop_controll.BUFF_AUTO is not assigned
                // in this branch.
                PlayerPrefs.SetInt (
                    "BUFF_AUTO",0
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Same layout as gem500a with the buff_speed_delet guard, clearing the saved BUFF_SPEED
        // key.
        if (
            Coupon_Number.text ==
            "gem500b"
        ) {
            if (
                buff_speed_delet ==
                0
            ) {
                buff_speed_delet =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    500;
                Money_controll.G_controll ();
                PlayerPrefs.SetInt (
                    "BUFF_SPEED",0
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Same layout with the buff_all_delet guard, but clearing all five saved buff keys:
        // BUFF_SPEED, BUFF_AUTO, BUFF_EXP, BUFF_PROFIT and BUFF_AD.
        if (
            Coupon_Number.text ==
            "gem500xcall"
        ) {
            if (
                buff_all_delet ==
                0
            ) {
                buff_all_delet =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    500;
                Money_controll.G_controll ();
                PlayerPrefs.SetInt (
                    "BUFF_SPEED",0
                );
                PlayerPrefs.SetInt (
                    "BUFF_AUTO",0
                );
                PlayerPrefs.SetInt (
                    "BUFF_EXP",0
                );
                PlayerPrefs.SetInt (
                    "BUFF_PROFIT",0
                );
                PlayerPrefs.SetInt (
                    "BUFF_AD",0
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Same layout with the buff_ads_delet guard, clearing only the saved BUFF_AD key.
        if (
            Coupon_Number.text ==
            "gem500xc"
        ) {
            if (
                buff_ads_delet ==
                0
            ) {
                buff_ads_delet =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    500;
                Money_controll.G_controll ();
                PlayerPrefs.SetInt (
                    "BUFF_AD",0
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time grant of 100 to alone, guarded by F100event; the guard field's name differs
        // from the typed text.
        if (
            Coupon_Number.text ==
            "F100eve"
        ) {
            if (
                F100event ==
                0
            ) {
                F100event =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    100;
                Money_controll.G_controll ();
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time grant of 1000 to alone, guarded by SHAP1000GEM.
        if (
            Coupon_Number.text ==
            "SHAP1000G"
        ) {
            if (
                SHAP1000GEM ==
                0
            ) {
                SHAP1000GEM =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    1000;
                Money_controll.G_controll ();
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time grant of 5000 to alone, guarded by RTEVENTGEM.
        if (
            Coupon_Number.text ==
            "RTEVENTG"
        ) {
            if (
                RTEVENTGEM ==
                0
            ) {
                RTEVENTGEM =
                    1;
                coupon_check_set (
                );
                Money_controll.alone +=
                    5000;
                Money_controll.G_controll ();
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by buff_body. It turns on BUFF_HP in both places the value is
        // kept, the shop_controll static and PlayerPrefs.
        if (
            Coupon_Number.text ==
            "BUFF101BODYA4"
        ) {
            if (
                buff_body ==
                0
            ) {
                buff_body =
                    1;
                coupon_check_set (
                );
                // The saved value is taken from the static just assigned, so both copies hold 1.
                shop_controll.BUFF_HP =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_HP",
                    shop_controll.BUFF_HP
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by buff_speed. It turns on BUFF_SPEED in shop_controll and
        // PlayerPrefs, then reruns the weekly event setup.
        if (
            Coupon_Number.text ==
            "BUFF102SPEEDBzx"
        ) {
            if (
                buff_speed ==
                0
            ) {
                buff_speed =
                    1;
                coupon_check_set (
                );
                shop_controll.BUFF_SPEED =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_SPEED",
                    shop_controll.BUFF_SPEED
                );
                btn_exit ();
                Notifi_5 ();
                // Calls Start on the week_event_controll component of Main_panel directly. Unity
                // calls Start once, when a component is first enabled; this explicit call runs it
                // again after the buff value has changed.
                GameObject
                    .Find ("Main_panel")
                    .GetComponent <
                    week_event_controll
                    > ()
                    .Start ();
            } else {
                Notifi_3 ();
            }
        }
        // Same layout as BUFF102, with the buff_auto guard and the BUFF_AUTO value, again followed
        // by a direct Start call on Main_panel's week_event_controll.
        if (
            Coupon_Number.text ==
            "BUFF103AUTOCz"
        ) {
            if (
                buff_auto ==
                0
            ) {
                buff_auto =
                    1;
                coupon_check_set (
                );
                shop_controll.BUFF_AUTO =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_AUTO",
                    shop_controll.BUFF_AUTO
                );
                btn_exit ();
                Notifi_5 ();
                GameObject
                    .Find ("Main_panel")
                    .GetComponent <
                    week_event_controll
                    > ()
                    .Start ();
            } else {
                Notifi_3 ();
            }
        }
        // Same layout with the buff_exp guard and BUFF_EXP. This branch does not call
        // week_event_controll.Start.
        if (
            Coupon_Number.text ==
            "BUFF104EXPDx"
        ) {
            if (
                buff_exp ==
                0
            ) {
                buff_exp =
                    1;
                coupon_check_set (
                );
                shop_controll.BUFF_EXP =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_EXP",
                    shop_controll.BUFF_EXP
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Same layout with the buff_income guard, setting BUFF_PROFIT, followed by a direct
        // week_event_controll.Start call.
        if (
            Coupon_Number.text ==
            "BUFF105INCOMEExcv"
        ) {
            if (
                buff_income ==
                0
            ) {
                buff_income =
                    1;
                coupon_check_set (
                );
                shop_controll.BUFF_PROFIT =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_PROFIT",
                    shop_controll.BUFF_PROFIT
                );
                btn_exit ();
                Notifi_5 ();
                GameObject
                    .Find ("Main_panel")
                    .GetComponent <
                    week_event_controll
                    > ()
                    .Start ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by buff_ads. It sets BUFF_AD and removes the banner ads through
        // PlugIn_controller before the flag is recorded.
        if (
            Coupon_Number.text ==
            "BUFF106ADSF1zxc"
        ) {
            if (
                buff_ads ==
                0
            ) {
                // The PlugInCONT object with a PlugIn_controller must exist, because GetComponent
                // is chained on the Find result.
                GameObject
                    .Find ("PlugInCONT")
                    .GetComponent <
                    PlugIn_controller
                    > ()
                    .Destroy_BannerAds ();
                buff_ads =
                    1;
                coupon_check_set (
                );
                shop_controll.BUFF_AD =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_AD",
                    shop_controll.BUFF_AD
                );
                btn_exit ();
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time bundle guarded by buff_pack_1. It sets three buffs at once, BUFF_PROFIT,
        // BUFF_AUTO and BUFF_SPEED, in both shop_controll and PlayerPrefs, and then reruns
        // week_event_controll.Start.
        if (
            Coupon_Number.text ==
            "BUFF107PACKG10zxc3"
        ) {
            if (
                buff_pack_1 ==
                0
            ) {
                buff_pack_1 =
                    1;
                coupon_check_set (
                );
                shop_controll.BUFF_PROFIT =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_PROFIT",
                    shop_controll.BUFF_PROFIT
                );
                shop_controll.BUFF_AUTO =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_AUTO",
                    shop_controll.BUFF_AUTO
                );
                shop_controll.BUFF_SPEED =
                    1;
                PlayerPrefs.SetInt (
                    "BUFF_SPEED",
                    shop_controll.BUFF_SPEED
                );
                btn_exit ();
                Notifi_5 ();
                GameObject
                    .Find ("Main_panel")
                    .GetComponent <
                    week_event_controll
                    > ()
                    .Start ();
            } else {
                Notifi_3 ();
            }
        }
        // Each LIV code adds a fixed amount to Money_controll.living once, under its own guard
        // field whose name differs from the typed text. This one adds 100000000000 (1e11) under
        // LIV51.
        if (
            Coupon_Number.text ==
            "LIV52xc3"
        ) {
            if (
                LIV51 ==
                0
            ) {
                Money_controll.living +=
                    100000000000;
                Money_controll.G_controll ();
                btn_exit ();
                LIV51 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 100000000000000 (1e14) to living once, guarded by LIV251.
        if (
            Coupon_Number.text ==
            "LIV25zxc12"
        ) {
            if (
                LIV251 ==
                0
            ) {
                Money_controll.living +=
                    100000000000000;
                Money_controll.G_controll ();
                btn_exit ();
                LIV251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 5000000000000000 (5e15) to living once, guarded by LIV2513.
        if (
            Coupon_Number.text ==
            "LIV25zxcdd12"
        ) {
            if (
                LIV2513 ==
                0
            ) {
                Money_controll.living +=
                    5000000000000000;
                Money_controll.G_controll ();
                btn_exit ();
                LIV2513 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 10000000000000000 (1e16) to living once, guarded by LIV1251.
        if (
            Coupon_Number.text ==
            "LIV12345cvb46"
        ) {
            if (
                LIV1251 ==
                0
            ) {
                Money_controll.living +=
                    10000000000000000;
                Money_controll.G_controll ();
                btn_exit ();
                LIV1251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 200000000000000000 (2e17) to living once, guarded by LIV12513.
        if (
            Coupon_Number.text ==
            "LIV12345cvbww46"
        ) {
            if (
                LIV12513 ==
                0
            ) {
                Money_controll.living +=
                    200000000000000000;
                Money_controll.G_controll ();
                btn_exit ();
                LIV12513 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 1000000000000000000 (1e18) to living once, guarded by LIV125130; AllMaxP adds the
        // same amount.
        if (
            Coupon_Number.text ==
            "LIV1ow5cvbww46"
        ) {
            if (
                LIV125130 ==
                0
            ) {
                Money_controll.living +=
                    1000000000000000000;
                Money_controll.G_controll ();
                btn_exit ();
                LIV125130 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // The PLIV codes add to Money_controll.idol instead of living. This one adds 10000,
        // guarded by PLIV5112.
        if (
            Coupon_Number.text ==
            "PLIV5112"
        ) {
            if (
                PLIV5112 ==
                0
            ) {
                Money_controll.idol +=
                    10000;
                Money_controll.G_controll ();
                btn_exit ();
                PLIV5112 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 100000 to idol once, guarded by PLIV251234.
        if (
            Coupon_Number.text ==
            "PLIV251234"
        ) {
            if (
                PLIV251234 ==
                0
            ) {
                Money_controll.idol +=
                    100000;
                Money_controll.G_controll ();
                btn_exit ();
                PLIV251234 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 1000000 to idol once, guarded by PLIV12513455.
        if (
            Coupon_Number.text ==
            "PLIV12513455"
        ) {
            if (
                PLIV12513455 ==
                0
            ) {
                Money_controll.idol +=
                    1000000;
                Money_controll.G_controll ();
                btn_exit ();
                PLIV12513455 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // The ALONE codes each add a fixed, increasing amount to Money_controll.alone once. This
        // one adds 100 under the ALONE51 guard.
        if (
            Coupon_Number.text ==
            "ALONE52zxc3"
        ) {
            if (
                ALONE51 ==
                0
            ) {
                Money_controll.alone +=
                    100;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE51 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 500 to alone once, guarded by ALONE251.
        if (
            Coupon_Number.text ==
            "ALONE25xcv12"
        ) {
            if (
                ALONE251 ==
                0
            ) {
                Money_controll.alone +=
                    500;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 1000 to alone once, guarded by ALONE1251.
        if (
            Coupon_Number.text ==
            "ALONE123454zxc6"
        ) {
            if (
                ALONE1251 ==
                0
            ) {
                Money_controll.alone +=
                    1000;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE1251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 5000 to alone once, guarded by ALONE7251.
        if (
            Coupon_Number.text ==
            "ALONE712xcv32"
        ) {
            if (
                ALONE7251 ==
                0
            ) {
                Money_controll.alone +=
                    5000;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE7251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 10000 to alone once, guarded by ALONE9251.
        if (
            Coupon_Number.text ==
            "ALONE234zxc92"
        ) {
            if (
                ALONE9251 ==
                0
            ) {
                Money_controll.alone +=
                    10000;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE9251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 20000 to alone once, guarded by ALONE19251.
        if (
            Coupon_Number.text ==
            "ALONE19xcv2345"
        ) {
            if (
                ALONE19251 ==
                0
            ) {
                Money_controll.alone +=
                    20000;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE19251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 30000 to alone once, guarded by ALONE75251.
        if (
            Coupon_Number.text ==
            "ALONE7zxc52"
        ) {
            if (
                ALONE75251 ==
                0
            ) {
                Money_controll.alone +=
                    30000;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE75251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // Adds 40000 to alone once, guarded by ALONE95251, the largest of the ALONE amounts.
        if (
            Coupon_Number.text ==
            "ALONE952xcv"
        ) {
            if (
                ALONE95251 ==
                0
            ) {
                Money_controll.alone +=
                    40000;
                Money_controll.G_controll ();
                btn_exit ();
                ALONE95251 =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // This code has no guard field, so each entry adds another 10000 to alone. It calls
        // btn_exit but shows no notification.
        if (
            Coupon_Number.text ==
            "gemgem6"
        ) {
            Money_controll.alone +=
                10000;
            Money_controll.G_controll ();
            btn_exit ();
        }
        // One-time code guarded by test_coupon. It adds 1e11 to living and confirms with
        // Main_controll.notifi_1 rather than Notifi_5.
        if (
            Coupon_Number.text ==
            "608factor"
        ) {
            if (
                test_coupon ==
                0
            ) {
                test_coupon =
                    1;
                coupon_check_set (
                );
                Money_controll.living +=
                    100000000000;
                Money_controll.G_controll ();
                btn_exit ();
                // This is the only branch here that confirms through Main_controll.notifi_1.
                Main_controll.notifi_1 ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by asDestroy. It replaces an Album_sell instance with a freshly
        // spawned PRODU_RESULT panel under Main_panel.
        if (
            Coupon_Number.text ==
            "asDestr"
        ) {
            if (
                asDestroy ==
                0
            ) {
                // Resources.Load returns the prefab asset itself, not a scene object. It is kept
                // in _child2 only so that its localScale can be copied to the instance below.
                Main_controll._child2 = (GameObject)(Resources
                        .Load(
                            "Prefab/PRODU_RESULT")
                    );
                // A second Load, passed to Instantiate, creates the scene copy. Resources.Load
                // returns null for a path it cannot find, and Instantiate throws for a null
                // original, so Prefab/PRODU_RESULT must exist in a Resources folder.
                Main_controll._child = (GameObject)(Instantiate (
                        Resources.Load(
                            "Prefab/PRODU_RESULT"
                        )
                    )
                );
                // SetParent without a second argument keeps the world position, rotation and scale
                // by adjusting the local values. The next two lines therefore reset the local
                // position and restore the prefab's own local scale.
                Main_controll
                    ._child
                    .transform
                    .SetParent (
                        GameObject
                            .Find (
                                "Main_panel")
                            .transform
                    );
                // A local position of (0,0,0) places the panel at its new parent's pivot.
                Main_controll._child.transform.localPosition = new Vector3(0,0,0);
                // _child2 holds the prefab asset, so its localScale is the prefab's own value,
                // replacing any scale adjustment that SetParent made to keep the world scale.
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

                // Destroy is deferred by Unity until after the current update loop, so the
                // Album_sell instance still exists while the rest of this branch runs.
                Destroy (
                    GameObject.Find (
                        "Album_sell(Clone)"
                    )
                );
                btn_exit ();
                Notifi_5 ();
                asDestroy =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Same sequence as asDestr, using the CONCERT_RESULT prefab and replacing a Concert_sell
        // instance, guarded by csDestroy.
        if (
            Coupon_Number.text ==
            "csDestr"
        ) {
            if (
                csDestroy ==
                0
            ) {
                Main_controll._child2 = (GameObject)(Resources
                        .Load(
                            "Prefab/CONCERT_RESULT")
                    );
                Main_controll._child = (GameObject)(Instantiate (
                        Resources.Load(
                            "Prefab/CONCERT_RESULT"
                        )
                    )
                );
                Main_controll
                    ._child
                    .transform
                    .SetParent (
                        GameObject
                            .Find (
                                "Main_panel")
                            .transform
                    );
                Main_controll._child.transform.localPosition = new Vector3(0,0,0);

                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                Destroy (
                    GameObject.Find (
                        "Concert_sell(Clone)"
                    )
                );
                // canvas_controll._info_check runs while Concert_sell is still present, since
                // Destroy only takes effect after the current update loop.
                canvas_controll._info_check ();
                btn_exit ();
                Notifi_5 ();
                csDestroy =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by sDestroy that only calls _chan on the event_time_quest object.
        // The flag is recorded before that call.
        if (
            Coupon_Number.text ==
            "sDestr"
        ) {
            if (
                sDestroy ==
                0
            ) {
                btn_exit ();
                Notifi_5 ();
                sDestroy =
                    1;
                coupon_check_set (
                );
                GameObject
                    .Find (
                        "event_time_quest")
                    .GetComponent <
                    event_time_quest
                    > ()
                    ._chan ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by checkintreset that zeroes Producing_controll.ProducingNow and
        // concert_notifi.concert_chcek_int.
        if (
            Coupon_Number.text ==
            "checkintres"
        ) {
            if (
                checkintreset ==
                0
            ) {
                Producing_controll.ProducingNow =
                    0;
                // concert_chcek_int is reset in memory only; just ProducingNow is written to
                // PlayerPrefs below.
                concert_notifi.concert_chcek_int =
                    0;
                PlayerPrefs.SetInt (
                    "ProducingNow",
                    Producing_controll.ProducingNow
                );
                btn_exit ();
                Notifi_5 ();
                checkintreset =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Second text for the same PRODU_RESULT replacement as asDestr, with its own guard
        // asDestroyAG, so each of the two texts can be used once independently.
        if (
            Coupon_Number.text ==
            "asDestroy"
        ) {
            if (
                asDestroyAG ==
                0
            ) {
                Main_controll._child2 = (GameObject)(Resources
                        .Load(
                            "Prefab/PRODU_RESULT")
                    );
                Main_controll._child = (GameObject)(Instantiate (
                        Resources.Load(
                            "Prefab/PRODU_RESULT"
                        )
                    )
                );
                Main_controll
                    ._child
                    .transform
                    .SetParent (
                        GameObject
                            .Find (
                                "Main_panel")
                            .transform
                    );
                Main_controll._child.transform.localPosition = new Vector3(0,0,0);

                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                Destroy (
                    GameObject.Find (
                        "Album_sell(Clone)"
                    )
                );
                btn_exit ();
                Notifi_5 ();
                asDestroyAG =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Second text for the CONCERT_RESULT replacement, guarded separately by csDestroyAG.
        if (
            Coupon_Number.text ==
            "csDestroy"
        ) {
            if (
                csDestroyAG ==
                0
            ) {
                Main_controll._child2 = (GameObject)(Resources
                        .Load(
                            "Prefab/CONCERT_RESULT")
                    );
                Main_controll._child = (GameObject)(Instantiate (
                        Resources.Load(
                            "Prefab/CONCERT_RESULT"
                        )
                    )
                );
                Main_controll
                    ._child
                    .transform
                    .SetParent (
                        GameObject
                            .Find (
                                "Main_panel")
                            .transform
                    );
                Main_controll._child.transform.localPosition = new Vector3(0,0,0);

                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                Destroy (
                    GameObject.Find (
                        "Concert_sell(Clone)"
                    )
                );
                canvas_controll._info_check ();
                btn_exit ();
                Notifi_5 ();
                csDestroyAG =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Second event_time_quest code, with its own guard sDestroyAG. It calls _chan_2 instead of
        // _chan, and does so before btn_exit and before the flag is set.
        if (
            Coupon_Number.text ==
            "sDestroy"
        ) {
            if (
                sDestroyAG ==
                0
            ) {
                GameObject
                    .Find (
                        "event_time_quest")
                    .GetComponent <
                    event_time_quest
                    > ()
                    ._chan_2 ();
                btn_exit ();
                Notifi_5 ();
                sDestroyAG =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Second text for the ProducingNow reset, guarded separately by checkintresetAG.
        if (
            Coupon_Number.text ==
            "checkintreset"
        ) {
            if (
                checkintresetAG ==
                0
            ) {
                Producing_controll.ProducingNow =
                    0;
                concert_notifi.concert_chcek_int =
                    0;
                PlayerPrefs.SetInt (
                    "ProducingNow",
                    Producing_controll.ProducingNow
                );
                btn_exit ();
                Notifi_5 ();
                checkintresetAG =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }




        // One-time code guarded by HPMAXRESET. It sets HP and maximum HP to 100 for each member
        // listed in each saved group, then reloads the scene.
        if (
            Coupon_Number.text ==
            "CHRMAX"
        ) {
            if (
                HPMAXRESET ==
                0
            ) {
                // k is read once from NumOfGroups, and a missing key gives the default 0, which
                // skips the loop entirely. Example: 2 groups with 3 and 4 members give 7 members
                // and 14 float writes.
                for (
                    int k =
                        PlayerPrefs.GetInt (
                            "NumOfGroups"
                        ),
                        g =
                            0;
                    g <
                    k;
                    g++
                ) {
                    // NumofIdols_g defaults to 0, so a group without a saved count contributes no
                    // members.
                    for (
                        int i =
                            PlayerPrefs.GetInt (
                                "NumofIdols_" +
                                g,
                                0
                            ),
                            j =
                                0;
                        j <
                        i;
                        j++
                    ) {
                        // The stored member string is used as the key suffix, so the HP keys
                        // belong to the member rather than to the slot; a member held in another
                        // slot keeps the same keys.
                        string IdolNum =
                            PlayerPrefs.GetString (
                                "Idol_Member_Numbers_" +
                                g +
                                "_" +
                                j
                            );
                        // Both keys are written as 100f, so current HP equals maximum HP after
                        // this code.
                        PlayerPrefs.SetFloat (
                            "Me_Idol_HP_" +
                            IdolNum,
                            100f
                        );
                        PlayerPrefs.SetFloat (
                            "Me_Idol_HPmax_" +
                            IdolNum,
                            100f
                        );
                    }
                }
                // The flag is recorded before the reload is requested, and both happen before the
                // scene actually reloads.
                btn_exit ();
                Notifi_5 ();
                HPMAXRESET =
                    1;
                coupon_check_set (
                );
                SceneManager.LoadScene (
                    SceneManager
                        .GetActiveScene ()
                        .buildIndex
                );
            } else {
                Notifi_3 ();
            }
        }
        // Repeatable code with no guard. It sets both NumOfGroups and Group_N_limit to 5, reloads
        // the scene and returns.
        if (
            Coupon_Number.text ==
            "MGARKOEUP5"
        ) {
            PlayerPrefs.SetInt (
                "NumOfGroups",
                5
            );
            PlayerPrefs.SetInt (
                "Group_N_limit",
                5
            );
            btn_exit ();
            Notifi_5 ();
            SceneManager.LoadScene (
                SceneManager
                    .GetActiveScene ()
                    .buildIndex
            );
            // The return skips every later comparison, including the Notifi_4 guard at the end.
            // The four MGARKOEUP codes below do the same with 4, 3, 2 and 1.
            return;
        }
        // Same as MGARKOEUP5, with a group count and limit of 4.
        if (
            Coupon_Number.text ==
            "MGARKOEUP4"
        ) {
            PlayerPrefs.SetInt (
                "NumOfGroups",
                4
            );
            PlayerPrefs.SetInt (
                "Group_N_limit",
                4
            );
            btn_exit ();
            Notifi_5 ();
            SceneManager.LoadScene (
                SceneManager
                    .GetActiveScene ()
                    .buildIndex
            );
            return;
        }
        // Same again, with a group count and limit of 3.
        if (
            Coupon_Number.text ==
            "MGARKOEUP3"
        ) {
            PlayerPrefs.SetInt (
                "NumOfGroups",
                3
            );
            PlayerPrefs.SetInt (
                "Group_N_limit",
                3
            );
            btn_exit ();
            Notifi_5 ();
            SceneManager.LoadScene (
                SceneManager
                    .GetActiveScene ()
                    .buildIndex
            );
            return;
        }
        // The plain MGARKOEUP text sets the group count and limit to 2.
        if (
            Coupon_Number.text ==
            "MGARKOEUP"
        ) {
            PlayerPrefs.SetInt (
                "NumOfGroups",
                2
            );
            PlayerPrefs.SetInt (
                "Group_N_limit",
                2
            );
            btn_exit ();
            Notifi_5 ();
            SceneManager.LoadScene (
                SceneManager
                    .GetActiveScene ()
                    .buildIndex
            );
            return;
        }
        // MGARKOEUP_ with a trailing underscore sets the group count and limit to 1.
        if (
            Coupon_Number.text ==
            "MGARKOEUP_"
        ) {
            PlayerPrefs.SetInt (
                "NumOfGroups",
                1
            );
            PlayerPrefs.SetInt (
                "Group_N_limit",
                1
            );
            btn_exit ();
            Notifi_5 ();
            SceneManager.LoadScene (
                SceneManager
                    .GetActiveScene ()
                    .buildIndex
            );
            return;
        }
        // The EXPULSIONGROUP codes pass a group index from 0 to 4 through the ExpulsionCouponN
        // field. They have no guard field and can be repeated.
        if (
            Coupon_Number.text ==
            "EXPULSIONGROUP0"
        ) {
            ExpulsionCouponN =
                0;
            // In each of these five branches, ExpulsionCouponN is assigned before the no-argument
            // Expulsion call.
            Expulsion ();
            btn_exit ();
            Notifi_5 ();
        }
        // Same as EXPULSIONGROUP0, with ExpulsionCouponN set to 1.
        if (
            Coupon_Number.text ==
            "EXPULSIONGROUP1"
        ) {
            ExpulsionCouponN =
                1;
            Expulsion ();
            btn_exit ();
            Notifi_5 ();
        }
        // Same as EXPULSIONGROUP0, with ExpulsionCouponN set to 2.
        if (
            Coupon_Number.text ==
            "EXPULSIONGROUP2"
        ) {
            ExpulsionCouponN =
                2;
            Expulsion ();
            btn_exit ();
            Notifi_5 ();
        }
        // Same as EXPULSIONGROUP0, with ExpulsionCouponN set to 3.
        if (
            Coupon_Number.text ==
            "EXPULSIONGROUP3"
        ) {
            ExpulsionCouponN =
                3;
            Expulsion ();
            btn_exit ();
            Notifi_5 ();
        }
        // Same as EXPULSIONGROUP0, with ExpulsionCouponN set to 4.
        if (
            Coupon_Number.text ==
            "EXPULSIONGROUP4"
        ) {
            ExpulsionCouponN =
                4;
            Expulsion ();
            btn_exit ();
            Notifi_5 ();
        }
        // Repeatable code that moves each filled group slot back into the trainee list, then
        // rebuilds a single group with one member "0" and a limit of 5.
        if (Coupon_Number.text == "SBEntertainment") {
            // The trainee count is reloaded from PlayerPrefs first, so moved members are appended
            // after the trainees already stored.
            manage_Trainee
                .NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            // The gender is read once, for IdolGroup.NowGroup_N, and given to each moved member
            // whichever group it came from. NowGroup_N is not refreshed from PlayerPrefs until
            // further down, so this uses its current in-memory value.
            string
                OfGroup_Sex =
                PlayerPrefs.GetString (
                    "Group_Gender_" +
                    IdolGroup.NowGroup_N
                );
            // Mathf.Max makes the loop scan at least groups 0 and 1: a stored NumOfGroups of 0 or
            // 1 gives 2 passes, while a stored 4 gives 4.
            for (
                int i = 0;
                i < Mathf.Max (2, PlayerPrefs.GetInt ("NumOfGroups", 0));
                i++
            ) {
                // NumofIdols_i is read with the PlayerPrefs default of 0, so a group without a
                // saved count is skipped.
                for (
                    int j =
                        PlayerPrefs.GetInt (
                            "NumofIdols_" +
                            i
                        ),
                        k =
                            0;
                    k <
                    j;
                    k++
                ) {
                    // get_BackTraineeNum is a field, not a local, and it is set before
                    // TakeOFFClothes is called for this member.
                    get_BackTraineeNum =
                        PlayerPrefs.GetString (
                            "Idol_Member_Numbers_" +
                            i +
                            "_" +
                            k
                        );
                    Debug.Log (
                        "get_BackTraineeNum" +
                        get_BackTraineeNum
                    );
                    // Slots whose stored member string has length 0 are skipped; only filled slots
                    // are moved.
                    if (
                        get_BackTraineeNum.Length >
                        0
                    ) {
                        TakeOFFClothes ();
                        // The member goes into the slot at the current count, and then the count
                        // increases. Example: with 5 trainees stored, this member goes to
                        // Trainee_Numbers_5 and Trainee_Sex_5, and the count becomes 6.
                        PlayerPrefs.SetString (
                            "Trainee_Numbers_" +
                            manage_Trainee.NumofTrainees,
                            get_BackTraineeNum
                        );
                        PlayerPrefs.SetString (
                            "Trainee_Sex_" +
                            manage_Trainee.NumofTrainees,
                            OfGroup_Sex
                        );
                        manage_Trainee
                            .NumofTrainees++;
                        // The count is saved after every move rather than once at the end.
                        PlayerPrefs.SetInt (
                            "NumofTrainees",
                            manage_Trainee.NumofTrainees
                        );
                        // Null is written into the group slot after its member has been copied
                        // out.
                        PlayerPrefs.SetString (
                            "Idol_Member_Numbers_" +
                            i +
                            "_" +
                            k,
                            null
                        );
                    }
                }
            }
            // After the scan the roster is reset to one group with a member limit of 5 and gender
            // "m".
            PlayerPrefs.SetInt (
                "NumOfGroups",
                1
            );
            PlayerPrefs.SetInt (
                "Group_N_limit",
                1
            );
            // Member slot 0_0 is set to "0" and the count to 1, so the rebuilt group holds exactly
            // that one member.
            PlayerPrefs.SetInt (
                "NumofIdols_0",
                1
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_0",
                5
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_0_0",
                "0"
            );
            PlayerPrefs.SetString (
                "Group_Gender_0",
                "m"
            );
            btn_exit ();
            Notifi_5 ();
        }
        // One-time code guarded by springWALTZ. It gives special hair 26 with a card and adds 150
        // event points.
        if (
            Coupon_Number.text ==
            "springWALTZ"
        ) {
            if (
                springWALTZ ==
                0
            ) {
                // TypeHair and ResultHair_N on Sangin_Item_Box are set before the no-argument
                // CheckHair call.
                Sangin_Item_Box.TypeHair = true;
                Sangin_Item_Box.ResultHair_N  = 26;

                CheckHair ();

                // InstantCard follows CheckHair; the other single-hair codes below use the same
                // order.
                InstantCard ();
                // The static event_x_mas.x_mas_point is refreshed from PlayerPrefs before the
                // addition, so the addition builds on the stored value, and a missing key reads as
                // 0. Example: a stored 40 becomes 190.
                event_x_mas.x_mas_point = PlayerPrefs.GetInt (
                    "x_mas_point"
                );
                event_x_mas.x_mas_point +=
                    150;
                PlayerPrefs.SetInt (
                    "x_mas_point",
                    event_x_mas.x_mas_point
                );
                // An active cash_sell_itempackage_2 instance is required, because GetComponent is
                // chained on the Find result.
                GameObject
                    .Find ("cash_sell_itempackage_2(Clone)")
                    .GetComponent <
                    cash_sell_itempakage_2
                    > ()
                    .x_mas_point_renew ();
                btn_exit ();
                Notifi_5 ();
                springWALTZ =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
// One-time code guarded by FONDUEMARKET. It adds 100 to alone and runs two contest item sets, one
// for each gender value.
if (
            Coupon_Number.text ==
            "FONDUEMARKET"
        ) {
            if (
                FONDUEMARKET ==
                0
            ) {
                Money_controll.alone +=
                    100;
                Money_controll.G_controll ();
                // SelectGenderItem is set to 0 before CONTEST_G_1 and to 1 before CONTEST_G_2, the
                // same values that the CONTESTG1 and CONTESTG2 codes use.
                SelectGenderItem =
                    0;
                CONTEST_G_1();
                
                SelectGenderItem =
                    1;
                CONTEST_G_2();

                btn_exit ();
                Notifi_5 ();
                FONDUEMARKET =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // The COMLV codes are repeatable. Each sets the company level to a fixed value with
        // experience 0 and calls neither btn_exit nor Notifi_5; this one sets 10.
        if (
            Coupon_Number.text ==
            "COMLV1ass0"
        ) {
            // The level is assigned directly, not added to, so a higher current level is lowered.
            Company_controll.Company_Lv = 10;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 20 with experience 0.
        if (
            Coupon_Number.text ==
            "COMLV2dfg0"
        ) {
            Company_controll.Company_Lv = 20;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 30 with experience 0.
        if (
            Coupon_Number.text ==
            "COMLV3as0"
        ) {
            Company_controll.Company_Lv = 30;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 40 with experience 0.
        if (
            Coupon_Number.text ==
            "COMLV4qw0"
        ) {
            Company_controll.Company_Lv = 40;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 50 with experience 0.
        if (
            Coupon_Number.text ==
            "COMLVsdf50"
        ) {
            Company_controll.Company_Lv = 50;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 60 with experience 0.
        if (
            Coupon_Number.text ==
            "COMLVasd60"
        ) {
            Company_controll.Company_Lv = 60;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 70 with experience 0.
        if (
            Coupon_Number.text ==
            "COMLV7fg0"
        ) {
            Company_controll.Company_Lv = 70;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
        }
        // Sets the company level to 9 and also sets AkYukDaeApear_i to 1 for each group index.
        if (
            Coupon_Number.text ==
            "COMLVsdf9"
        ) {
            Company_controll.Company_Lv = 9;
            Company_controll.Company_Exp = 0;
            PlayerPrefs.SetFloat (
                "Company_Exp",
                Company_controll.Company_Exp
            );
            PlayerPrefs.SetInt (
                "Company_Lv",
                Company_controll.Company_Lv
            );
            GameObject
                .Find ("INFO")
                .GetComponent <Company_controll> ()
                .SetText ();
            // The loop bound is the static manage_company.NumOfGroups, not the saved NumOfGroups
            // key, so the number of keys written depends on what that static holds when the code
            // is entered.
            for (
                int i =
                    0;
                i <
                manage_company.NumOfGroups;
                i++
            ) {
                PlayerPrefs.SetInt (
                    "AkYukDaeApear_" +
                    i,
                    1
                );
                // date_controll.AkYukDaeApear is a single static, so after the loop it holds the
                // value read for the last index. With zero groups it is left unchanged.
                date_controll.AkYukDaeApear = PlayerPrefs.GetInt ("AkYukDaeApear_" + i);
            }
        }
        // One-time code guarded by NewItemPackage that runs GetItemPackage.
        if (
            Coupon_Number.text ==
            "NIETWasdasgEMPA"
        ) {
            if (
                NewItemPackage ==
                0
            ) {
                // GetComponent is called on this object rather than through Find, so
                // cash_sell_itempackage must be attached to the same GameObject as this component.
                GetComponent <cash_sell_itempackage> ()
                    .GetItemPackage ();
                btn_exit ();
                Notifi_5 ();
                NewItemPackage =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by PMLOUNSEY.
        if (
            Coupon_Number.text ==
            "PMLOUNS"
        ) {
            if (
                PMLOUNSEY ==
                0
            ) {
                // Living is assigned rather than added to, so the balance becomes exactly
                // 100000000 whether it was larger or smaller before.
                Money_controll.living =
                    100000000;
                Money_controll.G_controll ();
                btn_exit ();
                Notifi_5 ();
                PMLOUNSEY =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by GSSETSIX that adds six fixed results, numbers 140 to 145.
        if (
            Coupon_Number.text ==
            "GSSsdasdETSIXaw"
        ) {
            // The trainee count is refreshed from PlayerPrefs before it is compared with the
            // static cap TraineeMaxint.
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            // The capacity test comes before the guard, so a full roster shows CannotCasting even
            // when the code was already used. The test is made once, before all six results are
            // added.
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    GSSETSIX ==
                    0
                ) {
                    // i from 0 to 5 gives numbers 140 to 145 at rank ss; 143, 144 and 145 are
                    // marked "f" and 140, 141 and 142 are marked "m".
                    for (
                        int i =
                            0;
                        i <
                        6;
                        i++
                    ) {
                        // Each result is handed over through static fields on gacha_controll,
                        // which are set before every no-argument CheckResult call.
                        gacha_controll.Result_Numbers_i =
                            140 +
                            i;
                        gacha_controll.Result_Rank =
                            "ss";
                        if (
                            gacha_controll.Result_Numbers_i >=
                            143
                        ) {
                            gacha_controll.Result_Sex =
                                "f";
                        } else {
                            gacha_controll.Result_Sex =
                                "m";
                        }
                        CheckResult ();
                    }
                    btn_exit ();
                    Notifi_5 ();
                    GSSETSIX =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // One-time code guarded by HOJUN_7 that adds number 142, rank ss, sex "m", seven times.
        // There is no capacity test in this branch.
        if (
            Coupon_Number.text ==
            "HOasdssdfdJUN"
        ) {
            if (
                HOJUN_7 ==
                0
            ) {
                for (
                    int i =
                        0;
                    i <
                    7;
                    i++
                ) {
                    gacha_controll.Result_Rank =
                        "ss";
                    gacha_controll.Result_Numbers_i =
                        142;
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                btn_exit ();
                Notifi_5 ();
                HOJUN_7 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time random ss result guarded by GSSETRSsS3, behind the same capacity test.
        if (
            Coupon_Number.text ==
            "GSSsdfETcvbRSs"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    GSSETRSsS3 ==
                    0
                ) {
                    // The int overload of UnityEngine.Random.Range excludes its upper bound, so
                    // the number is 140 to 145. With the split at 143 below, three of the six
                    // possible values are "f".
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            140,
                            146
                        );
                    gacha_controll.Result_Rank =
                        "ss";
                    // The split matches the six-result branch above, so a roll of 142 is "m" and a
                    // roll of 143 is "f".
                    if (
                        gacha_controll.Result_Numbers_i >=
                        143
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    // SetResultCard follows CheckResult. This branch calls btn_exit but no
                    // Notifi_5.
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    GSSETRSsS3 =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // One-time random s result guarded by GSSETRSsS.
        if (
            Coupon_Number.text ==
            "GSSasdEcvbTRS"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    GSSETRSsS ==
                    0
                ) {
                    // Range(130, 140) gives 130 to 139, and 135 to 139 are "f", five of the ten
                    // values.
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            130,
                            140
                        );
                    gacha_controll.Result_Rank =
                        "s";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        135
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    GSSETRSsS =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // One-time s result guarded by GSSETRSsSPP, with a fixed number in place of a roll.
        if (
            Coupon_Number.text ==
            "GSSETRSdcvbfgsS"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    GSSETRSsSPP ==
                    0
                ) {
                    // 133 falls below the 135 split, so this result is always "m".
                    gacha_controll.Result_Numbers_i =
                        133;
                    gacha_controll.Result_Rank =
                        "s";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        135
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    GSSETRSsSPP =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // One-time random a result guarded by GSSETRA.
        if (
            Coupon_Number.text ==
            "GSSEcvbT"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    GSSETRA ==
                    0
                ) {
                    // Range(110, 130) gives 110 to 129, with 120 to 129 marked "f".
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            110,
                            130
                        );
                    gacha_controll.Result_Rank =
                        "a";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        120
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    GSSETRA =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // One-time random b result guarded by GSSETRBA.
        if (
            Coupon_Number.text ==
            "GSSEcvbTR"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    GSSETRBA ==
                    0
                ) {
                    // Range(90, 110) gives 90 to 109, with 100 to 109 marked "f".
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            90,
                            110
                        );
                    gacha_controll.Result_Rank =
                        "b";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        100
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    GSSETRBA =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // The TMAX codes are repeatable and set PlusTimes and the trainee cap together. Each pair
        // keeps cap = 30 + 5 × PlusTimes, so PlusTimes 0 gives 30.
        if (
            Coupon_Number.text ==
            "TMAXA30"
        ) {
            PlayerPrefs.SetInt (
                "PlusTimes",
                0
            );
            // The cap is set on the static and in PlayerPrefs, so later capacity tests in this
            // method already use the new value.
            manage_Trainee.TraineeMaxint = 30;
            PlayerPrefs.SetInt (
                "TraineeMaxint",
                30
            );
            btn_exit ();
            Notifi_5 ();
        }
        // PlusTimes 4 gives 30 + 20 = 50.
        if (
            Coupon_Number.text ==
            "TMAXB50"
        ) {
            PlayerPrefs.SetInt (
                "PlusTimes",
                4
            );
            manage_Trainee.TraineeMaxint = 50;
            PlayerPrefs.SetInt (
                "TraineeMaxint",
                50
            );
            btn_exit ();
            Notifi_5 ();
        }
        // PlusTimes 8 gives 30 + 40 = 70.
        if (
            Coupon_Number.text ==
            "TMAXC70"
        ) {
            PlayerPrefs.SetInt (
                "PlusTimes",
                8
            );
            manage_Trainee.TraineeMaxint = 70;
            PlayerPrefs.SetInt (
                "TraineeMaxint",
                70
            );
            btn_exit ();
            Notifi_5 ();
        }
        // PlusTimes 12 gives 30 + 60 = 90.
        if (
            Coupon_Number.text ==
            "TMAXD90"
        ) {
            PlayerPrefs.SetInt (
                "PlusTimes",
                12
            );
            manage_Trainee.TraineeMaxint = 90;
            PlayerPrefs.SetInt (
                "TraineeMaxint",
                90
            );
            btn_exit ();
            Notifi_5 ();
        }
        // PlusTimes 18 gives 30 + 90 = 120.
        if (
            Coupon_Number.text ==
            "TMAXE120"
        ) {
            PlayerPrefs.SetInt (
                "PlusTimes",
                18
            );
            manage_Trainee.TraineeMaxint = 120;
            PlayerPrefs.SetInt (
                "TraineeMaxint",
                120
            );
            btn_exit ();
            Notifi_5 ();
        }
        // PlusTimes 23 gives 30 + 115 = 145, the same pair that AllMaxP writes.
        if (
            Coupon_Number.text ==
            "TMAXF145"
        ) {
            PlayerPrefs.SetInt (
                "PlusTimes",
                23
            );
            manage_Trainee.TraineeMaxint = 145;
            PlayerPrefs.SetInt (
                "TraineeMaxint",
                145
            );
            btn_exit ();
            Notifi_5 ();
        }
        // One-time roster fill guarded by aa: 147 CheckResult calls in all, with no capacity test.
        if (Coupon_Number.text == "GETIDOL") {
            if (aa == 0) {
                // Seven s results, numbers 130 to 136; 135 and 136 are "f" and the rest are "m".
                for (
                    int i =
                        0;
                    i <
                    7;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        130 +
                        i;
                    gacha_controll.Result_Rank =
                        "s";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        135
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                }
                // Five loops add ten a-rank "m" copies each of 110, 111, 112, 113 and 115, 50
                // results in all.
                for (
                    int i =
                        0;
                    i <
                    10;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        110;
                    gacha_controll.Result_Rank =
                        "a";
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                for (
                    int i =
                        0;
                    i <
                    10;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        111;
                    gacha_controll.Result_Rank =
                        "a";
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                for (
                    int i =
                        0;
                    i <
                    10;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        112;
                    gacha_controll.Result_Rank =
                        "a";
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                for (
                    int i =
                        0;
                    i <
                    10;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        113;
                    gacha_controll.Result_Rank =
                        "a";
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                for (
                    int i =
                        0;
                    i <
                    10;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        115;
                    gacha_controll.Result_Rank =
                        "a";
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                // Ten a-rank "f" copies of 127.
                for (
                    int i =
                        0;
                    i <
                    10;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        127;
                    gacha_controll.Result_Rank =
                        "a";
                    gacha_controll.Result_Sex =
                        "f";
                    CheckResult ();
                }
                // Forty b-rank "m" copies of 97 and, in the next loop, forty "f" copies of 108, so
                // 7 + 50 + 10 + 80 = 147 results in all.
                for (
                    int i =
                        0;
                    i <
                    40;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        97;
                    gacha_controll.Result_Rank =
                        "b";
                    gacha_controll.Result_Sex =
                        "m";
                    CheckResult ();
                }
                for (
                    int i =
                        0;
                    i <
                    40;
                    i++
                ) {
                    gacha_controll.Result_Numbers_i =
                        108;
                    gacha_controll.Result_Rank =
                        "b";
                    gacha_controll.Result_Sex =
                        "f";
                    CheckResult ();
                }
                // The guard is set only after all 147 results have been added.
                aa = 1;
                coupon_check_set (
                );
                Notifi_5 ();
                btn_exit ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by CONGRATSDD that gives special hair 10 with a card. It shows no
        // notification.
        if (
            Coupon_Number.text ==
            "CONGRATSDD"
        ) {
            if (
                CONGRATSDD ==
                0
            ) {
                Sangin_Item_Box.TypeHair = true;
                Sangin_Item_Box.ResultHair_N  = 10;

                CheckHair ();

                InstantCard ();
                btn_exit ();
                CONGRATSDD =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Guarded by CONGRATSDD0; it gives special hair 13 with a card and shows no notification.
        if (
            Coupon_Number.text ==
            "CONGRATSDD10"
        ) {
            if (
                CONGRATSDD0 ==
                0
            ) {
                 Sangin_Item_Box.TypeHair = true;
                  Sangin_Item_Box.ResultHair_N  = 13;

                CheckHair ();

                InstantCard ();
                btn_exit ();
                CONGRATSDD0 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Guarded by NorvenoHead; it gives special hair 16 with a card.
        if (
            Coupon_Number.text ==
            "HATBANHEAD"
        ) {
            if (
                NorvenoHead ==
                0
            ) {
                Sangin_Item_Box.TypeHair = true;
                  Sangin_Item_Box.ResultHair_N  = 16;

                CheckHair ();
                InstantCard ();
                btn_exit ();
                NorvenoHead =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Guarded by THANKTARA; it gives special hair 12 with a card.
        if (
            Coupon_Number.text ==
            "THANKTARA"
        ) {
            if (
                THANKTARA ==
                0
            ) {
                Sangin_Item_Box.TypeHair = true;
                Sangin_Item_Box.ResultHair_N  = 12;

                CheckHair ();
                InstantCard ();
                btn_exit ();
                THANKTARA =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Guarded by thankyousomuch; it gives special hair 21 with a card.
        if (
            Coupon_Number.text ==
            "thankyousomuch"
        ) {
            if (
                thankyousomuch ==
                0
            ) {
                Sangin_Item_Box.TypeHair = true;
                Sangin_Item_Box.ResultHair_N  = 21;

                CheckHair ();
                InstantCard ();
                btn_exit ();
                thankyousomuch =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by FIXITEM that runs SetItemsData.
        if (
            Coupon_Number.text ==
            "FIXITEM"
        ) {
            if (
                FIXITEM ==
                0
            ) {
                SetItemsData ();
                btn_exit ();
                FIXITEM =
                    1;
                coupon_check_set (
                );
                Notifi_5 ();
            } else {
                Notifi_3 ();
            }
        }
        // IdolGroup.NowGroup_N is refreshed here from PlayerPrefs, default 0, so the MEMBER,
        // MemeberL10, RESETRM and GroupGender branches below work on the saved current group.
        // Branches above this line saw the value from before this read.
        IdolGroup.NowGroup_N = PlayerPrefs.GetInt (
            "NowGroup_N",
            0
        );
        // The MEMBER codes are repeatable. MEMBER3 sets the current group's member count and limit
        // to 3 and writes null into slots 3 to 9.
        if (Coupon_Number.text == "MEMBER3") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                3
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                3
            );
            // Slots from the new count up to 9 are written with null; slots below the count are
            // left as they are.
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                3,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                4,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                5,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                6,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                7,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                8,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER4: count and limit 4, with slots 4 to 9 written with null.
        if (Coupon_Number.text == "MEMBER4") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                4
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                4
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                4,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                5,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                6,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                7,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                8,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER5: count and limit 5, with slots 5 to 9 written with null.
        if (Coupon_Number.text == "MEMBER5") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                5
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                5
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                5,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                6,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                7,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                8,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER6: count and limit 6, with slots 6 to 9 written with null.
        if (Coupon_Number.text == "MEMBER6") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                6
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                6
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                6,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                7,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                8,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER7: count and limit 7, with slots 7 to 9 written with null.
        if (Coupon_Number.text == "MEMBER7") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                7
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                7
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                7,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                8,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER8: count and limit 8, with slots 8 and 9 written with null.
        if (Coupon_Number.text == "MEMBER8") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                8
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                8
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                8,
                null
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER9: count and limit 9, with only slot 9 written with null.
        if (Coupon_Number.text == "MEMBER9") {
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                9
            );
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                9
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                9,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // MEMBER10 sets the limit and count to 10 and writes null into slot index 10.
        if (Coupon_Number.text == "MEMBER10") {
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                10
            );
            PlayerPrefs.SetInt (
                "NumofIdols_" +
                IdolGroup.NowGroup_N,
                10
            );
            PlayerPrefs.SetString (
                "Idol_Member_Numbers_" +
                IdolGroup.NowGroup_N +
                "_" +
                10,
                null
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Repeatable code that sets the saved SavedNumof_Hair counter to 236.
        if (
            Coupon_Number.text ==
            "NEWHAIRERROR"
        ) {
            PlayerPrefs.SetInt (
                "SavedNumof_Hair",
                236
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Repeatable code that sets SavedNumof_Clo to 236.
        if (
            Coupon_Number.text ==
            "NEWCLOERROR"
        ) {
            PlayerPrefs.SetInt (
                "SavedNumof_Clo",
                236
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Repeatable code that sets SavedNumof_SpHair to 10.
        if (
            Coupon_Number.text ==
            "NEWSPHAIRERROR"
        ) {
            PlayerPrefs.SetInt (
                "SavedNumof_SpHair",
                10
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Repeatable code that sets SavedNumof_SpClo to 10.
        if (
            Coupon_Number.text ==
            "NEWSPCLOERROR"
        ) {
            PlayerPrefs.SetInt (
                "SavedNumof_SpClo",
                10
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Sets SavedNumof_SpHair back to 0.
        if (
            Coupon_Number.text ==
            "NEWSPHAIRERRORRESET"
        ) {
            PlayerPrefs.SetInt (
                "SavedNumof_SpHair",
                0
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Sets SavedNumof_SpClo back to 0.
        if (
            Coupon_Number.text ==
            "NEWSPCLOERRORRESET"
        ) {
            PlayerPrefs.SetInt (
                "SavedNumof_SpClo",
                0
            );
            btn_exit ();
            coupon_check_set ();
            Notifi_5 ();
        }
        // Builds a text listing of the saved CastedNumer entries in CastingList and shows it
        // through notification 39.
        if (
            Coupon_Number.text ==
            "GETCASTINGNUM"
        ) {
            int
                numofCasting =
                PlayerPrefs.GetInt (
                    "numofCasting",
                    0
                );
            // CastingList starts as null. C# string concatenation treats null as empty, so the
            // first entry needs no special case.
            CastingList = null;
            Debug.Log (numofCasting);
            // With numofCasting 0 the loop does not run and CastingList stays null.
            for (
                int i =
                    0;
                i <
                numofCasting;
                i++
            ) {
                // Each entry is followed by "/", so numofCasting 3 with stored values x, y and z
                // gives "x/y/z/".
                CastingList =
                    CastingList +
                    PlayerPrefs.GetString (
                        "CastedNumer" +
                        i
                    ) +
                    "/";
                // A line break is added after the entries at index 10, 20 and so on, so the first
                // line holds 11 entries and later lines hold 10 each.
                if (
                    i >
                    0 &&
                    i %
                    10 ==
                    0
                ) {
                    CastingList =
                        CastingList +
                        "\n";
                }
            }
            btn_exit ();
            coupon_check_set ();
            // notifi_N selects the notification before Notifi_ is called; GETDATAINFO uses the
            // same number, 39.
            notification_controll.notifi_N =
                39;
            Notifi_ ();
        }
        // Builds one text line per saved group in CastingList, giving group index, member count,
        // member limit and the member strings, and shows it through notification 39.
        if (
            Coupon_Number.text ==
            "GETDATAINFO"
        ) {
	    int
		 NumOfGroups =
		 PlayerPrefs.GetInt (
			 "NumOfGroups",
			 0
		 );
            CastingList = null;
            // Groups are read up to the saved NumOfGroups, default 0, which leaves CastingList
            // null.
            for (
                int i =
                    0;
                i <
                NumOfGroups;
                i++
            ) {
		        int NumofIdols =
			    PlayerPrefs.GetInt (
				    "NumofIdols_" + i
			    );

		        int Memeber_N_limit =
					PlayerPrefs.GetInt (
						"Memeber_N_limit_" + i
					);
            	// Idol_Number_st is reset for each group, so each line lists only that group's
            	// members.
            	Idol_Number_st = null;
		for (
			 int j =
			     0;
			 j <
			     NumofIdols;
			 j++
		 ) {

		    string
				 IdolNum =
				 PlayerPrefs.GetString (
					 "Idol_Member_Numbers_" +
					     i +
					     "_" +
					     j );
		    // Each member string is followed by a comma, including the last one.
		    Idol_Number_st =
					 Idol_Number_st + IdolNum +  "," ;


		}

                // Example: group 0 with two members "3" and "7" and a limit of 5 produces the line
                // "0/2/5/3,7,".
                CastingList =
                    CastingList +
		    i + "/" + NumofIdols + "/" + Memeber_N_limit + "/" +
		(Idol_Number_st) +
		    "\n"
		   ;

            }
            btn_exit ();
            coupon_check_set ();
            notification_controll.notifi_N =
                39;
            Notifi_ ();
        }
        // Repeatable code that sets up_step to 4 in PlayerPrefs.
        if (
            Coupon_Number.text ==
            "SAWOKCOM"
        ) {
            PlayerPrefs.SetInt (
                "up_step",
                4
            );
            btn_exit ();

            Notifi_5 ();
        }
        // Repeatable code that sets up_step_art to 2 in PlayerPrefs.
        if (
            Coupon_Number.text ==
            "ARTCOM"
        ) {
            PlayerPrefs.SetInt (
                "up_step_art",
                2
            );
            btn_exit ();

            Notifi_5 ();
        }
        
        // Raises only the member limit of the current group to 10. Unlike MEMBER10, it leaves the
        // member count unchanged.
        if (
            Coupon_Number.text ==
            "MemeberL10"
        ) {
            PlayerPrefs.SetInt (
                "Memeber_N_limit_" +
                IdolGroup.NowGroup_N,
                10
            );
            btn_exit ();

            Notifi_5 ();
        }
        // Repeatable code that writes 1000 into ten RoomMate keys of the current group.
        if (
            Coupon_Number.text ==
            "RESETRM"
        ) {
            for (
                int i =
                    2;
                i <
                7;
                i++
            ) {
                for (
                    int j =
                        0;
                    j <
                    2;
                    j++
                ) {
                    // i from 2 to 6 and j from 0 to 1 give ten keys. The group and room numbers
                    // are joined without a separator, so group 0 gives RoomMate02_0 to
                    // RoomMate06_1, and group 1, room 2 gives RoomMate12_0.
                    PlayerPrefs.SetInt (
                        "RoomMate" +
                        IdolGroup.NowGroup_N +
                        (i) +
                        "_" +
                        j,
                        1000
                    );
                }
            }
            // A Unity object tests as false when it is missing, so the thumbnail refresh runs only
            // when an IDOLHOME instance is in the scene.
            if (
                GameObject.Find (
                    "IDOLHOME(Clone)"
                )
            ) {
                GameObject
                    .Find (
                        "IDOLHOME(Clone)")
                    .GetComponent <
                    IDOLHOME
                    > ()
                    .SetRoomMateThumnails_1 ();
            }
            btn_exit ();

            Notifi_5 ();
        }
        // Repeatable code that runs RESET_support.
        if (
            Coupon_Number.text ==
            "ResetSupport"
        ) {
            RESET_support ();

            btn_exit ();

            Notifi_5 ();
        }
        // The FHIT and MHIT codes each give one hair and one clothing item, once. SelectGenderItem
        // and both indices are set before CheckHair_ and CheckClo_; this one uses gender value 0
        // and index 251 under the f_0 guard.
        if (
            Coupon_Number.text ==
            "FHIT0EMes"
        ) {
            if (
                f_0 ==
                0
            ) {
                SelectGenderItem =
                    0;
                ResultHair_N = 251;
                ResultClo_N =251;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_0 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 252, guarded by f_1.
        if (
            Coupon_Number.text ==
            "FHIT10EMssdfes"
        ) {
            if (
                f_1 ==
                0
            ) {
                SelectGenderItem =
                    0;
                ResultHair_N =252;
                ResultClo_N = 252;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_1 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 253, guarded by f_2.
        if (
            Coupon_Number.text ==
            "FHIT102EMdfes"
        ) {
            if (
                f_2 ==
                0
            ) {
                SelectGenderItem =
                    0;
                  ResultHair_N =253;
                  ResultClo_N =253;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_2 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 254, guarded by f_3.
        if (
            Coupon_Number.text ==
            "FHIT13EMdfwes"
        ) {
            if (
                f_3 ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N = 254;
                   ResultClo_N =254;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_3 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 255, guarded by f_4.
        if (
            Coupon_Number.text ==
            "FHIT104EMeweefs"
        ) {
            if (
                f_4 ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N  = 255;
                   ResultClo_N = 255;
                CheckHair_ ();
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                f_4 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 231, guarded by f_5.
        if (
            Coupon_Number.text ==
            "FHIT105EMesqqq"
        ) {
            if (
                f_5 ==
                0
            ) {
                SelectGenderItem =
                    0;
                  ResultHair_N  = 231;
                  ResultClo_N = 231;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_5 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 232, guarded by f_6.
        if (
            Coupon_Number.text ==
            "FHIT106EMqwees"
        ) {
            if (
                f_6 ==
                0
            ) {
                SelectGenderItem =
                    0;
               ResultHair_N = 232;
               ResultClo_N =232;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_6 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 233, guarded by f_7.
        if (
            Coupon_Number.text ==
            "FHIT107EMesvds"
        ) {
            if (
                f_7 ==
                0
            ) {
                SelectGenderItem =
                    0;
                  ResultHair_N =233;
                  ResultClo_N =233;
                CheckHair_ ();
                CheckClo_ ();
                btn_exit ();

                Notifi_5 ();
                f_7 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 234, guarded by f_8.
        if (
            Coupon_Number.text ==
            "FHIT108fEMes"
        ) {
            if (
                f_8 ==
                0
            ) {
                SelectGenderItem =
                    0;
                  ResultHair_N  = 234;
                  ResultClo_N = 234;
                CheckHair_ ();
                CheckClo_ ();
                btn_exit ();

                Notifi_5 ();
                f_8 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 0, hair and clothing 235, guarded by f_9.
        if (
            Coupon_Number.text ==
            "FHIT109EMeqewgs"
        ) {
            if (
                f_9 ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N = 235;
                   ResultClo_N =235;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_9 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 1, hair and clothing 246, guarded by m_0.
        if (
            Coupon_Number.text ==
            "MHIT0EMewefms"
        ) {
            if (
                m_0 ==
                0
            ) {
                SelectGenderItem =
                    1;
                    ResultHair_N =246;
                    ResultClo_N =246;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_0 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 1, hair and clothing 247, guarded by m_1.
        if (
            Coupon_Number.text ==
            "MHIT10EMejtys"
        ) {
            if (
                m_1 ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N  = 247;
                   ResultClo_N = 247;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_1 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Gender value 1, hair and clothing 248, guarded by m_2.
        if (
            Coupon_Number.text ==
            "MHIT102EMehjs"
        ) {
            if (
                m_2 ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 248;
                   ResultClo_N = 248;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_2 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Gender value 1, hair and clothing 249, guarded by m_3.
        if (
            Coupon_Number.text ==
            "MHIT103EMexxs"
        ) {
            if (
                m_3 ==
                0
            ) {
                SelectGenderItem =
                    1;
                    ResultHair_N = 249;
                    ResultClo_N = 249;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_3 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Gender value 1, hair and clothing 250, guarded by m_4.
        if (
            Coupon_Number.text ==
            "MHIT104EMehcs"
        ) {
            if (
                m_4 ==
                0
            ) {
                SelectGenderItem =
                    1;
                    ResultHair_N =250;
                    ResultClo_N = 250;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_4 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Gender value 1, hair and clothing 226, guarded by m_5.
        if (
            Coupon_Number.text ==
            "MHIT105EMesps"
        ) {
            if (
                m_5 ==
                0
            ) {
                SelectGenderItem =
                    1;
                  ResultHair_N =226;
                  ResultClo_N = 226;
                CheckHair_ ();
                CheckClo_ ();
btn_exit ();

                Notifi_5 ();
                m_5 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair 227 with clothing 229, guarded by m_6; in this branch and the next two the hair and
        // clothing indices differ.
        if (
            Coupon_Number.text ==
            "MHIT106EMeios"
        ) {
            if (
                m_6 ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 227;
                   ResultClo_N = 229;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_6 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair 228 with clothing 227, guarded by m_7.
        if (
            Coupon_Number.text ==
            "MHIT107EMenrs"
        ) {
            if (
                m_7 ==
                0
            ) {
                SelectGenderItem =
                    1;
                    ResultHair_N =228;
                    ResultClo_N = 227;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_7 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair 229 with clothing 228, guarded by m_8.
        if (
            Coupon_Number.text ==
            "MHIT108EMeqzzs"
        ) {
            if (
                m_8 ==
                0
            ) {
                SelectGenderItem =
                    1;
                    ResultHair_N =229;
                    ResultClo_N = 228;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_8 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Gender value 1, hair and clothing 230, guarded by m_9.
        if (
            Coupon_Number.text ==
            "MHIT109efMes"
        ) {
            if (
                m_9 ==
                0
            ) {
                SelectGenderItem =
                    1;
                ResultHair_N = 230;
                   ResultClo_N = 230;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_9 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // These five MHIT1C codes use gender value 0. This one gives hair and clothing 276 under
        // m_10.
        if (
            Coupon_Number.text ==
            "MHIT1CHM1"
        ) {
            if (
                m_10 ==
                0
            ) {
                SelectGenderItem =
                    0;
                ResultHair_N =276;
                ResultClo_N = 276;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_10 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair 277 with clothing 278, guarded by m_11.
        if (
            Coupon_Number.text ==
            "MHIT1CHMa2"
        ) {
            if (
                m_11 ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N = 277;
                   ResultClo_N = 278;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_11 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair 278 with clothing 277, guarded by m_12.
        if (
            Coupon_Number.text ==
            "MHIT1C3yt"
        ) {
            if (
                m_12 ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N  = 278;
                   ResultClo_N = 277;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_12 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair and clothing 279, guarded by m_13.
        if (
            Coupon_Number.text ==
            "MHIT1C4Pyt"
        ) {
            if (
                m_13 ==
                0
            ) {
                SelectGenderItem =
                    0;
                  ResultHair_N =279;
                  ResultClo_N = 279;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_13 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // Hair and clothing 280, guarded by m_14.
        if (
            Coupon_Number.text ==
            "MHIT1C5UYPyt"
        ) {
            if (
                m_14 ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N = 280;
                   ResultClo_N = 280;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                m_14 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            };
        }
        // These five FHIT codes use gender value 1. This one gives hair and clothing 281 under
        // f_10.
        if (
            Coupon_Number.text ==
            "FHIT1C1RPyt"
        ) {
            if (
                f_10 ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 281;
                   ResultClo_N = 281;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_10 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair and clothing 282, guarded by f_11.
        if (
            Coupon_Number.text ==
            "FHIT2RPyt"
        ) {
            if (
                f_11 ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 282;
                   ResultClo_N = 282;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_11 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair and clothing 283, guarded by f_12.
        if (
            Coupon_Number.text ==
            "FHITH3RPyt"
        ) {
            if (
                f_12 ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N=283;
                   ResultClo_N=283;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_12 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair and clothing 284, guarded by f_13.
        if (
            Coupon_Number.text ==
            "FHITO4RPyt"
        ) {
            if (
                f_13 ==
                0
            ) {
                SelectGenderItem =
                    1;
                ResultHair_N = 284;
                ResultClo_N =284;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_13 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair and clothing 285, guarded by f_14.
        if (
            Coupon_Number.text ==
            "FHIT5NRPyt"
        ) {
            if (
                f_14 ==
                0
            ) {
                SelectGenderItem =
                    1;
               ResultHair_N =285;
               ResultClo_N = 285;
                CheckHair_ ();
                CheckClo_ ();

                btn_exit ();

                Notifi_5 ();
                f_14 =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by FP_I. It sets FriendPoint to 100 for each member of each saved
        // group, using the same traversal as CHRMAX.
        if (
            Coupon_Number.text ==
            "FriendPishew"
        ) {
            if (
                FP_I ==
                0
            ) {
                // The outer loop runs over the saved groups and the inner loop over each group's
                // saved member count; both counts default to 0 when the key is missing.
                for (
                    int k =
                        PlayerPrefs.GetInt (
                            "NumOfGroups"
                        ),
                        g =
                            0;
                    g <
                    k;
                    g++
                ) {
                    for (
                        int i =
                            PlayerPrefs.GetInt (
                                "NumofIdols_" +
                                g,
                                0
                            ),
                            j =
                                0;
                        j <
                        i;
                        j++
                    ) {
                        string IdolNum =
                            PlayerPrefs.GetString (
                                "Idol_Member_Numbers_" +
                                g +
                                "_" +
                                j
                            );
                        // FriendPoint is saved with SetFloat, so readers of these keys must use
                        // GetFloat.
                        PlayerPrefs.SetFloat (
                            "FriendPoint" +
                            IdolNum,
                            100
                        );
                    }
                }
                btn_exit ();

                Notifi_5 ();
                FP_I =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Each theme item code runs one helper, once, after setting SelectGenderItem: the Girl
        // helpers use 1 and the Boy helpers use 0. This one runs RED_InAppItem_Girl under Theme_G.
        if (
            Coupon_Number.text ==
            "InApGirlpItem"
        ) {
            if (
                Theme_G ==
                0
            ) {
                SelectGenderItem =
                    1;
                RED_InAppItem_Girl();
                btn_exit ();
                Notifi_5 ();
                Theme_G =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs RED_InAppItem_Boy with gender value 0, guarded by Theme_B.
        if (
            Coupon_Number.text ==
            "InBoAyppItem"
        ) {
            if (
                Theme_B ==
                0
            ) {
                SelectGenderItem =
                    0;    
                RED_InAppItem_Boy();
                btn_exit ();
                Notifi_5 ();
                Theme_B =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs BLACK_InAppItem_Girl with gender value 1, guarded by Black_th_g.
        if (
            Coupon_Number.text ==
            "InABBpGirlpItem"
        ) {
            if (
                Black_th_g ==
                0
            ) {
                SelectGenderItem =
                    1;
                BLACK_InAppItem_Girl();
                btn_exit ();
                Notifi_5 ();
                 Black_th_g =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs BLACK_InAppItem_Boy with gender value 0, guarded by Black_th_b.
        if (
            Coupon_Number.text ==
            "InBoABByppItem"
        ) {
            if (
                Black_th_b ==
                0
            ) {
                SelectGenderItem =
                    0;
                BLACK_InAppItem_Boy();
                btn_exit ();
                Notifi_5 ();
                Black_th_b =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs YELLOW_InAppItem_Girl with gender value 1, guarded by Yellow_th_g.
        if (
            Coupon_Number.text ==
            "InYYApGirlpItem"
        ) {
            if (
                Yellow_th_g ==
                0
            ) {
                SelectGenderItem =
                    1;
                YELLOW_InAppItem_Girl();
                btn_exit ();
                Notifi_5 ();
                Yellow_th_g =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs YELLOW_InAppItem_Boy with gender value 0, guarded by Yellow_th_b.
        if (
            Coupon_Number.text ==
            "InBoAyppIYYtem"
        ) {
            if (
                Yellow_th_b ==
                0
            ) {
                SelectGenderItem =
                    0;
                YELLOW_InAppItem_Boy();
                btn_exit ();
                Notifi_5 ();
                 Yellow_th_b =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs BLUE_InAppItem_Girl with gender value 1, guarded by Blue_th_g.
        if (
            Coupon_Number.text ==
            "InBLApGirlpItem"
        ) {
            if (
                Blue_th_g ==
                0
            ) {
                SelectGenderItem =
                    1;
                BLUE_InAppItem_Girl();       
                btn_exit ();
                Notifi_5 ();
                 Blue_th_g =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Runs BLUE_InAppItem_Boy with gender value 0, guarded by Blue_th_b.
        if (
            Coupon_Number.text ==
            "InBoAyppIBLtem"
        ) {
            if (
                Blue_th_b ==
                0
            ) {
                SelectGenderItem =
                    0;
                BLUE_InAppItem_Boy();
                btn_exit ();
                Notifi_5 ();
                 Blue_th_b =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
         // Each contest code runs one contest item helper, once, after setting SelectGenderItem.
         // CONTESTGP uses 1 with CONTEST_G_P.
         if (Coupon_Number.text == "CONTESTGP") {
            if (CONTESTGP == 0) {
                SelectGenderItem =
                    1 ; 
                    
                CONTEST_G_P();

                btn_exit ();
                Notifi_5 ();
                CONTESTGP =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTG1 uses gender value 0 with CONTEST_G_1.
         if (Coupon_Number.text == "CONTESTG1") {
            if (CONTESTG1 == 0) {
                SelectGenderItem =
                    0 ; 
                    
                CONTEST_G_1();

                btn_exit ();
                Notifi_5 ();
                CONTESTG1 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTG2 uses gender value 1 with CONTEST_G_2.
         if (Coupon_Number.text == "CONTESTG2") {
            if (CONTESTG2 == 0) {
                SelectGenderItem =
                    1 ; 
                    
                CONTEST_G_2();

                btn_exit ();
                Notifi_5 ();
                CONTESTG2 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTG3 uses gender value 1 with CONTEST_G_3.
         if (Coupon_Number.text == "CONTESTG3") {
            if (CONTESTG3 == 0) {
                SelectGenderItem =
                    1 ; 
                    
                CONTEST_G_3();

                btn_exit ();
                Notifi_5 ();
                CONTESTG3 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTG31 uses gender value 0 with CONTEST_G_31.
         if (Coupon_Number.text == "CONTESTG31") {
            if (CONTESTG31 == 0) {
                SelectGenderItem =
                    0 ; 
                    
                CONTEST_G_31();

                btn_exit ();
                Notifi_5 ();
                CONTESTG31 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSLP gives hair and clothing 290 with gender value 1, directly through CheckHair_
         // and CheckClo_ instead of a helper.
         if (Coupon_Number.text == "CONTESTSLP") {
            if (CONTESTSLP == 0) {
                SelectGenderItem =
                    1 ; 
                ResultHair_N = 290;
                ResultClo_N = 290;
                CheckHair_();
                CheckClo_();
                btn_exit ();
                Notifi_5 ();
                CONTESTSLP =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSL1 gives hair and clothing 286 with gender value 1.
         if (Coupon_Number.text == "CONTESTSL1") {
            if (CONTESTSL1 == 0) {
                SelectGenderItem =
                    1 ; 
                ResultHair_N = 286;
                ResultClo_N = 286;
                CheckHair_();
                CheckClo_();
                btn_exit ();
                Notifi_5 ();
                CONTESTSL1 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSL2 gives hair and clothing 287 with gender value 0.
         if (Coupon_Number.text == "CONTESTSL2") {
            if (CONTESTSL2 == 0) {
                SelectGenderItem =
                    0 ; 
                ResultHair_N = 287;
                ResultClo_N = 287;
                CheckHair_();
                CheckClo_();
                btn_exit ();
                Notifi_5 ();
                CONTESTSL2 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSL3 gives hair and clothing 288 with gender value 1.
         if (Coupon_Number.text == "CONTESTSL3") {
            if (CONTESTSL3 == 0) {
                SelectGenderItem =
                    1 ; 
                     ResultHair_N = 288;
                ResultClo_N = 288;
                CheckHair_();
                CheckClo_();
                btn_exit ();
                Notifi_5 ();
                CONTESTSL3 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSL31 gives hair and clothing 289 with gender value 1.
         if (Coupon_Number.text == "CONTESTSL31") {
            if (CONTESTSL31 == 0) {
                SelectGenderItem =
                    1 ; 
                    
                ResultHair_N = 289;
                ResultClo_N = 289;
                CheckHair_();
                CheckClo_();
                btn_exit ();
                Notifi_5 ();
                CONTESTSL31 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSLNEW0 runs CONTEST_G_new0 with gender value 0.
         if (Coupon_Number.text == "CONTESTSLNEW0") {
            if (CONTESTSLNEW0 == 0) {
                SelectGenderItem =
                    0 ; 
                    
                CONTEST_G_new0();

                btn_exit ();
                Notifi_5 ();
                CONTESTSLNEW0 =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSLNEWA runs CONTEST_G_new1 with gender value 1.
         if (Coupon_Number.text == "CONTESTSLNEWA") {
            if (CONTESTSLNEWA == 0) {
                SelectGenderItem =
                    1 ; 
                    
                CONTEST_G_new1();

                btn_exit ();
                Notifi_5 ();
                CONTESTSLNEWA =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSLNEWB runs CONTEST_G_new2 with gender value 1.
         if (Coupon_Number.text == "CONTESTSLNEWB") {
            if (CONTESTSLNEWB == 0) {
                SelectGenderItem =
                    1 ; 
                    
                CONTEST_G_new2();

                btn_exit ();
                Notifi_5 ();
                CONTESTSLNEWB =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
         // CONTESTSLNEWC runs CONTEST_G_new3 with gender value 1.
         if (Coupon_Number.text == "CONTESTSLNEWC") {
            if (CONTESTSLNEWC == 0) {
                SelectGenderItem =
                    1 ; 
                    
                CONTEST_G_new3();

                btn_exit ();
                Notifi_5 ();
                CONTESTSLNEWC =
                    1; 
                coupon_check_set (
                ); 
            } else {
                Notifi_3 ();
            }
        }
        // Each JIASOLOA code gives one item, once: HAIRM and CLOM use gender value 0 with indices
        // 316 to 320, and HAIRW and CLOW use 1 with 321 to 325. This one sets only ResultHair_N
        // 316 and calls only CheckHair_.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRMA"
        ) {
            if (
                JIASOLOAHAIRMA ==
                0
            ) {
                SelectGenderItem =
                    0;
                ResultHair_N =316;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRMA =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 317 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRMB"
        ) {
            if (
                JIASOLOAHAIRMB ==
                0
            ) {
                SelectGenderItem =
                    0;
                    ResultHair_N =  317;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRMB =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 318 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRMC"
        ) {
            if (
                JIASOLOAHAIRMC ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N = 318;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRMC =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 319 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRMD"
        ) {
            if (
                JIASOLOAHAIRMD ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultHair_N =  319;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRMD =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 320 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRME"
        ) {
            if (
                JIASOLOAHAIRME ==
                0
            ) {
                SelectGenderItem =
                    0;
                  ResultHair_N =320;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRME =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing only: ResultClo_N 316 with CheckClo_ and gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOMA"
        ) {
            if (
                JIASOLOACLOMA ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultClo_N = 316;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOMA =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 317 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOMB"
        ) {
            if (
                JIASOLOACLOMB ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultClo_N = 317;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOMB =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 318 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOMC"
        ) {
            if (
                JIASOLOACLOMC ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultClo_N = 318;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOMC =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 319 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOMD"
        ) {
            if (
                JIASOLOACLOMD ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultClo_N = 319;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOMD =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 320 with gender value 0.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOME"
        ) {
            if (
                JIASOLOACLOME ==
                0
            ) {
                SelectGenderItem =
                    0;
                   ResultClo_N = 320;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOME =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 321 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRWA"
        ) {
            if (
                JIASOLOAHAIRWA ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 321;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRWA =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 322 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRWB"
        ) {
            if (
                JIASOLOAHAIRWB ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 322;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRWB =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 323 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRWC"
        ) {
            if (
                JIASOLOAHAIRWC ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 323;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRWC =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 324 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRWD"
        ) {
            if (
                JIASOLOAHAIRWD ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 324;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRWD =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Hair 325 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOAHAIRWE"
        ) {
            if (
                JIASOLOAHAIRWE ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultHair_N = 325;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOAHAIRWE =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 321 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOWA"
        ) {
            if (
                JIASOLOACLOWA ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultClo_N = 321;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOWA =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 322 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOWB"
        ) {
            if (
                JIASOLOACLOWB ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultClo_N = 322;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOWB =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 323 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOWC"
        ) {
            if (
                JIASOLOACLOWC ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultClo_N = 323;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOWC =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 324 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOWD"
        ) {
            if (
                JIASOLOACLOWD ==
                0
            ) {
                SelectGenderItem =
                    1;
                   ResultClo_N = 324;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOWD =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 325 with gender value 1.
        if (
            Coupon_Number.text ==
            "JIASOLOACLOWE"
        ) {
            if (
                JIASOLOACLOWE ==
                0
            ) {
                SelectGenderItem =
                    1;
                ResultClo_N = 325;

                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                JIASOLOACLOWE =
                    1;
                coupon_check_set (
                );
            } else {
                Notifi_3 ();
            }
        }
        // One-time starter code guarded by STARTER3, behind the capacity test. It adds one random
        // ss result from 140 to 145, as GSSsdfETcvbRSs does.
        if (
            Coupon_Number.text ==
            "GSSsdStart3Ss"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    STARTER3 ==
                    0
                ) {
                    // StarterPACK_3 runs before the random result is chosen and added.
                    StarterPACK_3 ();
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            140,
                            146
                        );
                    gacha_controll.Result_Rank =
                        "ss";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        143
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    STARTER3 =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // STARTER2 runs StarterPACK_2 and adds one random s result from 130 to 139, marked "f"
        // from 135.
        if (Coupon_Number.text == "GSStart2cvbTRS") {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    STARTER2 ==
                    0
                ) {
                    StarterPACK_2 ();
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            130,
                            140
                        );
                    gacha_controll.Result_Rank =
                        "s";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        135
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    STARTER2 =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // STARTER1 runs StarterPACK_1 and adds one random a result from 110 to 129, marked "f"
        // from 120.
        if (
            Coupon_Number.text ==
            "GSSEcSTart1vbT"
        ) {
            manage_Trainee.NumofTrainees =
                PlayerPrefs.GetInt (
                    "NumofTrainees",
                    0
                );
            if (
                manage_Trainee.NumofTrainees <
                manage_Trainee.TraineeMaxint
            ) {
                if (
                    STARTER1 ==
                    0
                ) {
                    StarterPACK_1 ();
                    gacha_controll.Result_Numbers_i =
                        UnityEngine.Random.Range (
                            110,
                            130
                        );
                    gacha_controll.Result_Rank =
                        "a";
                    if (
                        gacha_controll.Result_Numbers_i >=
                        120
                    ) {
                        gacha_controll.Result_Sex =
                            "f";
                    } else {
                        gacha_controll.Result_Sex =
                            "m";
                    }
                    CheckResult ();
                    SetResultCard ();
                    btn_exit ();
                    STARTER1 =
                        1;
                    coupon_check_set (
                    );
                } else {
                    Notifi_3 ();
                }
            } else {
                CannotCasting ();
            }
        }
        // Repeatable code that sets the current group's gender to "f", using NowGroup_N as
        // refreshed above; it does not call btn_exit.
        if (Coupon_Number.text == "GroupGenderF") {
            PlayerPrefs.SetString (
                "Group_Gender_" +
                IdolGroup.NowGroup_N,
                "f"
            );
            Notifi_5 ();
        }
        // Same as GroupGenderF, but with "m".
        if (Coupon_Number.text == "GroupGenderM") {
            PlayerPrefs.SetString (
                "Group_Gender_" +
                IdolGroup.NowGroup_N,
                "m"
            );
            Notifi_5 ();
        }
        // Repeatable version of the trainer part of AllMaxP. It writes the same level and point
        // keys, without venT_lv and without the room, facility and currency changes.
        if (Coupon_Number.text == "TRAINERMAXP") {
            PlayerPrefs.SetInt ("vocalT_lv", 101);
            PlayerPrefs.SetInt ("danceT_lv", 101);
            PlayerPrefs.SetInt ("enterT_lv", 101);
            PlayerPrefs.SetInt ("actingT_lv", 101);
            PlayerPrefs.SetInt ("lyrT_lv", 101);
            PlayerPrefs.SetInt ("comT_lv", 101);
            // As in AllMaxP, each value is read back right after it is written.
            PlayerPrefs.SetInt ("Reco_T_Lv", 101);
            training_controll.Reco_T_Lv = PlayerPrefs.GetInt ("Reco_T_Lv");
            PlayerPrefs.SetFloat ("Reco_T_pt", 6);
            training_controll.Reco_T_pt = PlayerPrefs.GetFloat ("Reco_T_pt");
            PlayerPrefs.SetInt ("Prac_T_Lv", 101);
            training_controll.Reco_T_Lv = PlayerPrefs.GetInt ("Prac_T_Lv");
            PlayerPrefs.SetFloat ("Prac_T_pt", 6);
            training_controll.Reco_T_pt = PlayerPrefs.GetFloat ("Prac_T_pt");
            PlayerPrefs.SetInt ("Vera_T_Lv", 101);
            training_controll.Reco_T_Lv = PlayerPrefs.GetInt ("Vera_T_Lv");
            PlayerPrefs.SetFloat ("Vera_T_pt", 6);
            training_controll.Reco_T_pt = PlayerPrefs.GetFloat ("Vera_T_pt");
            PlayerPrefs.SetInt ("Act_T_Lv", 101);
            training_controll.Reco_T_Lv = PlayerPrefs.GetInt ("Act_T_Lv");
            PlayerPrefs.SetFloat ("Act_T_pt", 6);
            training_controll.Reco_T_pt = PlayerPrefs.GetFloat ("Act_T_pt");
            PlayerPrefs.SetInt ("Write_T_Lv", 101);
            training_controll.Reco_T_Lv = PlayerPrefs.GetInt ("Write_T_Lv");
            PlayerPrefs.SetFloat ("Write_T_pt", 6);
            training_controll.Reco_T_pt = PlayerPrefs.GetFloat ("Write_T_pt");
            PlayerPrefs.SetInt ("Comp_T_Lv", 101);
            training_controll.Reco_T_Lv = PlayerPrefs.GetInt ("Comp_T_Lv");
            PlayerPrefs.SetFloat ("Comp_T_pt", 6);
            training_controll.Reco_T_pt = PlayerPrefs.GetFloat ("Comp_T_pt");
            Notifi_5 ();
        }
        // One-time code guarded by BM_0: 500 each of iron, brick and apple, plus 1000 to alone.
        if (Coupon_Number.text == "BuildMSET1a") {
            if (BM_0 == 0) {
                // Each material is read from PlayerPrefs with default 0, increased and written
                // back, so the grant adds to the stored amount. Example: 120 iron becomes 620.
                int iron_int = PlayerPrefs.GetInt ("iron_int");
                int brick_int = PlayerPrefs.GetInt ("brick_int");
                int apple_int = PlayerPrefs.GetInt ("apple_int");
                apple_int += 500;
                iron_int += 500;
                brick_int += 500;
                PlayerPrefs.SetInt ("apple_int", apple_int);
                Money_controll.alone += 1000;
                Money_controll.G_controll ();
                PlayerPrefs.SetInt ("iron_int", iron_int);
                PlayerPrefs.SetInt ("brick_int", brick_int);
                Notifi_5 ();
                BM_0 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Iron only, +500, guarded by BM_1.
        if (Coupon_Number.text == "IronM5001a") {
            if (BM_1 == 0) {
                int iron_int = PlayerPrefs.GetInt ("iron_int");
                iron_int += 500;
                PlayerPrefs.SetInt ("iron_int", iron_int);
                Notifi_5 ();
                BM_1 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Brick only, +500, guarded by BM_2.
        if (Coupon_Number.text == "bRickM5001a") {
            if (BM_2 == 0) {
                int brick_int = PlayerPrefs.GetInt ("brick_int");
                brick_int += 500;
                PlayerPrefs.SetInt ("brick_int", brick_int);
                Notifi_5 ();
                BM_2 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Apple only, +500, guarded by BM_3.
        if (Coupon_Number.text == "bApple5001a") {
            if (BM_3 == 0) {
                int apple_int = PlayerPrefs.GetInt ("apple_int");
                apple_int += 500;
                PlayerPrefs.SetInt ("apple_int", apple_int);
                Notifi_5 ();
                BM_3 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Guarded by BM_1_0: iron and brick +500 each and 1000 to alone, without apple.
        if (Coupon_Number.text == "BuildMSET1aee") {
            if (BM_1_0 == 0) {
                int iron_int = PlayerPrefs.GetInt ("iron_int");
                int brick_int = PlayerPrefs.GetInt ("brick_int");
                iron_int += 500;
                brick_int += 500;
                Money_controll.alone += 1000;
                Money_controll.G_controll ();
                PlayerPrefs.SetInt ("iron_int", iron_int);
                PlayerPrefs.SetInt ("brick_int", brick_int);
                Notifi_5 ();
                BM_1_0 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Iron only, +500, guarded by BM_1_1.
        if (Coupon_Number.text == "IronM5001ggeab") {
            if (BM_1_1 == 0) {
                int iron_int = PlayerPrefs.GetInt ("iron_int");
                iron_int += 500;
                PlayerPrefs.SetInt ("iron_int", iron_int);
                Notifi_5 ();
                BM_1_1 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Brick only, +500, guarded by BM_1_2.
        if (Coupon_Number.text == "bRickM5001hra") {
            if (BM_1_2 == 0) {
                int brick_int = PlayerPrefs.GetInt ("brick_int");
                brick_int += 500;
                PlayerPrefs.SetInt ("brick_int", brick_int);
                Notifi_5 ();
                BM_1_2 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Apple only, +500, guarded by BM_1_3.
        if (Coupon_Number.text == "bApple5001wea") {
            if (BM_1_3 == 0) {
                int apple_int = PlayerPrefs.GetInt ("apple_int");
                apple_int += 500;
                PlayerPrefs.SetInt ("apple_int", apple_int);
                Notifi_5 ();
                BM_1_3 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Repeatable code that adds 1000000000 to each of iron, brick and apple in PlayerPrefs on
        // every entry.
        if (Coupon_Number.text == "IIIBBBAAA") {
            int iron_int = PlayerPrefs.GetInt ("iron_int");
            iron_int += 1000000000;
            PlayerPrefs.SetInt ("iron_int", iron_int);
            int brick_int = PlayerPrefs.GetInt ("brick_int");
            brick_int += 1000000000;
            PlayerPrefs.SetInt ("brick_int", brick_int);
            int apple_int = PlayerPrefs.GetInt ("apple_int");
            apple_int += 1000000000;
            PlayerPrefs.SetInt ("apple_int", apple_int);
            Notifi_5 ();
        }
        // One-time code guarded by Skin_0. It marks BoughtSkin_20 as 1 and adds 1000 to alone; the
        // next three codes do the same for skins 21, 22 and 23 under Skin_1 to Skin_3.
        if (Coupon_Number.text == "SKinH17") {
            if (Skin_0 == 0) {
                PlayerPrefs.SetInt ("BoughtSkin_20", 1);
                Money_controll.alone += 1000;
                Money_controll.G_controll ();
                Notifi_5 ();
                Skin_0 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Skin 21 and 1000 to alone, guarded by Skin_1.
        if (Coupon_Number.text == "SKinH18RTE") {
            if (Skin_1 == 0) {
                PlayerPrefs.SetInt ("BoughtSkin_21", 1);
                Money_controll.alone += 1000;
                Money_controll.G_controll ();
                Notifi_5 ();
                Skin_1 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Skin 22 and 1000 to alone, guarded by Skin_2.
        if (Coupon_Number.text == "SKinH19WE") {
            if (Skin_2 == 0) {
                PlayerPrefs.SetInt ("BoughtSkin_22", 1);
                Money_controll.alone += 1000;
                Money_controll.G_controll ();
                Notifi_5 ();
                Skin_2 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Skin 23 and 1000 to alone, guarded by Skin_3.
        if (Coupon_Number.text == "SKinH19HS") {
            if (Skin_3 == 0) {
                PlayerPrefs.SetInt ("BoughtSkin_23", 1);
                Money_controll.alone += 1000;
                Money_controll.G_controll ();
                Notifi_5 ();
                Skin_3 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by PRESTCHRIST. It adds 500 event points, refreshing the static
        // from PlayerPrefs first, and then updates the package display.
        if (Coupon_Number.text == "PRESTCHRIST") {
            if (PRESTCHRIST == 0) {
                event_x_mas.x_mas_point = PlayerPrefs.GetInt (
                    "x_mas_point"
                );
                event_x_mas.x_mas_point +=
                    500;
                PlayerPrefs.SetInt (
                    "x_mas_point",
                    event_x_mas.x_mas_point
                );
                GameObject
                    .Find ("cash_sell_itempackage_2(Clone)")
                    .GetComponent <
                    cash_sell_itempakage_2
                    > ()
                    .x_mas_point_renew ();
                Notifi_5 ();
                PRESTCHRIST = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // The CONTEST_ codes grant 25000, 10000, 5000 or 2000 to alone, once each; this one grants
        // 25000.
        if (Coupon_Number.text == "CONTEST_25") {
            if (CONTEST_25 == 0) {
                Money_controll.alone += 25000;
                Money_controll.G_controll ();
                Notifi_5 ();
                CONTEST_25 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Grants 10000 to alone once, guarded by CONTEST_10.
        if (Coupon_Number.text == "CONTEST_10") {
            if (CONTEST_10 == 0) {
                Money_controll.alone += 10000;
                Money_controll.G_controll ();
                Notifi_5 ();
                CONTEST_10 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Grants 5000 to alone once, guarded by CONTEST_5.
        if (Coupon_Number.text == "CONTEST_5") {
            if (CONTEST_5 == 0) {
                Money_controll.alone += 5000;
                Money_controll.G_controll ();
                Notifi_5 ();
                CONTEST_5 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Grants 2000 to alone once, guarded by CONTEST_2.
        if (Coupon_Number.text == "CONTEST_2") {
            if (CONTEST_2 == 0) {
                Money_controll.alone += 2000;
                Money_controll.G_controll ();
                Notifi_5 ();
                CONTEST_2 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // One-time code guarded by PIGGgoldenYear: one hair and one clothing item for each gender
        // value, 200 event points and 2019 added to alone.
        if (Coupon_Number.text == "PIGGgoldenYear") {
            if (PIGGgoldenYear == 0) {
                // g is both the gender value and the index offset, so gender 0 gets hair and
                // clothing 336 and gender 1 gets 337.
                for (int g = 0; g < 2; g++) {
                    SelectGenderItem = g;
                    ResultHair_N = 336 + g;
                    ResultClo_N = 336 + g;
                    CheckHair_ ();
                    CheckClo_ ();
                }
                // Here the points go through a local read from PlayerPrefs rather than
                // event_x_mas.x_mas_point, so that static is not updated by this branch.
                int x_mas_point = PlayerPrefs.GetInt ("x_mas_point");
                x_mas_point += 200;
                PlayerPrefs.SetInt ("x_mas_point", x_mas_point);
                GameObject
                    .Find ("cash_sell_itempackage_2(Clone)")
                    .GetComponent <
                    cash_sell_itempakage_2
                    > ()
                    .x_mas_point_renew ();
                // The HAIR_CLO_PAC_2 display is refreshed only when an object named potin exists.
                // The itempackage_2 refresh above has no such check, so that object must exist.
                if (GameObject.Find ("potin")) {
                    GameObject
                        .Find ("HAIR_CLO_PAC_2(Clone)")
                        .GetComponent <
                        HAIR_CLO_PAC_2
                        > ()
                        .x_mas_point_renew ();
                }
                Money_controll.alone += 2019;
                Money_controll.G_controll ();
                Notifi_5 ();
                PIGGgoldenYear = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Each ANIMALCLO code gives one clothing item, once: 0 to 4 use gender value 1 with
        // indices 363 to 367, and 5 to 9 use 0 with 373 to 377. This one gives 363.
        if (Coupon_Number.text == "ANIMALCLO_0") {
            if (ANIMALCLO_0 == 0) {
                SelectGenderItem = 1;
                ResultClo_N = 363;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_0 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 364 with gender value 1.
        if (Coupon_Number.text == "ANIMALCLO_1") {
            if (ANIMALCLO_1 == 0) {
                SelectGenderItem = 1;
                ResultClo_N = 364;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_1 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 365 with gender value 1.
        if (Coupon_Number.text == "ANIMALCLO_2") {
            if (ANIMALCLO_2 == 0) {
                SelectGenderItem = 1;
                ResultClo_N = 365;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_2 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 366 with gender value 1.
        if (Coupon_Number.text == "ANIMALCLO_3") {
            if (ANIMALCLO_3 == 0) {
                SelectGenderItem = 1;
                ResultClo_N = 366;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_3 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 367 with gender value 1.
        if (Coupon_Number.text == "ANIMALCLO_4") {
            if (ANIMALCLO_4 == 0) {
                SelectGenderItem = 1;
                ResultClo_N = 367;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_4 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 373 with gender value 0.
        if (Coupon_Number.text == "ANIMALCLO_5") {
            if (ANIMALCLO_5 == 0) {
                SelectGenderItem = 0;
                ResultClo_N = 373;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_5 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 374 with gender value 0.
        if (Coupon_Number.text == "ANIMALCLO_6") {
            if (ANIMALCLO_6 == 0) {
                SelectGenderItem = 0;
                ResultClo_N = 374;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_6 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 375 with gender value 0.
        if (Coupon_Number.text == "ANIMALCLO_7") {
            if (ANIMALCLO_7 == 0) {
                SelectGenderItem = 0;
                ResultClo_N = 375;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_7 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 376 with gender value 0.
        if (Coupon_Number.text == "ANIMALCLO_8") {
            if (ANIMALCLO_8 == 0) {
                SelectGenderItem = 0;
                ResultClo_N = 376;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_8 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Clothing 377 with gender value 0.
        if (Coupon_Number.text == "ANIMALCLO_9") {
            if (ANIMALCLO_9 == 0) {
                SelectGenderItem = 0;
                ResultClo_N = 377;
                CheckClo_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALCLO_9 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // The ANIMALHAIR codes mirror ANIMALCLO for hair: 0 to 4 use gender value 1 with 363 to
        // 367, and 5 to 9 use 0 with 373 to 377. This one gives 363.
        if (Coupon_Number.text == "ANIMALHAIR_0") {
            if (ANIMALHAIR_0 == 0) {
                SelectGenderItem = 1;
                ResultHair_N = 363;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_0 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 364 with gender value 1.
        if (Coupon_Number.text == "ANIMALHAIR_1") {
            if (ANIMALHAIR_1 == 0) {
                SelectGenderItem = 1;
                ResultHair_N = 364;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_1 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 365 with gender value 1.
        if (Coupon_Number.text == "ANIMALHAIR_2") {
            if (ANIMALHAIR_2 == 0) {
                SelectGenderItem = 1;
                ResultHair_N = 365;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_2 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 366 with gender value 1.
        if (Coupon_Number.text == "ANIMALHAIR_3") {
            if (ANIMALHAIR_3 == 0) {
                SelectGenderItem = 1;
                ResultHair_N = 366;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_3 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 367 with gender value 1.
        if (Coupon_Number.text == "ANIMALHAIR_4") {
            if (ANIMALHAIR_4 == 0) {
                SelectGenderItem = 1;
                ResultHair_N = 367;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_4 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 373 with gender value 0.
        if (Coupon_Number.text == "ANIMALHAIR_5") {
            if (ANIMALHAIR_5 == 0) {
                SelectGenderItem = 0;
                ResultHair_N = 373;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_5 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 374 with gender value 0.
        if (Coupon_Number.text == "ANIMALHAIR_6") {
            if (ANIMALHAIR_6 == 0) {
                SelectGenderItem = 0;
                ResultHair_N = 374;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_6 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 375 with gender value 0.
        if (Coupon_Number.text == "ANIMALHAIR_7") {
            if (ANIMALHAIR_7 == 0) {
                SelectGenderItem = 0;
                ResultHair_N = 375;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_7 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 376 with gender value 0.
        if (Coupon_Number.text == "ANIMALHAIR_8") {
            if (ANIMALHAIR_8 == 0) {
                SelectGenderItem = 0;
                ResultHair_N = 376;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_8 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Hair 377 with gender value 0.
        if (Coupon_Number.text == "ANIMALHAIR_9") {
            if (ANIMALHAIR_9 == 0) {
                SelectGenderItem = 0;
                ResultHair_N = 377;
                CheckHair_ ();
                btn_exit ();
                Notifi_5 ();
                ANIMALHAIR_9 = 1;
                coupon_check_set ();
            } else {
                Notifi_3 ();
            }
        }
        // Repeatable code that cuts the saved company history down to its first line.
        if (Coupon_Number.text == "COMHISZERO") {
            string CompanyHistory_st =
                PlayerPrefs.GetString (
                    "CompanyHistory_st",
                    "."
                );
            // Split always returns at least one element, so index 0 exists even when there is no
            // line break, and the default "." is kept as it is. Example: "A\nB\nC" is saved back
            // as "A".
            string[] HistoryLines =
                CompanyHistory_st.Split ('\n');
            PlayerPrefs.SetString (
                "CompanyHistory_st",
                HistoryLines[0]
            );
            btn_exit ();
            Notifi_5 ();
        }
        // Repeatable code that lowers produ_static_int by one, with a floor of 1.
        if (Coupon_Number.text == "ResetPduInt") {
            broadcasting.produ_static_int =
                PlayerPrefs.GetInt (
                    "produ_static_int",
                    1
                );
            // Example: a stored 3 becomes 2, while a stored or default 1 is left unchanged and not
            // written.
            if (broadcasting.produ_static_int > 1) {
                broadcasting.produ_static_int--;
                PlayerPrefs.SetInt (
                    "produ_static_int",
                    broadcasting.produ_static_int
                );
            }
            btn_exit ();
            Notifi_5 ();
        }
        // Fallback for unrecognised input: Notifi_4 is shown only when the text differs from every
        // code listed here and from CJ_Coupon, the last XML code read in the loop above. This list
        // is kept apart from the branches, so a new code must be added both as a branch and here,
        // or a successful redemption is followed by Notifi_4. The MGARKOEUP codes return before
        // this test is reached.
        if (
            Coupon_Number.text !=
            "608factor" &&
            Coupon_Number.text !=
            "gemgem6" &&
            Coupon_Number.text !=
            "asDestr" &&
            Coupon_Number.text !=
            "csDestr" &&
            Coupon_Number.text !=
            "sDestr" &&
            Coupon_Number.text !=
            "BUFF101BODYA4" &&
            Coupon_Number.text !=
            "BUFF102SPEEDBzx" &&
            Coupon_Number.text !=
            "BUFF103AUTOCz" &&
            Coupon_Number.text !=
            "BUFF104EXPDx" &&
            Coupon_Number.text !=
            "BUFF105INCOMEExcv" &&
            Coupon_Number.text !=
            "BUFF106ADSF1zxc" &&
            Coupon_Number.text !=
            "SHAP1000G" &&
            Coupon_Number.text !=
            "BUFF107PACKG10zxc3" &&
            Coupon_Number.text !=
            "F100eve" &&
            Coupon_Number.text !=
            "RTEVENTG" &&
            Coupon_Number.text !=
            "ALONE52zxc3" &&
            Coupon_Number.text !=
            "ALONE25xcv12" &&
            Coupon_Number.text !=
            "ALONE123454zxc6" &&
            Coupon_Number.text !=
            "ALONE712xcv32" &&
            Coupon_Number.text !=
            "ALONE234zxc92" &&
            Coupon_Number.text !=
            "ALONE19xcv2345" &&
            Coupon_Number.text !=
            "ALONE7zxc52" &&
            Coupon_Number.text !=
            "ALONE952xcv" &&
            Coupon_Number.text !=
            "CHRMAX" &&
            Coupon_Number.text !=
            "springWALTZ" &&
            Coupon_Number.text !=
            "COMLV11" &&
            Coupon_Number.text !=
            "COMLV9" &&
            Coupon_Number.text !=
            "COMLV1ass0" &&
            Coupon_Number.text !=
            "COMLV2dfg0" &&
            Coupon_Number.text !=
            "COMLV3as0" &&
            Coupon_Number.text !=
            "COMLV4qw0" &&
            Coupon_Number.text !=
            "COMLVsdf50" &&
            Coupon_Number.text !=
            "COMLVasd60" &&
            Coupon_Number.text !=
            "COMLV7fg0" &&
            Coupon_Number.text !=
            "NIETWasdasgEMPA" &&
            Coupon_Number.text !=
            "PMLOUNS" &&
            Coupon_Number.text !=
            "GSSsdETSIXaw" &&
            Coupon_Number.text !=
            "GSSsdasdETSIXaw" &&
            Coupon_Number.text !=
            "HOasdssdfdJUN" &&
            Coupon_Number.text !=
            "GSSsdfETcvbRSs" &&
            Coupon_Number.text !=
            "GSSasdEcvbTRS" &&
            Coupon_Number.text !=
            "GSSEcvbT" &&
            Coupon_Number.text !=
            "GSSEcvbTR" &&
            Coupon_Number.text !=
            "TMAXA30" &&
            Coupon_Number.text !=
            "TMAXB50" &&
            Coupon_Number.text !=
            "TMAXC70" &&
            Coupon_Number.text !=
            "TMAXD90" &&
            Coupon_Number.text !=
            "TMAXE120" &&
            Coupon_Number.text !=
            "TMAXF145" &&
            Coupon_Number.text !=
            "GETIDOL" &&
            Coupon_Number.text !=
            "GSSsdfETRSsS3" &&
            Coupon_Number.text !=
            "CONGRATSDD" &&
            Coupon_Number.text !=
            "CONGRATSDD0" &&
            Coupon_Number.text !=
            "GSSETRSsSPP" &&
            Coupon_Number.text !=
            "THANKTARA" &&
            Coupon_Number.text !=
            "checkintres" &&
            Coupon_Number.text !=
            "FIXITEM" &&
            Coupon_Number.text !=
            "MEMBER3" &&
            Coupon_Number.text !=
            "MEMBER4" &&
            Coupon_Number.text !=
            "MEMBER5" &&
            Coupon_Number.text !=
            "MEMBER6" &&
            Coupon_Number.text !=
            "MEMBER7" &&
            Coupon_Number.text !=
            "MEMBER8" &&
            Coupon_Number.text !=
            "MEMBER9" &&
            Coupon_Number.text !=
            "MEMBER10" &&
            Coupon_Number.text !=
            "asDestroy" &&
            Coupon_Number.text !=
            "csDestroy" &&
            Coupon_Number.text !=
            "sDestroy" &&
            Coupon_Number.text !=
            "checkintreset" &&
            Coupon_Number.text !=
            "LIV52xc3" &&
            Coupon_Number.text !=
            "LIV25zxc12" &&
            Coupon_Number.text !=
            "LIV12345cvb46" &&
            Coupon_Number.text !=
            "NEWHAIRERROR" &&
            Coupon_Number.text !=
            "NEWCLOERROR" &&
            Coupon_Number.text !=
            "NEWSPHAIRERROR" &&
            Coupon_Number.text !=
            "NEWSPCLOERROR" &&
            Coupon_Number.text !=
            "NEWSPHAIRERRORRESET" &&
            Coupon_Number.text !=
            "NEWSPCLOERRORRESET" &&
            Coupon_Number.text !=
            "GETCASTINGNUM" &&
            Coupon_Number.text !=
            "gem500a" &&
            Coupon_Number.text !=
            "gem500b" &&
            Coupon_Number.text !=
            "gem500xcall" &&
            Coupon_Number.text !=
            "gem500xc" &&
            Coupon_Number.text !=
            "EXPULSIONGROUP0" &&
            Coupon_Number.text !=
            "EXPULSIONGROUP1" &&
            Coupon_Number.text !=
            "EXPULSIONGROUP2" &&
            Coupon_Number.text !=
            "EXPULSIONGROUP3" &&
            Coupon_Number.text !=
            "EXPULSIONGROUP4" &&
            Coupon_Number.text !=
            "MemeberL10" &&
            Coupon_Number.text !=
            "RESETRM" &&
            Coupon_Number.text !=
            "MGARKOEUP" &&
            Coupon_Number.text !=
            "MGARKOEUP_" &&
            Coupon_Number.text !=
            "MGARKOEUP3" &&
            Coupon_Number.text !=
            "MGARKOEUP4" &&
            Coupon_Number.text !=
            "MGARKOEUP5" &&
            Coupon_Number.text !=
            "COMLVsdf9" &&
            Coupon_Number.text !=
            "GSSETRSdcvbfgsS" &&
            Coupon_Number.text !=
            "ResetSupport" &&
            Coupon_Number.text !=
            "FHIT0EMes" &&
            Coupon_Number.text !=
            "FHIT10EMssdfes" &&
            Coupon_Number.text !=
            "FHIT102EMdfes" &&
            Coupon_Number.text !=
            "FHIT13EMdfwes" &&
            Coupon_Number.text !=
            "FHIT104EMeweefs" &&
            Coupon_Number.text !=
            "FHIT105EMesqqq" &&
            Coupon_Number.text !=
            "FHIT106EMqwees" &&
            Coupon_Number.text !=
            "FHIT107EMesvds" &&
            Coupon_Number.text !=
            "FHIT108fEMes" &&
            Coupon_Number.text !=
            "FHIT109EMeqewgs" &&
            Coupon_Number.text !=
            "MHIT0EMewefms" &&
            Coupon_Number.text !=
            "MHIT10EMejtys" &&
            Coupon_Number.text !=
            "MHIT102EMehjs" &&
            Coupon_Number.text !=
            "MHIT103EMexxs" &&
            Coupon_Number.text !=
            "MHIT104EMehcs" &&
            Coupon_Number.text !=
            "MHIT105EMesps" &&
            Coupon_Number.text !=
            "MHIT106EMeios" &&
            Coupon_Number.text !=
            "MHIT107EMenrs" &&
            Coupon_Number.text !=
            "MHIT108EMeqzzs" &&
            Coupon_Number.text !=
            "MHIT109efMes" &&
            Coupon_Number.text !=
            "gem_0" &&
            Coupon_Number.text !=
            "PLIV5112" &&
            Coupon_Number.text !=
            "PLIV251234" &&
            Coupon_Number.text !=
            "PLIV12513455" &&
            Coupon_Number.text !=
            "FriendPishew" &&
            Coupon_Number.text !=
            "InApGirlpItem" &&
            Coupon_Number.text !=
            "InBoAyppItem" &&
            Coupon_Number.text !=
            "GSSsdStart3Ss" &&
            Coupon_Number.text !=
            "GSStart2cvbTRS" &&
            Coupon_Number.text !=
            "GSSEcSTart1vbT" &&
            Coupon_Number.text !=
            CJ_Coupon &&
            Coupon_Number.text !=
             "GroupGenderF" &&
            Coupon_Number.text !=
             "GroupGenderM" &&
            Coupon_Number.text !=
             "HATBANHEAD" &&
             Coupon_Number.text !=
            "InABBpGirlpItem" &&
            Coupon_Number.text !=
            "InBoABByppItem" &&
            Coupon_Number.text !=
            "InYYApGirlpItem" &&
            Coupon_Number.text !=
            "InBoAyppIYYtem" &&
            Coupon_Number.text !=
            "InBLApGirlpItem" &&
            Coupon_Number.text !=
            "InBoAyppIBLtem" &&
            Coupon_Number.text !=
            "TRAINERMAXP" &&
             Coupon_Number.text !=
            "MHIT1CHM1" &&
            Coupon_Number.text !=
            "MHIT1CHMa2" &&
            Coupon_Number.text !=
            "MHIT1C3yt" &&
            Coupon_Number.text !=
            "MHIT1C4Pyt" &&
            Coupon_Number.text !=
            "MHIT1C5UYPyt" &&
            Coupon_Number.text !=
            "FHIT1C1RPyt" &&
            Coupon_Number.text !=
            "FHIT2RPyt" &&
            Coupon_Number.text !=
            "FHITH3RPyt" &&
            Coupon_Number.text !=
            "FHITO4RPyt" &&
            Coupon_Number.text !=
            "FHIT5NRPyt" &&
            Coupon_Number.text !=
            "AllMaxP"&&
            Coupon_Number.text !=
            "geTBranK"&&
            Coupon_Number.text !=
            "geTCranK" &&
            Coupon_Number.text !=
            "geTAranK" &&
            Coupon_Number.text !=
            "SpCouponWG" &&
            Coupon_Number.text !=
            "GETTOPICEWG1" &&
            Coupon_Number.text !=
            "BuildMSET1a"&&
            Coupon_Number.text !=
            "IronM5001a"&&
            Coupon_Number.text !=
            "bRickM5001a"&&
            Coupon_Number.text !=
            "bApple5001a"&&
            Coupon_Number.text !=
            "BuildMSET1aee"&&
            Coupon_Number.text !=
            "IronM5001ggea"&&
            Coupon_Number.text !=
            "bRickM5001hra"&&
            Coupon_Number.text !=
            "bApple5001wea"&&
            Coupon_Number.text !=
            "IIIBBBAAA"&&
            Coupon_Number.text !=
            "SKinH17"&&
            Coupon_Number.text !=
            "SKinH18RTE"&&
            Coupon_Number.text !=
            "SKinH19WE"&&
            Coupon_Number.text !=
            "SKinH19HS"&&
            Coupon_Number.text !=
            "IDSLHOAMEF"&&
            Coupon_Number.text !=
            "LIV12345cvbww46"&&
            Coupon_Number.text !=
            "LIV1ow5cvbww46"&&
            Coupon_Number.text !=
            "SAWOKCOM"&&
            Coupon_Number.text !=
            "LIV25zxcdd12"&&
            Coupon_Number.text !=
            "PRESTCHRIST"&&
            Coupon_Number.text !=
            "CONTESTGP"&&
            Coupon_Number.text !=
            "CONTESTG1"&&
            Coupon_Number.text !=
            "CONTESTG2"&&
            Coupon_Number.text !=
            "CONTESTG3"&&
            Coupon_Number.text !=
            "CONTESTG31"&&
            Coupon_Number.text !=
            "CONTESTSLP"&&
            Coupon_Number.text !=
            "CONTESTSL1"&&
            Coupon_Number.text !=
            "CONTESTSL2"&&
            Coupon_Number.text !=
            "CONTESTSL3"&&
            Coupon_Number.text !=
            "CONTESTSL31"&&
            Coupon_Number.text !=
            "CONTEST_25"&&
            Coupon_Number.text !=
            "CONTEST_10"&&
            Coupon_Number.text !=
            "CONTEST_5"&&
            Coupon_Number.text !=
            "CONTEST_2"&&
            Coupon_Number.text !=
            "CONTESTSLNEWA"&&
            Coupon_Number.text !=
            "CONTESTSLNEWB"&&
            Coupon_Number.text !=
            "CONTESTSLNEW0"&&
            Coupon_Number.text !=
            "CONTESTSLNEWC"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRMA"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRMB"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRMC"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRMD"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRME"&&
            Coupon_Number.text !=
            "JIASOLOACLOMA"&&
            Coupon_Number.text !=
            "JIASOLOACLOMB"&&
            Coupon_Number.text !=
            "JIASOLOACLOMC"&&
            Coupon_Number.text !=
            "JIASOLOACLOMD"&&
            Coupon_Number.text !=
            "JIASOLOACLOME"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRWA"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRWB"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRWC"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRWD"&&
            Coupon_Number.text !=
            "JIASOLOAHAIRWE"&&
            Coupon_Number.text !=
            "JIASOLOACLOWA"&&
            Coupon_Number.text !=
            "JIASOLOACLOWB"&&
            Coupon_Number.text !=
            "JIASOLOACLOWC"&&
            Coupon_Number.text !=
            "JIASOLOACLOWD"&&
            Coupon_Number.text !=
            "JIASOLOACLOWE"&&
            Coupon_Number.text !=
            "SBEntertainment"&&
            Coupon_Number.text !=
            "GETDATAINFO"&&
            Coupon_Number.text !=
            "PIGGgoldenYear"&&
            Coupon_Number.text !=
            "ANIMALHAIR_0"&&
            Coupon_Number.text !=
            "ANIMALHAIR_1"&&
            Coupon_Number.text !=
            "ANIMALHAIR_2"&&
            Coupon_Number.text !=
            "ANIMALHAIR_3"&&
            Coupon_Number.text !=
            "ANIMALHAIR_4"&&
            Coupon_Number.text !=
            "ANIMALHAIR_5"&&
            Coupon_Number.text !=
            "ANIMALHAIR_6"&&
            Coupon_Number.text !=
            "ANIMALHAIR_7"&&
            Coupon_Number.text !=
            "ANIMALHAIR_8"&&
            Coupon_Number.text !=
            "ANIMALHAIR_9"&&
            Coupon_Number.text !=
            "ANIMALCLO_0"&&
            Coupon_Number.text !=
            "ANIMALCLO_1"&&
            Coupon_Number.text !=
            "ANIMALCLO_2"&&
            Coupon_Number.text !=
            "ANIMALCLO_3"&&
            Coupon_Number.text !=
            "ANIMALCLO_4"&&
            Coupon_Number.text !=
            "ANIMALCLO_5"&&
            Coupon_Number.text !=
            "ANIMALCLO_6"&&
            Coupon_Number.text !=
            "ANIMALCLO_7"&&
            Coupon_Number.text !=
            "ANIMALCLO_8"&&
            Coupon_Number.text !=
            "ANIMALCLO_9"&&
            Coupon_Number.text !=
            "COMHISZERO" &&
            Coupon_Number.text !=
            "ResetPduInt" &&
            Coupon_Number.text !=
            "FONDUEMARKET" &&
            Coupon_Number.text !=
            "thankyousomuch" &&
            Coupon_Number.text !=
            "ARTCOM"
        ) {
            // At this point, for this input, only the button sound, the XML scan and the
            // NowGroup_N refresh have run.
            Notifi_4 ();
        }
    }
}
