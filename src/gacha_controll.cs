/*
 * Draws character numbers for several casting modes by comparing a uniform 0 to 100 roll against
 * cumulative thresholds. Each threshold picks a number band with a rank letter, and the band's
 * lower or upper half sets the sex; the result goes into static fields and then to CheckResult.
 * CheckResult bumps a saved pick counter. While Tutorial_N is 0 it stores the rolled tutorial
 * slots. Otherwise it scans saved group members and trainees for the same number and either merges
 * stats through PlusSameData or adds a new trainee through ResultIdolAdd. A separate SS section
 * keeps one saved SS number, shows it with a four-frame Invoke loop, and sells a pick limited to
 * numbers 110 to 145.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class gacha_controll : MonoBehaviour
{
    #region 변수 구역~
    /// <summary>
    /// Tutorial slot being stored, 0 to 5. It must be set before each tutorial CheckResult call,
    /// because ResultIdolAdd_First uses it both as the TutoTrainee index and as the
    /// Trainee_Numbers_ key suffix.
    /// </summary>
    public static int tutoIdol_N = 0;
    /// <summary>
    /// Six character numbers shared across classes. The tutorial fills all six in one call. After
    /// the tutorial, continuous casting writes one slot per pick at casting_controll.ContinuousN.
    /// </summary>
    public static int[] TutoTrainee = new int[6];
    /// <summary>
    /// Sex code for each tutorial slot. Gacha_InternetCasting sets slots 0 to 2 to "m" and slots 3
    /// to 5 to "f", whatever number was drawn.
    /// </summary>
    public static string[] TutoResult_Sex = new string[6];
    /// <summary>
    /// Rank letter per tutorial slot, taken from the band that slot's number falls in. These
    /// letters are uppercase, unlike most Result_Rank values.
    /// </summary>
    public static string[] TutoIdolRank = new string[6];
    /// <summary>
    /// Tutorial roll from 0 to 100. It decides which single TT index, if any, is forced to a value
    /// that the random draws cannot produce.
    /// </summary>
    public float TutoIdolPer;
    /// <summary>
    /// Indices into the matching tutoTainee arrays. The random draws give 0 to 2 for TT0 to TT3 and
    /// 0 to 3 for TT4 and TT5, so the forced values 3, 4 and 5 come only from the rare roll ranges.
    /// </summary>
    public int TT0, TT1, TT2, TT3, TT4, TT5;
    /// <summary>
    /// Roll from 0 to 100 used by each non-tutorial mode. Successive if-blocks with adjacent ranges
    /// mean exactly one band applies to any in-range roll.
    /// </summary>
    public float Probability_i;
    /// <summary>
    /// Character number of the latest pick. It indexes every MainPlayerprefs.BCD_ table and is part
    /// of many PlayerPrefs keys. Bands: 0-29 f, 30-59 d, 60-89 c, 90-109 b, 110-129 a, 130-139 s,
    /// 140-145 ss.
    /// </summary>
    public static int Result_Numbers_i;
    public static string Result_Rank;
    /// <summary>
    /// "m" for the lower half of the drawn band and "f" for the upper half. For example, in band
    /// 90-109, the numbers 90-99 give "m" and 100-109 give "f".
    /// </summary>
    public static string Result_Sex;
    /// <summary>
    /// Set to false when a duplicate is found. It is true only after both scans in CheckResult
    /// miss, and that is the only case where ResultIdolAdd runs.
    /// </summary>
    public static bool GotoResult;
    /// <summary>
    /// Reset to false at the start of every CheckResult call. It becomes true only when the drawn
    /// number already belongs to a saved group member rather than a trainee.
    /// </summary>
    public static bool TraineeOrMember;
    /// <summary>
    /// Name of the group whose member list matched the drawn number. It is left unchanged when the
    /// match is a trainee or there is no match.
    /// </summary>
    public static string GachaGroupName;
    /// <summary>
    /// Saved fan value of a duplicate, parsed in PlusSameData before the merge. CalculRank reads
    /// this field, so it must be set before CalculRank runs.
    /// </summary>
    public float fan_f;
    /// <summary>
    /// Count of repeat picks of the number in Topic_SameIdol. ResultIdolAdd sets it to 0, and
    /// PlusSameData increments it only when the duplicate number equals Topic_SameIdol.
    /// </summary>
    public static int HowManySame;
    /// <summary>
    /// Saved flag, 0 until Casting_SS first chooses an SS number, then 1 for good.
    /// </summary>
    public int Change_SS_N;
    /// <summary>
    /// Current SS character number, 140 to 145. The saved key "SSNumber" is the source of truth,
    /// and every writer reads the field back from it.
    /// </summary>
    public static int SSNumber;
    /// <summary>
    /// Loop guard for Btn_ChangeNewSS. It becomes true once a candidate differs from the current
    /// SSNumber.
    /// </summary>
    public bool sameSS;
    public int candidateSS;
    /// <summary>
    /// Number of the most recently added trainee. PlusSameData compares against it to decide
    /// whether to count another repeat.
    /// </summary>
    public int Topic_SameIdol;
    /// <summary>
    /// Hair and clothes IDs for the animated main figure. They are set from the base tables by
    /// CheckHairCloID and SetRandomIdol_Img, then inserted into the sprite resource paths.
    /// </summary>
    public string BasicHairID, BasicCloID;

    /// <summary>
    /// IDs for the second and third preview figures, set only by SetRandomIdol_Img.
    /// </summary>
    public string BasicHairID1, BasicCloID1, BasicHairID2, BasicCloID2;
    /// <summary>
    /// Sprite targets of the main figure. Leg1 and Leg2 both take the same "_d" clothes sprite in
    /// every frame.
    /// </summary>
    public Image Head, Clo, Leg1, Leg2;
    public Image Head1, Clo1, Leg11, Leg21;
    public Image Head2, Clo2, Leg12, Leg22;
    /// <summary>
    /// Holds the Animator whose SS_Front, SS_Right and SS_Left states are played by the four image
    /// frames.
    /// </summary>
    public GameObject Trainee_obj;
    public Text Name;

    /// <summary>
    /// window is hidden by Btn_SS. CastingWIn_r holds the loaded prefab and CastingWIn the live
    /// instance created by Btn_SS_ShowInfo.
    /// </summary>
    public GameObject window, CastingWIn_r, CastingWIn;


    #endregion


    #region gacha 시작~
    /// <summary>
    /// Loads the trainee cap (default 30) and the trainee count (default 0) into the shared
    /// manage_Trainee fields before any casting reads them, then fills the three preview figures.
    /// </summary>
    public void Start()
    {
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);
        manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
        SetRandomIdol_Img();
    }
    #endregion

    #region  gacha 계열~
    /// <summary>
    /// Picks casting results. While Tutorial_N is 0, one call fills and stores all six tutorial
    /// slots. Afterwards, each call makes one pick from only the d or f band.
    /// </summary>
    public void Gacha_InternetCasting()//인터넷 캐스팅
    {
        if (Tutorial_controll.Tutorial_N == 0)//튜토리얼이 안끝난 상태 
        {

            // The ranges don't overlap, so at most one block runs. [0,39) forces nothing; [39,69)
            // sets TT1=3; [69,89) sets TT1 and TT3 to 3; [89,99) sets TT0=3; [99,99.45) sets
            // TT5=4; [99.45,99.75) sets TT2=3; [99.75,99.95) sets TT4=4; [99.95,100) sets TT4=5.
            // Example: a roll of 75 gives TT1=3 and TT3=3, and the other four indices are drawn at
            // random.
            TutoIdolPer = Random.Range(0f, 100f);
            if (TutoIdolPer < 39f)
            {
                // Random.Range with int arguments excludes its maximum, so (0,3) yields 0, 1 or 2
                // and (0,4) yields 0 to 3.
                TT0 = Random.Range(0, 3);
                TT1 = Random.Range(0, 3);
                TT2 = Random.Range(0, 3);
                TT3 = Random.Range(0, 3);
                TT4 = Random.Range(0, 4);
                TT5 = Random.Range(0, 4);
            }
            if (TutoIdolPer >= 39f && TutoIdolPer < 69f)
            {
                TT0 = Random.Range(0, 3);
                TT1 = 3;
                TT2 = Random.Range(0, 3);
                TT3 = Random.Range(0, 3);
                TT4 = Random.Range(0, 4);
                TT5 = Random.Range(0, 4);
            }
            if (TutoIdolPer >= 69f && TutoIdolPer < 89f)
            {
                TT0 = Random.Range(0, 3);
                TT1 = 3;
                TT2 = Random.Range(0, 3);
                TT3 = 3;
                TT4 = Random.Range(0, 4);
                TT5 = Random.Range(0, 4);
            }
            if (TutoIdolPer >= 89f && TutoIdolPer < 99f)
            {
                TT0 = 3;
                TT1 = Random.Range(0, 3);
                TT2 = Random.Range(0, 3);
                TT3 = Random.Range(0, 3);
                TT4 = Random.Range(0, 4);
                TT5 = Random.Range(0, 4);
            }
            if (TutoIdolPer >= 99f && TutoIdolPer < 99.45f)
            {
                TT0 = Random.Range(0, 3);
                TT1 = Random.Range(0, 3);
                TT2 = Random.Range(0, 3);
                TT3 = Random.Range(0, 3);
                TT4 = Random.Range(0, 4);
                TT5 = 4;
            }
            if (TutoIdolPer >= 99.45f && TutoIdolPer < 99.75f)
            {
                TT0 = Random.Range(0, 3);
                TT1 = Random.Range(0, 3);
                TT2 = 3;
                TT3 = Random.Range(0, 3);
                TT4 = Random.Range(0, 4);
                TT5 = Random.Range(0, 4);
            }
            if (TutoIdolPer >= 99.75f && TutoIdolPer < 99.95)
            {
                TT0 = Random.Range(0, 3);
                TT1 = Random.Range(0, 3);
                TT2 = Random.Range(0, 3);
                TT3 = Random.Range(0, 3);
                TT4 = 4;
                TT5 = Random.Range(0, 4);
            }
            if (TutoIdolPer >= 99.95f && TutoIdolPer < 100f)
            {
                TT0 = Random.Range(0, 3);
                TT1 = Random.Range(0, 3);
                TT2 = Random.Range(0, 3);
                TT3 = Random.Range(0, 3);
                TT4 = 5;
                TT5 = Random.Range(0, 4);
            }

            #region 넘버에 따라 캐릭터 랭크 뽑기
            // Maps each slot's number to a rank with the same bands the other modes use: below 30
            // F, 30-59 D, 60-89 C, 90-109 B, 110-129 A, 130-139 S, 140 and up SS. Example: a value
            // of 112 passes only the 110-130 test and gets "A".
            if (tutoTainee0[TT0] < 30)
            {
                TutoIdolRank[0] = "F";
            }
            if (tutoTainee0[TT0] >= 30 && tutoTainee0[TT0] < 60)
            {
                TutoIdolRank[0] = "D";
            }
            if (tutoTainee0[TT0] >= 60 && tutoTainee0[TT0] < 90)
            {
                TutoIdolRank[0] = "C";
            }
            if (tutoTainee0[TT0] >= 90 && tutoTainee0[TT0] < 110)
            {
                TutoIdolRank[0] = "B";
            }
            if (tutoTainee0[TT0] >= 110 && tutoTainee0[TT0] < 130)
            {
                TutoIdolRank[0] = "A";
            }
            if (tutoTainee0[TT0] >= 130 && tutoTainee0[TT0] < 140)
            {
                TutoIdolRank[0] = "S";
            }
            if (tutoTainee0[TT0] >= 140)
            {
                TutoIdolRank[0] = "SS";
            }

            // Same band tests for slot 1, read through TT1.
            if (tutoTainee1[TT1] < 30)
            {
                TutoIdolRank[1] = "F";
            }
            if (tutoTainee1[TT1] >= 30 && tutoTainee1[TT1] < 60)
            {
                TutoIdolRank[1] = "D";
            }
            if (tutoTainee1[TT1] >= 60 && tutoTainee1[TT1] < 90)
            {
                TutoIdolRank[1] = "C";
            }
            if (tutoTainee1[TT1] >= 90 && tutoTainee1[TT1] < 110)
            {
                TutoIdolRank[1] = "B";
            }
            if (tutoTainee1[TT1] >= 110 && tutoTainee1[TT1] < 130)
            {
                TutoIdolRank[1] = "A";
            }
            if (tutoTainee1[TT1] >= 130 && tutoTainee1[TT1] < 140)
            {
                TutoIdolRank[1] = "S";
            }
            if (tutoTainee1[TT1] >= 140)
            {
                TutoIdolRank[1] = "SS";
            }

            // Same band tests for slot 2, read through TT2.
            if (tutoTainee2[TT2] < 30)
            {
                TutoIdolRank[2] = "F";
            }
            if (tutoTainee2[TT2] >= 30 && tutoTainee2[TT2] < 60)
            {
                TutoIdolRank[2] = "D";
            }
            if (tutoTainee2[TT2] >= 60 && tutoTainee2[TT2] < 90)
            {
                TutoIdolRank[2] = "C";
            }
            if (tutoTainee2[TT2] >= 90 && tutoTainee2[TT2] < 110)
            {
                TutoIdolRank[2] = "B";
            }
            if (tutoTainee2[TT2] >= 110 && tutoTainee2[TT2] < 130)
            {
                TutoIdolRank[2] = "A";
            }
            if (tutoTainee2[TT2] >= 130 && tutoTainee2[TT2] < 140)
            {
                TutoIdolRank[2] = "S";
            }
            if (tutoTainee2[TT2] >= 140)
            {
                TutoIdolRank[2] = "SS";
            }

            // Same band tests for slot 3, read through TT3.
            if (tutoTainee3[TT3] < 30)
            {
                TutoIdolRank[3] = "F";
            }
            if (tutoTainee3[TT3] >= 30 && tutoTainee3[TT3] < 60)
            {
                TutoIdolRank[3] = "D";
            }
            if (tutoTainee3[TT3] >= 60 && tutoTainee3[TT3] < 90)
            {
                TutoIdolRank[3] = "C";
            }
            if (tutoTainee3[TT3] >= 90 && tutoTainee3[TT3] < 110)
            {
                TutoIdolRank[3] = "B";
            }
            if (tutoTainee3[TT3] >= 110 && tutoTainee3[TT3] < 130)
            {
                TutoIdolRank[3] = "A";
            }
            if (tutoTainee3[TT3] >= 130 && tutoTainee3[TT3] < 140)
            {
                TutoIdolRank[3] = "S";
            }
            if (tutoTainee3[TT3] >= 140)
            {
                TutoIdolRank[3] = "SS";
            }

            // Same band tests for slot 4. TT4 can reach 5 here, so tutoTainee4 must have at least
            // six entries.
            if (tutoTainee4[TT4] < 30)
            {
                TutoIdolRank[4] = "F";
            }
            if (tutoTainee4[TT4] >= 30 && tutoTainee4[TT4] < 60)
            {
                TutoIdolRank[4] = "D";
            }
            if (tutoTainee4[TT4] >= 60 && tutoTainee4[TT4] < 90)
            {
                TutoIdolRank[4] = "C";
            }
            if (tutoTainee4[TT4] >= 90 && tutoTainee4[TT4] < 110)
            {
                TutoIdolRank[4] = "B";
            }
            if (tutoTainee4[TT4] >= 110 && tutoTainee4[TT4] < 130)
            {
                TutoIdolRank[4] = "A";
            }
            if (tutoTainee4[TT4] >= 130 && tutoTainee4[TT4] < 140)
            {
                TutoIdolRank[4] = "S";
            }
            if (tutoTainee4[TT4] >= 140)
            {
                TutoIdolRank[4] = "SS";
            }


            // Same band tests for slot 5. TT5 can reach 4 here, so tutoTainee5 must have at least
            // five entries.
            if (tutoTainee5[TT5] < 30)
            {
                TutoIdolRank[5] = "F";
            }
            if (tutoTainee5[TT5] >= 30 && tutoTainee5[TT5] < 60)
            {
                TutoIdolRank[5] = "D";
            }
            if (tutoTainee5[TT5] >= 60 && tutoTainee5[TT5] < 90)
            {
                TutoIdolRank[5] = "C";
            }
            if (tutoTainee5[TT5] >= 90 && tutoTainee5[TT5] < 110)
            {
                TutoIdolRank[5] = "B";
            }
            if (tutoTainee5[TT5] >= 110 && tutoTainee5[TT5] < 130)
            {
                TutoIdolRank[5] = "A";
            }
            if (tutoTainee5[TT5] >= 130 && tutoTainee5[TT5] < 140)
            {
                TutoIdolRank[5] = "S";
            }
            if (tutoTainee5[TT5] >= 140)
            {
                TutoIdolRank[5] = "SS";
            }

            #endregion

            // Each slot is written to TutoTrainee and TutoResult_Sex, and tutoIdol_N is set,
            // before CheckResult runs. ResultIdolAdd_First reads all three, so reordering these
            // steps would save the wrong slot.
            TutoTrainee[0] = tutoTainee0[TT0];
            TutoResult_Sex[0] = "m";

            // While Tutorial_N is 0, CheckResult goes straight to ResultIdolAdd_First and skips
            // the duplicate scan. All six slots are saved even if two of them share a number.
            tutoIdol_N = 0;
            CheckResult();


            TutoTrainee[1] = tutoTainee1[TT1];
            TutoResult_Sex[1] = "m";
            Result_Rank = "f";

            tutoIdol_N = 1;
            CheckResult();


            TutoTrainee[2] = tutoTainee2[TT2];
            TutoResult_Sex[2] = "m";
            Result_Rank = "f";

            tutoIdol_N = 2;
            CheckResult();


            TutoTrainee[3] = tutoTainee3[TT3];
            TutoResult_Sex[3] = "f";
            Result_Rank = "f";

            tutoIdol_N = 3;
            CheckResult();


            TutoTrainee[4] = tutoTainee4[TT4];
            TutoResult_Sex[4] = "f";
            Result_Rank = "f";

            tutoIdol_N = 4;
            CheckResult();


            TutoTrainee[5] = tutoTainee5[TT5];
            TutoResult_Sex[5] = "f";
            Result_Rank = "f";

            tutoIdol_N = 5;
            CheckResult();

        }

        // After the tutorial, a roll below 30 gives the d band (30-59) and any higher roll gives
        // the f band (0-29). Example: a roll of 12.3 selects d, a drawn number of 47 is at least
        // 45, so Result_Sex is "f".
        if (Tutorial_controll.Tutorial_N != 0)//튜토리얼이 끝난 상태 
        {
            Probability_i = Random.Range(0f, 100f);
            if (Probability_i >= 0f && Probability_i < 30f)//# d : 30 확률
            {
                Result_Numbers_i = Random.Range(30, 60);
                Result_Rank = "d";

                // The split sits at the band midpoint: 30-44 gives "m" and 45-59 gives "f".
                if (Result_Numbers_i >= 45)
                {
                    Result_Sex = "f";
                }
                else { Result_Sex = "m"; }
            }

            if (Probability_i >= 30f && Probability_i < 100f)//# f : 70 확률
            {
                Result_Numbers_i = Random.Range(0, 30);
                Result_Rank = "f";

                if (Result_Numbers_i >= 15)
                {
                    Result_Sex = "f";
                }
                else { Result_Sex = "m"; }
            }

            // When casting_controll._10continu is 1, the pick is also copied into TutoTrainee at
            // ContinuousN before CheckResult. The caller must keep ContinuousN within 0-5.
            if (casting_controll._10continu == 1)
            {
                TutoTrainee[casting_controll.ContinuousN] = Result_Numbers_i;
            }

            // CheckResult decides whether this pick is a duplicate or a new trainee and saves it
            // accordingly.
            CheckResult(); 
        }
    }

    /// <summary>
    /// Cumulative thresholds: s below 0.5, a to 2, b to 15, c to 30, d to 55, f to 100, giving the
    /// 0.5/1.5/13/15/25/45 split in the comments. Example: a roll of 1.2 lands in [0.5,2), so a
    /// number from 110-129 is drawn, and 123 gives "f".
    /// </summary>
    public void Gacha_StreetCasitng()//길거리 캐스팅
    {
        Probability_i = Random.Range(0f, 100f);
        if (Probability_i >= 0f && Probability_i < 0.5f)//# s : 0.5 확률
        {
            // Range(130,140) yields 130-139. 130-134 give "m" and 135-139 give "f".
            Result_Numbers_i = Random.Range(130, 140);
            Result_Rank = "s";

            if (Result_Numbers_i >= 135)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 0.5f && Probability_i < 2f)//# a : 1.5 확률
        {
            Result_Numbers_i = Random.Range(110, 130);
            Result_Rank = "a";

            if (Result_Numbers_i >= 120)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }


        if (Probability_i >= 2f && Probability_i < 15f)//# b : 13 확률
        {
            Result_Numbers_i = Random.Range(90, 110);
            Result_Rank = "b";

            if (Result_Numbers_i >= 100)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 15f && Probability_i < 30f)//# c : 15 확률  
        {
            Result_Numbers_i = Random.Range(60, 90);
            Result_Rank = "c";

            if (Result_Numbers_i >= 75)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 30f && Probability_i < 55f)//# d : 25 확률
        {
            Result_Numbers_i = Random.Range(30, 60);
            Result_Rank = "D";

            if (Result_Numbers_i >= 45)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 55f && Probability_i < 100f)//# f : 45 확률
        {
            Result_Numbers_i = Random.Range(0, 30);
            Result_Rank = "f";

            if (Result_Numbers_i >= 15)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        // Same continuous-mode copy as the other modes, made before CheckResult saves the pick.
        if (casting_controll._10continu == 1)
        {
            TutoTrainee[casting_controll.ContinuousN] = Result_Numbers_i;
        }

        CheckResult();

    }

    /// <summary>
    /// This mode has no f band, so the lowest result is a d number. The splits are s 0.6, a 2, b
    /// 19.4, c 30, d 48, matching the cumulative bounds 0.6, 2.6, 22, 52 and 100.
    /// </summary>
    public void Gacha_DomesticAuditon()//국내 오디션
    {
        Probability_i = Random.Range(0f, 100f);
        if (Probability_i >= 0f && Probability_i < 0.6f)//# s : 0.6 확률
        {
            Result_Numbers_i = Random.Range(130, 140);
            Result_Rank = "s";

            if (Result_Numbers_i >= 135)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 0.6f && Probability_i < 2.6f)//# a : 2 확률
        {
            Result_Numbers_i = Random.Range(110, 130);
            Result_Rank = "a";

            if (Result_Numbers_i >= 120)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }


        if (Probability_i >= 2.6f && Probability_i < 22f)//# b : 19.4  확률
        {
            Result_Numbers_i = Random.Range(90, 110);
            Result_Rank = "b";

            if (Result_Numbers_i >= 100)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 22f && Probability_i < 52f)//# c : 30 확률  
        {
            Result_Numbers_i = Random.Range(60, 90);
            Result_Rank = "c";

            if (Result_Numbers_i >= 75)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 52f && Probability_i < 100f)//# d : 48 확률
        {
            Result_Numbers_i = Random.Range(30, 60);
            Result_Rank = "d";

            if (Result_Numbers_i >= 45)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (casting_controll._10continu == 1)
        {
            TutoTrainee[casting_controll.ContinuousN] = Result_Numbers_i;
        }

        CheckResult();
    }

    /// <summary>
    /// The first mode here that can reach the ss band 140-145, at rolls below 0.08. The bounds
    /// 0.88, 3.3, 26 and 54 then split s, a, b, c, and everything from 54 up is d.
    /// </summary>
    public void Gacha_OverseasAuditon()//해외 오디션
    {
        Probability_i = Random.Range(0f, 100f);
        if (Probability_i >= 0f && Probability_i < 0.08f)//# ss : 0.08 확률
        {
            // Range(140,146) yields 140-145. 140-142 give "m" and 143-145 give "f".
            Result_Numbers_i = Random.Range(140, 146);
            Result_Rank = "ss";

            if (Result_Numbers_i >= 143)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 0.08f && Probability_i < 0.88f)//# s : 0.8 확률
        {
            Result_Numbers_i = Random.Range(130, 140);
            Result_Rank = "s";

            if (Result_Numbers_i >= 135)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }

        }

        if (Probability_i >= 0.88f && Probability_i < 3.3f)//# a : 2.42 확률
        {
            Result_Numbers_i = Random.Range(110, 130);
            Result_Rank = "a";

            if (Result_Numbers_i >= 120)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 3.3f && Probability_i < 26f)//# b : 22.7  확률
        {
            Result_Numbers_i = Random.Range(90, 110);
            Result_Rank = "b";

            if (Result_Numbers_i >= 100)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 26f && Probability_i < 54f)//# c : 28 확률  
        {
            Result_Numbers_i = Random.Range(60, 90);
            Result_Rank = "c";

            if (Result_Numbers_i >= 75)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 54f && Probability_i < 100f)//# d : 46 확률
        {
            Result_Numbers_i = Random.Range(30, 60);
            Result_Rank = "d";

            if (Result_Numbers_i >= 45)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (casting_controll._10continu == 1)
        {
            TutoTrainee[casting_controll.ContinuousN] = Result_Numbers_i;
        }

        CheckResult();
    }

    /// <summary>
    /// The lowest band here is c, so every result is at least 60. Rolls of 52 and up, nearly half,
    /// land in c.
    /// </summary>
    public void Gacha_TraineeScout()//트레이니 모집 
    {
        Probability_i = Random.Range(0f, 100f);
        if (Probability_i >= 0f && Probability_i < 0.1f)//# ss : 0.1 확률
        {
            Result_Numbers_i = Random.Range(140, 146);
            Result_Rank = "ss";

            if (Result_Numbers_i >= 143)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 0.1f && Probability_i < 1f)//# s : 0.9 확률
        {
            Result_Numbers_i = Random.Range(130, 140);
            Result_Rank = "s";

            if (Result_Numbers_i >= 135)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 1f && Probability_i < 12f)//# a : 11 확률
        {
            Result_Numbers_i = Random.Range(110, 130);
            Result_Rank = "a";

            if (Result_Numbers_i >= 120)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 12f && Probability_i < 52f)//# b : 40  확률
        {
            Result_Numbers_i = Random.Range(90, 110);
            Result_Rank = "b";

            if (Result_Numbers_i >= 100)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 52f && Probability_i < 100f)//# c : 48 확률  
        {
            Result_Numbers_i = Random.Range(60, 90);
            Result_Rank = "c";

            if (Result_Numbers_i >= 75)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (casting_controll._10continu == 1)
        {
            TutoTrainee[casting_controll.ContinuousN] = Result_Numbers_i;
        }

        CheckResult();
    }

    /// <summary>
    /// Covers all seven bands. Unlike the other modes it does not copy the pick into TutoTrainee in
    /// continuous mode; it only calls CheckResult.
    /// </summary>
    public void Gacha_CastingByAds()
    {
        Probability_i = Random.Range(0f, 100f);
        if (Probability_i >= 0f && Probability_i < 0.3f)//# ss : 0.3 확률
        {
            Result_Numbers_i = Random.Range(140, 146);
            Result_Rank = "ss";

            if (Result_Numbers_i >= 143)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 0.3f && Probability_i < 1.4f)//# s : 1.1 확률
        {
            Result_Numbers_i = Random.Range(130, 140);
            Result_Rank = "s";

            if (Result_Numbers_i >= 135)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 1.4f && Probability_i < 5f)//# a : 3.6 확률
        {
            Result_Numbers_i = Random.Range(110, 130);
            Result_Rank = "a";

            if (Result_Numbers_i >= 120)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 5f && Probability_i < 15f)//# b : 10  확률
        {
            Result_Numbers_i = Random.Range(90, 110);
            Result_Rank = "b";

            if (Result_Numbers_i >= 100)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 15f && Probability_i < 43f)//# c : 28 확률  
        {
            Result_Numbers_i = Random.Range(60, 90);
            Result_Rank = "c";

            if (Result_Numbers_i >= 75)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 43f && Probability_i < 73f)//# d : 30 확률
        {
            Result_Numbers_i = Random.Range(30, 60);
            Result_Rank = "d";

            if (Result_Numbers_i >= 45)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        if (Probability_i >= 73f && Probability_i < 100f)//# f : 27 확률
        {
            Result_Numbers_i = Random.Range(0, 30);
            Result_Rank = "f";

            if (Result_Numbers_i >= 15)
            {
                Result_Sex = "f";
            }
            else { Result_Sex = "m"; }
        }

        CheckResult();
    }

    /// <summary>
    /// Fixed-band rewards with no roll. A, S and SS draw 110-129, 130-139 and 140-145 respectively,
    /// with the same midpoint sex split, then go through the normal CheckResult path.
    /// </summary>
    public void GetIdol_A() //아이돌오디션 보상 획득가능 아이돌
    {
        Result_Numbers_i = Random.Range(110, 130);
        Result_Rank = "a";

        if (Result_Numbers_i >= 120)
        {
            Result_Sex = "f";
        }
        else { Result_Sex = "m"; }
        CheckResult();
    }
    public void GetIdol_S() //아이돌오디션 보상 획득가능 아이돌
    {
        Result_Numbers_i = Random.Range(130, 140);
        Result_Rank = "s";

        if (Result_Numbers_i >= 135)
        {
            Result_Sex = "f";
        }
        else { Result_Sex = "m"; }
        CheckResult();
    }
    public void GetIdol_SS() //아이돌오디션 보상 획득가능 아이돌
    {
        Result_Numbers_i = Random.Range(140, 146);
        Result_Rank = "ss";

        if (Result_Numbers_i >= 143)
        {
            Result_Sex = "f";
        }
        else { Result_Sex = "m"; }
        CheckResult();
    }

    #endregion


    #region 0-튜토리얼일때(오디션과 관계없는 오류 체크하기)
    /// <summary>
    /// Entry point for saving every pick. It needs Result_Numbers_i, Result_Sex and, during the
    /// tutorial, tutoIdol_N to be set first. In both branches it increments the saved pick counter.
    /// After the tutorial, a number already held by a group member or a trainee is merged with
    /// PlusSameData, and only an unseen number is added with ResultIdolAdd.
    /// </summary>
    public void CheckResult()
    {
        // Cleared first so a true value left by an earlier group match does not carry over to this
        // pick.
        TraineeOrMember = false;
        //튜토리얼 체크*********************************
        if (Tutorial_controll.Tutorial_N == 0)
        {
            // Reads the counter, increments it, saves it, then reads both the counter and the max
            // (default 10) back from PlayerPrefs. Once the count reaches the max, Quest_Tq is set
            // to 1 and the active Main_panel object's Main_controll refreshes its notice. That
            // object must exist and be active for GameObject.Find to return it.
            QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
            QUEST.TQ_0_traineePick_pt++;
            PlayerPrefs.SetFloat("TQ_0_traineePick_pt", QUEST.TQ_0_traineePick_pt);


            QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
            QUEST.TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max", 10);
            if (QUEST.TQ_0_traineePick_pt >= QUEST.TQ_0_traineePick_max)
            {
                PlayerPrefs.SetInt("Quest_Tq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }

            // During the tutorial no duplicate check runs; the slot in tutoIdol_N is always saved
            // as a new trainee.
            ResultIdolAdd_First();
        }
        else
        {
            // Appends the pick to a casting log. Example: with numofCasting at 4, key
            // "CastedNumer4" gets the number as text and the count becomes 5.
            int numofCasting = PlayerPrefs.GetInt("numofCasting", 0);
            PlayerPrefs.SetString("CastedNumer" + numofCasting, Result_Numbers_i.ToString());
            numofCasting++;
            PlayerPrefs.SetInt("numofCasting", numofCasting);


            QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
            QUEST.TQ_0_traineePick_pt++;
            PlayerPrefs.SetFloat("TQ_0_traineePick_pt", QUEST.TQ_0_traineePick_pt);


            QUEST.TQ_0_traineePick_pt = PlayerPrefs.GetFloat("TQ_0_traineePick_pt", 0);
            QUEST.TQ_0_traineePick_max = PlayerPrefs.GetFloat("TQ_0_traineePick_max", 10);
            if (QUEST.TQ_0_traineePick_pt >= QUEST.TQ_0_traineePick_max)
            {
                PlayerPrefs.SetInt("Quest_Tq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }


            // Refreshes the shared current-group index from PlayerPrefs, with 0 as the default
            // when the key is absent.
            IdolGroup.NowGroup_N = PlayerPrefs.GetInt("NowGroup_N");//진행그룹

            // Searches every member of every saved group. Numbers are compared as strings because
            // they are saved as text. The first match records the group name, merges stats, sets
            // GotoResult false and returns, so the trainee list is never checked for that pick.
            manage_company.NumOfGroups = PlayerPrefs.GetInt("NumOfGroups");
            if (manage_company.NumOfGroups > 0)
            {
                for (int a = 0; a < manage_company.NumOfGroups; a++)
                {
                    // Member count key "NumofIdols_<group>", and member number key
                    // "Idol_Member_Numbers_<group>_<slot>".
                    int Numofidols = PlayerPrefs.GetInt("NumofIdols_" + a);
                    for (int j = 0; j < Numofidols; j++)
                    {
                        string MemberNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + a + "_" + j);
                        if ((Result_Numbers_i).ToString() == MemberNumber)
                        {
                            TraineeOrMember = true;
                            GachaGroupName = PlayerPrefs.GetString("GroupName_" + a);
                            PlusSameData();
                            GotoResult = false;
                            return;
                        }
                        else { GotoResult = true; }
                    }
                }
            }

            // Checks the trainee list the same way. Example: saved trainees "12" and "47" with a
            // pick of 47 match on the second pass, which calls PlusSameData and returns with
            // TraineeOrMember false.
            manage_Trainee.NumofTrainees = PlayerPrefs.GetInt("NumofTrainees", 0);
            if (manage_Trainee.NumofTrainees > 0)
            {
                for (int c = 0; c < manage_Trainee.NumofTrainees; c++)
                {
                    string TraineeNumber = PlayerPrefs.GetString("Trainee_Numbers_" + c);
                    if ((Result_Numbers_i).ToString() == TraineeNumber)
                    {
                        TraineeOrMember = false;
                        PlusSameData();
                        GotoResult = false;
                        return;
                    }
                    else { GotoResult = true; }
                }
            }

            // With no trainees the loop above never runs, so GotoResult is set here. In every
            // other no-match case the loop's else branch has already set it true.
            if (manage_Trainee.NumofTrainees == 0)
            {
                GotoResult = true;
            }

            // Reached only when neither scan matched, so the number is added as a new trainee.
            if (GotoResult)
            {
                ResultIdolAdd();
            }
        }
    }
    #endregion

    #region 1-인원 체크해서 트레이니 추가하기
    /// <summary>
    /// Saves the tutorial slot tutoIdol_N as a trainee. The trainee count is incremented first, but
    /// the Trainee_Numbers_ and Trainee_Sex_ keys use the slot index, so the six tutorial trainees
    /// fill keys 0 to 5. Example: slot 2 holding number 87 writes Trainee_Numbers_2 = "87" and
    /// Char_N_87_sing from BCD_sing[87].
    /// </summary>
    public void ResultIdolAdd_First()
    {
        GotoResult = true;
        manage_Trainee.NumofTrainees++;
        PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);//트레이니 숫자

        int NumofTrainees = tutoIdol_N;

        // Sets the same per-number quest flag that QuestCheck sets, so SetQuest_notice counts
        // tutorial picks too.
        PlayerPrefs.SetInt("Quest_Idol_N_" + TutoTrainee[NumofTrainees], 1);



        PlayerPrefs.SetString("Trainee_Numbers_" + NumofTrainees, TutoTrainee[NumofTrainees].ToString());

        PlayerPrefs.SetString("Trainee_Sex_" + NumofTrainees, TutoResult_Sex[NumofTrainees]);

        // Base stats are saved as decimal text. PlusSameData later parses them back with
        // long.Parse (or float.Parse for fan), so these keys must stay numeric.
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_sing", MainPlayerprefs.BCD_sing[TutoTrainee[NumofTrainees]].ToString());
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_dance", MainPlayerprefs.BCD_dance[TutoTrainee[NumofTrainees]].ToString());
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_variety", MainPlayerprefs.BCD_variety[TutoTrainee[NumofTrainees]].ToString());
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_act", MainPlayerprefs.BCD_act[TutoTrainee[NumofTrainees]].ToString());
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_write", MainPlayerprefs.BCD_write[TutoTrainee[NumofTrainees]].ToString());
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_comp", MainPlayerprefs.BCD_comp[TutoTrainee[NumofTrainees]].ToString());
        PlayerPrefs.SetString("Char_N_" + TutoTrainee[NumofTrainees] + "_fan", MainPlayerprefs.BCD_fan[TutoTrainee[NumofTrainees]].ToString());

        // A new trainee starts at 100 HP, 100 max HP and 100 passion; age comes from the base
        // table.
        PlayerPrefs.SetFloat("Me_Idol_HP_" + TutoTrainee[NumofTrainees], 100);//체력
        PlayerPrefs.SetFloat("Me_Idol_HPmax_" + TutoTrainee[NumofTrainees], 100);//체력최대치
        PlayerPrefs.SetFloat("Me_Idol_Passion_" + TutoTrainee[NumofTrainees], 100);//열정
        PlayerPrefs.SetInt("Me_Idol_age_" + TutoTrainee[NumofTrainees], MainPlayerprefs.BCD_age[TutoTrainee[NumofTrainees]]);//나이


        // Special and numbered hair and clothes entries are cleared with null. Only the basic hair
        // and clothes IDs are copied from the base tables.
        PlayerPrefs.SetString("IdolSpHair" + TutoTrainee[NumofTrainees], null);
        PlayerPrefs.SetString("IdolSpClo" + TutoTrainee[NumofTrainees], null);

        PlayerPrefs.SetString("IdolHair" + TutoTrainee[NumofTrainees], MainPlayerprefs.BCD_Basic_Hair[TutoTrainee[NumofTrainees]]);
        PlayerPrefs.SetString("IdolClo" + TutoTrainee[NumofTrainees], MainPlayerprefs.BCD_Basic_Clo[TutoTrainee[NumofTrainees]]);

        PlayerPrefs.SetString("IdolHair_Number" + TutoTrainee[NumofTrainees], null);
        PlayerPrefs.SetString("IdolClo_Number" + TutoTrainee[NumofTrainees], null);

        PlayerPrefs.SetString("IdolSpHair_Number" + TutoTrainee[NumofTrainees], null);
        PlayerPrefs.SetString("IdolSpClo_Number" + TutoTrainee[NumofTrainees], null);

        PlayerPrefs.SetInt("SNS_have_Insta" + TutoTrainee[NumofTrainees], 0);
        PlayerPrefs.SetInt("SNS_have_Face" + TutoTrainee[NumofTrainees], 0);
        PlayerPrefs.SetInt("SNS_have_Twi" + TutoTrainee[NumofTrainees], 0);
        PlayerPrefs.SetInt("SNS_have_You" + TutoTrainee[NumofTrainees], 0);
        PlayerPrefs.SetInt("EventVera_s" + TutoTrainee[NumofTrainees], 0);
        PlayerPrefs.SetInt("EventVera_s_b" + TutoTrainee[NumofTrainees], 0);
        // GPGS_Achieve_1 is set directly to 1, the per-number GPGS_Casting_N flag is marked, and
        // GPGS_controll.Achieve_casting is then called.
        PlayerPrefs.SetInt("GPGS_Achieve_1", 1);
        PlayerPrefs.SetInt("GPGS_Casting_N" + TutoTrainee[NumofTrainees], 1);
        GPGS_controll.Achieve_casting();
    }
    #endregion

    #region 1-트레이니 추가하기
    /// <summary>
    /// Saves a new trainee at index NumofTrainees, then increments the count, so keys 0 to N-1 stay
    /// contiguous. Example: with 5 trainees, Trainee_Numbers_5 gets the number and the saved count
    /// becomes 6. Incrementing first would skip index 5 and leave it empty.
    /// </summary>
    public void ResultIdolAdd()
    {

        PlayerPrefs.SetString("Trainee_Numbers_" + manage_Trainee.NumofTrainees, Result_Numbers_i.ToString());

        PlayerPrefs.SetString("Trainee_Sex_" + manage_Trainee.NumofTrainees, Result_Sex);


        manage_Trainee.NumofTrainees++;
        PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);//트레이니 숫자


        // The same seven stats as the tutorial path, plus cool, cute, pretty and sexy, all copied
        // as text from the base tables indexed by the drawn number.
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_sing", MainPlayerprefs.BCD_sing[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_dance", MainPlayerprefs.BCD_dance[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_variety", MainPlayerprefs.BCD_variety[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_act", MainPlayerprefs.BCD_act[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_write", MainPlayerprefs.BCD_write[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_comp", MainPlayerprefs.BCD_comp[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_fan", MainPlayerprefs.BCD_fan[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_cool", MainPlayerprefs.BCD_cool[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_cute", MainPlayerprefs.BCD_cute[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_pretty", MainPlayerprefs.BCD_pretty[Result_Numbers_i].ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_sexy", MainPlayerprefs.BCD_sexy[Result_Numbers_i].ToString());

        PlayerPrefs.SetFloat("Me_Idol_HP_" + Result_Numbers_i, 100);//체력
        PlayerPrefs.SetFloat("Me_Idol_HPmax_" + Result_Numbers_i, 100);//체력최대치
        PlayerPrefs.SetFloat("Me_Idol_Passion_" + Result_Numbers_i, 100);//열정
        PlayerPrefs.SetInt("Me_Idol_age_" + Result_Numbers_i, MainPlayerprefs.BCD_age[Result_Numbers_i]);//나이


        // The stage name and the special and numbered outfit keys are cleared with null, so a
        // number saved before starts without those entries.
        PlayerPrefs.SetString("Me_Idol_stagename" + Result_Numbers_i, null);//예명

        PlayerPrefs.SetString("IdolSpHair" + Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpClo" + Result_Numbers_i, null);

        PlayerPrefs.SetString("IdolHair" + Result_Numbers_i, MainPlayerprefs.BCD_Basic_Hair[Result_Numbers_i]);
        PlayerPrefs.SetString("IdolClo" + Result_Numbers_i, MainPlayerprefs.BCD_Basic_Clo[Result_Numbers_i]);

        PlayerPrefs.SetString("IdolHair_Number" + Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolClo_Number" + Result_Numbers_i, null);

        PlayerPrefs.SetString("IdolSpHair_Number" + Result_Numbers_i, null);
        PlayerPrefs.SetString("IdolSpClo_Number" + Result_Numbers_i, null);

        PlayerPrefs.SetInt("SNS_have_Insta" + Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_Face" + Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_Twi" + Result_Numbers_i, 0);
        PlayerPrefs.SetInt("SNS_have_You" + Result_Numbers_i, 0);
        PlayerPrefs.SetInt("ImNew" + Result_Numbers_i, 0);

        // Friend points and both EventVera flags start at 0 for the new trainee.
        PlayerPrefs.SetFloat("FriendPoint" + Result_Numbers_i, 0);
        PlayerPrefs.SetInt("EventVera_s" + Result_Numbers_i, 0);
        PlayerPrefs.SetInt("EventVera_s_b" + Result_Numbers_i, 0);
        // Resets the repeat count and remembers this number, so later duplicates of this same
        // number raise HowManySame in PlusSameData.
        HowManySame = 0;


        Topic_SameIdol = Result_Numbers_i;

        int GPGS_Achieve_1 = PlayerPrefs.GetInt("GPGS_Achieve_1", 0);
        // The achievement counter advances only the first time a number is cast. The per-number
        // GPGS_Casting_N key records that, so recasting a number later adds nothing.
        int numberincode = PlayerPrefs.GetInt("GPGS_Casting_N" + Result_Numbers_i, 0);
        if (numberincode == 0)
        {
            GPGS_controll.GPGS_Achieve_1++;
            PlayerPrefs.SetInt("GPGS_Achieve_1", GPGS_controll.GPGS_Achieve_1);
            PlayerPrefs.SetInt("GPGS_Casting_N" + Result_Numbers_i, 1);
            GPGS_controll.Achieve_casting();
        }

        // In continuous mode, while casting_N is below 6, the slot's New_I entry is set to 0 for a
        // new trainee. PlusSameData sets the same entry to 1 for a duplicate.
        if (casting_controll._10continu == 1)
        {
            if (casting_controll.casting_N < 6)
            {
                Tuto_ResultCard_trainee.New_I[casting_controll.ContinuousN] = 0;
            }
        }

        // Flags the number for the collection quests checked by SetQuest_notice.
        QuestCheck();
    }

    //캐스팅 퀘스트
    public void QuestCheck()
    {
        // Writes the per-number flag "Quest_Idol_N_<number>" = 1, the only kind of key
        // SetQuest_notice reads besides the Complete_ flags.
        PlayerPrefs.SetInt("Quest_Idol_N_" + Result_Numbers_i, 1);
    }
    /// <summary>
    /// Checks the quest sets first and then asks the Main_panel's Main_controll to refresh, so the
    /// refresh sees any Quest_Rq change made just before.
    /// </summary>
    public void QuestCheck_Notice()
    {

        SetQuest_notice();
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
    }
    /// <summary>
    /// Checks five fixed sets of character numbers. A set counts when its Complete_ flag is still 0
    /// and every number in it is flagged. Any qualifying set raises Quest_Rq to 1; this method
    /// never clears it. Example: Complete_4_i at 0 with numbers 3 and 19 flagged is enough.
    /// </summary>
    public void SetQuest_notice()
    {
        int Complete_0_i = PlayerPrefs.GetInt("Complete_0_i", 0);
        int Quest_3_i = PlayerPrefs.GetInt("Quest_Idol_N_3", 0);
        int Quest_6_i = PlayerPrefs.GetInt("Quest_Idol_N_6", 0);
        int Quest_9_i = PlayerPrefs.GetInt("Quest_Idol_N_9", 0);
        int Quest_11_i = PlayerPrefs.GetInt("Quest_Idol_N_11", 0);
        if (Complete_0_i == 0 && Quest_3_i == 1 && Quest_6_i == 1 && Quest_9_i == 1 && Quest_11_i == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }

        int Complete_1_i = PlayerPrefs.GetInt("Complete_1_i", 0);
        int Quest_5_i = PlayerPrefs.GetInt("Quest_Idol_N_5", 0);
        int Quest_15_i = PlayerPrefs.GetInt("Quest_Idol_N_15", 0);
        int Quest_16_i = PlayerPrefs.GetInt("Quest_Idol_N_16", 0);
        int Quest_17_i = PlayerPrefs.GetInt("Quest_Idol_N_17", 0);
        if (Complete_1_i == 0 && Quest_5_i == 1 && Quest_15_i == 1 && Quest_16_i == 1 && Quest_17_i == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }

        int Complete_2_i = PlayerPrefs.GetInt("Complete_2_i", 0);
        int Quest_7_i = PlayerPrefs.GetInt("Quest_Idol_N_7", 0);
        int Quest_22_i = PlayerPrefs.GetInt("Quest_Idol_N_22", 0);
        int Quest_23_i = PlayerPrefs.GetInt("Quest_Idol_N_23", 0);
        // This set reuses Quest_11_i from the first set, so number 11 counts toward both.
        if (Complete_2_i == 0 && Quest_7_i == 1 && Quest_11_i == 1 && Quest_22_i == 1 && Quest_23_i == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }

        int Complete_3_i = PlayerPrefs.GetInt("Complete_3_i", 0);
        int Quest_8_i = PlayerPrefs.GetInt("Quest_Idol_N_8", 0);
        int Quest_12_i = PlayerPrefs.GetInt("Quest_Idol_N_12", 0);
        int Quest_14_i = PlayerPrefs.GetInt("Quest_Idol_N_14", 0);
        int Quest_24_i = PlayerPrefs.GetInt("Quest_Idol_N_24", 0);
        if (Complete_3_i == 0 && Quest_8_i == 1 && Quest_12_i == 1 && Quest_14_i == 1 && Quest_24_i == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }

        int Complete_4_i = PlayerPrefs.GetInt("Complete_4_i", 0);
        int Quest_19_i = PlayerPrefs.GetInt("Quest_Idol_N_19", 0);
        // Reuses Quest_3_i from the first set; this set needs only numbers 3 and 19.
        if (Complete_4_i == 0 && Quest_3_i == 1 && Quest_19_i == 1)
        {
            PlayerPrefs.SetInt("Quest_Rq", 1);
        }

    }


    /// <summary>
    /// Merges a duplicate pick into the saved character. It adds the base-table stats once more to
    /// each saved stat. Example: a saved sing of "40" with a base of 40 becomes "80". Every Char_N_
    /// key read here must already hold numeric text, as written by ResultIdolAdd or
    /// ResultIdolAdd_First.
    /// </summary>
    public void PlusSameData()
    {
        #region 합성 더하기
        string basic_sing = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_sing");
        string basic_dance = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_dance");
        string basic_variety = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_variety");
        string basic_act = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_act");
        string basic_write = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_write");
        string basic_comp = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_comp");
        string Tfan = PlayerPrefs.GetString("Char_N_" + Result_Numbers_i + "_fan");
        long bs = long.Parse(basic_sing);
        long bd = long.Parse(basic_dance);
        long by = long.Parse(basic_variety);
        long ba = long.Parse(basic_act);
        long bw = long.Parse(basic_write);
        long bc = long.Parse(basic_comp);
        // Fan is parsed as float and truncated to long, so any fraction is dropped before the base
        // fan value is added.
        fan_f = float.Parse(Tfan);
        long bf = (long)fan_f;


        // Runs before the stats are written back, so the rank reflects the fan count before this
        // merge.
        CalculRank();


        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_sing", (bs + MainPlayerprefs.BCD_sing[Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_dance", (bd + MainPlayerprefs.BCD_dance[Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_variety", (by + MainPlayerprefs.BCD_variety[Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_act", (ba + MainPlayerprefs.BCD_act[Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_write", (bw + MainPlayerprefs.BCD_write[Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_comp", (bc + MainPlayerprefs.BCD_comp[Result_Numbers_i]).ToString());
        PlayerPrefs.SetString("Char_N_" + Result_Numbers_i + "_fan", (bf + MainPlayerprefs.BCD_fan[Result_Numbers_i]).ToString());
        #endregion

        // Counts a repeat only when this duplicate is the number most recently added as a new
        // trainee.
        if (Topic_SameIdol == Result_Numbers_i)
        {
            HowManySame++;
        }

        // Marks the continuous-casting slot with 1 for a duplicate; ResultIdolAdd writes 0 for a
        // new trainee.
        if (casting_controll._10continu == 1)
        {
            if (casting_controll.casting_N < 6)
            {
                Tuto_ResultCard_trainee.New_I[casting_controll.ContinuousN] = 1;
            }
        }
    }

    /// <summary>
    /// Turns the pre-merge fan count into a rank string in resultcard_trainee.OwnRank. The tiers
    /// are F below 1000, D below 30000, C below 200000, B below 3000000, A below 20000000, S below
    /// 200000000, SS below 2000000000 and P above that, each split into -, plain and +. Example:
    /// 7500 fans gives "D". A negative count matches no range and leaves OwnRank unchanged.
    /// </summary>
    public void CalculRank()
    {
        long Tfan = (long)fan_f;
        #region F랭크 * *
        if (Tfan < 1000)
        {
            if (Tfan >= 0 && Tfan < 100)
            {
                resultcard_trainee.OwnRank = "F-";
            }
            if (Tfan >= 100 && Tfan < 500)
            {
                resultcard_trainee.OwnRank = "F";
            }
            if (Tfan >= 500 && Tfan < 1000)
            {
                resultcard_trainee.OwnRank = "F+";
            }
        }
        #endregion
        #region D랭크
        if (Tfan >= 1000 && Tfan < 30000)
        {
            if (Tfan >= 1000 && Tfan < 5000)
            {
                resultcard_trainee.OwnRank = "D-";
            }
            if (Tfan >= 5000 && Tfan < 10000)
            {
                resultcard_trainee.OwnRank = "D";
            }
            if (Tfan >= 10000 && Tfan < 30000)
            {
                resultcard_trainee.OwnRank = "D+";
            }
        }
        #endregion
        #region C랭크
        if (Tfan >= 30000 && Tfan < 200000)
        {
            if (Tfan >= 30000 && Tfan < 50000)
            {
                resultcard_trainee.OwnRank = "C-";
            }
            if (Tfan >= 50000 && Tfan < 100000)
            {
                resultcard_trainee.OwnRank = "C";
            }
            if (Tfan >= 100000 && Tfan < 200000)
            {
                resultcard_trainee.OwnRank = "C+";
            }
        }
        #endregion
        #region B랭크
        if (Tfan >= 200000 && Tfan < 3000000)
        {
            if (Tfan >= 200000 && Tfan < 500000)
            {
                resultcard_trainee.OwnRank = "B-";
            }
            if (Tfan >= 500000 && Tfan < 1000000)
            {
                resultcard_trainee.OwnRank = "B";
            }
            if (Tfan >= 1000000 && Tfan < 3000000)
            {
                resultcard_trainee.OwnRank = "B+";
            }
        }
        #endregion
        #region A랭크
        if (Tfan >= 3000000 && Tfan < 20000000)
        {
            if (Tfan >= 3000000 && Tfan < 5000000)
            {
                resultcard_trainee.OwnRank = "A-";
            }
            if (Tfan >= 5000000 && Tfan < 10000000)
            {
                resultcard_trainee.OwnRank = "A";
            }
            if (Tfan >= 10000000 && Tfan < 20000000)
            {
                resultcard_trainee.OwnRank = "A+";
            }
        }
        #endregion
        #region S랭크
        if (Tfan >= 20000000 && Tfan < 200000000)
        {
            if (Tfan >= 20000000 && Tfan < 50000000)
            {
                resultcard_trainee.OwnRank = "S-";
            }
            if (Tfan >= 50000000 && Tfan < 100000000)
            {
                resultcard_trainee.OwnRank = "S";
            }
            if (Tfan >= 100000000 && Tfan < 200000000)
            {
                resultcard_trainee.OwnRank = "S+";
            }
        }
        #endregion
        #region SS랭크
        if (Tfan >= 200000000 && Tfan < 2000000000)
        {
            if (Tfan >= 200000000 && Tfan < 500000000)
            {
                resultcard_trainee.OwnRank = "SS-";
            }
            if (Tfan >= 500000000 && Tfan < 1000000000)
            {
                resultcard_trainee.OwnRank = "SS";
            }
            if (Tfan >= 1000000000 && Tfan < 2000000000)
            {
                resultcard_trainee.OwnRank = "SS+";
            }
        }
        #endregion
        #region P랭크
        // These thresholds exceed the int range, which is why the fan count is held in a long.
        if (Tfan >= 2000000000)
        {
            if (Tfan >= 2000000000 && Tfan < 5000000000)
            {
                resultcard_trainee.OwnRank = "P-";
            }
            if (Tfan >= 5000000000 && Tfan < 10000000000)
            {
                resultcard_trainee.OwnRank = "P";
            }
            if (Tfan >= 10000000000)
            {
                resultcard_trainee.OwnRank = "P+";
            }
        }
        #endregion
    }
    #endregion

    #region SS 캐스팅하기
    /// <summary>
    /// Chooses the SS character only once. While Change_SS_N is 0 it draws 140-145, saves it and
    /// sets the flag; later calls just reload the saved number. The display is then rebuilt from
    /// that saved value.
    /// </summary>
    public void Casting_SS()
    {
        Change_SS_N = PlayerPrefs.GetInt("Change_SS_N");
        if (Change_SS_N == 0)//최초 한명 정하기
        {
            SSNumber = Random.Range(140, 146);
            PlayerPrefs.SetInt("SSNumber", SSNumber);

            PlayerPrefs.SetInt("Change_SS_N", 1);
        }


        SSNumber = PlayerPrefs.GetInt("SSNumber");
        CheckHairCloID();
    }

    /// <summary>
    /// Draws until a candidate differs from the current SS number. With six possible values each
    /// draw ends the loop with a 5 in 6 chance. The new number is saved, read back and shown.
    /// </summary>
    public void Btn_ChangeNewSS()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        sameSS = false;
        SSNumber = PlayerPrefs.GetInt("SSNumber");
        while (!sameSS)
        {
            candidateSS = Random.Range(140, 146);
            if (candidateSS == SSNumber)
            {
                sameSS = false;
            }
            if (candidateSS != SSNumber)
            {
                SSNumber = candidateSS;
                sameSS = true;
            }
        }
        PlayerPrefs.SetInt("SSNumber", SSNumber);


        SSNumber = PlayerPrefs.GetInt("SSNumber");
        CheckHairCloID();
    }

    /// <summary>
    /// After the tutorial, sets the static BuyOrNot_controll fields (mode 5, MonOrGem_i 1, amount
    /// 1000) before creating the purchase dialog. While Tutorial_N is 0 it only plays the click
    /// sound.
    /// </summary>
    public void ChangeNewSS()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (Tutorial_controll.Tutorial_N != 0)
        {
            BuyOrNot_controll.BuyOrNot_N = 5; BuyOrNot_controll.MonOrGem_i = 1; BuyOrNot_controll.Amount_alone = 1000;
            GameObject _child;
            // The prefab is loaded once as a template and once more for the instance. SetParent
            // keeps the world position, so local position and scale are copied from the template
            // afterwards to place the dialog as the prefab defines.
            GameObject _child2 = (GameObject)Resources.Load("Prefab/BUYORNOT");
            _child = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
            _child.transform.SetParent(GameObject.Find("Main_panel").transform);
            _child.transform.localPosition = _child2.transform.localPosition;
            _child.transform.localScale = _child2.transform.localScale;
        }
    }

    /// <summary>
    /// Loads hair and clothes IDs for SSNumber and restarts the animation at frame 0. Pending
    /// Invokes of all four frames are cancelled first; otherwise each call would add another
    /// self-repeating chain and the frames would interleave.
    /// </summary>
    public void CheckHairCloID()
    {

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[SSNumber];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[SSNumber];

        CancelInvoke("SetTraineeImg_0");
        CancelInvoke("SetTraineeImg_1");
        CancelInvoke("SetTraineeImg_2");
        CancelInvoke("SetTraineeImg_3");

        SetTraineeImg_0();


        // The name comes from the table for language code "1" to "9". Any other code leaves
        // Name.text as it was.
        if (setting_controll.lang_int == "1")
        {
            Name.text = MainPlayerprefs.BCD_name_kr_str[SSNumber];
        }
        if (setting_controll.lang_int == "2")
        {
            Name.text = MainPlayerprefs.BCD_name_eng_str[SSNumber];
        }
        if (setting_controll.lang_int == "3")
        {
            Name.text = MainPlayerprefs.BCD_name_port_str[SSNumber];
        }
        if (setting_controll.lang_int == "4")
        {
            Name.text = MainPlayerprefs.BCD_name_jp_str[SSNumber];
        }
        if (setting_controll.lang_int == "5")
        {
            Name.text = MainPlayerprefs.BCD_name_ch_str[SSNumber];
        }
        if (setting_controll.lang_int == "6")
        {
            Name.text = MainPlayerprefs.BCD_name_ch_b_str[SSNumber];
        }
        if (setting_controll.lang_int == "7")
        {
            Name.text = MainPlayerprefs.BCD_name_tl_str[SSNumber];
        }
        if (setting_controll.lang_int == "8")
        {
            Name.text = MainPlayerprefs.BCD_name_ind_str[SSNumber];
        }
        if (setting_controll.lang_int == "9")
        {
            Name.text = MainPlayerprefs.BCD_name_esp_str[SSNumber];
        }
    }

    /// <summary>
    /// Fills the three preview figures from one random number each in 110-129, 130-139 and 140-145.
    /// Each figure uses the hair "_b", clothes "_a" and leg "_d" sprites, which match frame 0 of
    /// the animated figure.
    /// </summary>
    public void SetRandomIdol_Img()
    {
        int Rand_s = Random.Range(110, 130);
        int Rand_ss = Random.Range(130, 140);
        int Rand_sss = Random.Range(140, 146);
        //1
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[Rand_s];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[Rand_s];

        //2
        BasicHairID1 = MainPlayerprefs.BCD_Basic_Hair[Rand_ss];
        BasicCloID1 = MainPlayerprefs.BCD_Basic_Clo[Rand_ss];

        //3
        BasicHairID2 = MainPlayerprefs.BCD_Basic_Hair[Rand_sss];
        BasicCloID2 = MainPlayerprefs.BCD_Basic_Clo[Rand_sss];

        //1
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

        //2
        Head1.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID1 + "_b");
        Clo1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID1 + "_a");
        Leg11.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID1 + "_d");
        Leg21.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID1 + "_d");

        //3
        Head2.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID2 + "_b");
        Clo2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID2 + "_a");
        Leg12.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID2 + "_d");
        Leg22.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID2 + "_d");
    }

    /// <summary>
    /// Four frames one second apart: 0 front, 1 right, 2 front, 3 left. Frame 3 schedules frame 0
    /// again, so the loop runs until CheckHairCloID cancels it. The hair suffixes cycle b, a, d, c
    /// and the clothes suffixes a, b, c, b.
    /// </summary>
    public void SetTraineeImg_0()//front
    {
        Trainee_obj.GetComponent<Animator>().Play("SS_Front");
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

        Invoke("SetTraineeImg_1", 1.0f);
    }
    /// <summary>
    /// Second frame. It plays SS_Right with hair "_a" and clothes "_b", then schedules frame 2.
    /// </summary>
    public void SetTraineeImg_1()//move
    {
        Trainee_obj.GetComponent<Animator>().Play("SS_Right");
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_a");
        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_b");
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

        Invoke("SetTraineeImg_2", 1.0f);
    }
    /// <summary>
    /// Third frame. It faces front again with hair "_d" and clothes "_c", then schedules frame 3.
    /// </summary>
    public void SetTraineeImg_2()//front
    {
        Trainee_obj.GetComponent<Animator>().Play("SS_Front");
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_c");
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

        Invoke("SetTraineeImg_3", 1.0f);
    }
    /// <summary>
    /// Last frame. It plays SS_Left and schedules frame 0, which closes the loop.
    /// </summary>
    public void SetTraineeImg_3()//move
    {
        Trainee_obj.GetComponent<Animator>().Play("SS_Left");
        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_c");
        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_b");
        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");

        Invoke("SetTraineeImg_0", 1.0f);
    }

    /// <summary>
    /// Stores the prefab and the new instance in the static Main_controll fields, replacing
    /// whatever they held, and copies the prefab's local position and scale after parenting to
    /// Main_panel.
    /// </summary>
    public void get_casting_window()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/CASTING_ING");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/CASTING_ING"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }

    /// <summary>
    /// Paid SS pick, available only after the tutorial. It refreshes the cap, plays the click,
    /// hides the window, and needs room under the cap and at least 10000 money. The roll gives ss
    /// below 10, s below 50 and a otherwise. Example: a roll of 42 draws 130-139. The pick is saved
    /// and its card shown before the 10000 is deducted.
    /// </summary>
    public void Btn_SS()
    {
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        window.SetActive(false);
        if (Tutorial_controll.Tutorial_N != 0)
        {

            if (manage_Trainee.NumofTrainees < manage_Trainee.TraineeMaxint)
            {
                if (Money_controll.alone < 10000)
                {
                    cashshop_controll.notifi_1();
                }
                else
                {
                    // casting_N is set to 7 before CheckResult runs. Because 7 is not below 6, the
                    // continuous-mode New_I writes in ResultIdolAdd and PlusSameData are skipped.
                    casting_controll.casting_N = 7;
                    Probability_i = Random.Range(0f, 100f);
                    if (Probability_i >= 0f && Probability_i < 10f)//# ss : 10 확률
                    {
                        Result_Numbers_i = Random.Range(140, 146);
                        Result_Rank = "ss";

                        if (Result_Numbers_i >= 143)
                        {
                            Result_Sex = "f";
                        }
                        else { Result_Sex = "m"; }
                    }

                    if (Probability_i >= 10f && Probability_i < 50f)//# s : 40 확률
                    {
                        Result_Numbers_i = Random.Range(130, 140);
                        Result_Rank = "s";

                        if (Result_Numbers_i >= 135)
                        {
                            Result_Sex = "f";
                        }
                        else { Result_Sex = "m"; }
                    }

                    if (Probability_i >= 50f && Probability_i < 100f)//# a : 50 확률
                    {
                        Result_Numbers_i = Random.Range(110, 130);
                        Result_Rank = "a";

                        if (Result_Numbers_i >= 120)
                        {
                            Result_Sex = "f";
                        }
                        else { Result_Sex = "m"; }
                    }
                    CheckResult();
                    SetResultCard();

                    Money_controll.alone -= 10000;
                    Money_controll.G_controll();
                }
            }
            else
            {
                // When the trainee count equals the cap, casting_controll on this object reports
                // that casting is unavailable.
                if (manage_Trainee.NumofTrainees == manage_Trainee.TraineeMaxint)
                {
                    GetComponent<casting_controll>().CannotCasting();
                }
            }
        }
    }

    /// <summary>
    /// Creates the trainee result card under Main_panel. It must run after CheckResult, which sets
    /// OwnRank for duplicates and saves the trainee data.
    /// </summary>
    public void SetResultCard()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/ResultCard_trainee");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/ResultCard_trainee"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }



    /// <summary>
    /// Plays the click and opens a new Casting_window under Main_panel on each press, placed with
    /// the prefab's local position and scale.
    /// </summary>
    public void Btn_SS_ShowInfo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        CastingWIn_r = (GameObject)Resources.Load("Prefab/Casting_window");
        CastingWIn = (GameObject)Instantiate(Resources.Load("Prefab/Casting_window"));
        CastingWIn.transform.SetParent(GameObject.Find("Main_panel").transform);
        CastingWIn.transform.localPosition = CastingWIn_r.transform.localPosition;
        CastingWIn.transform.localScale = CastingWIn_r.transform.localScale;
    }
    #endregion
}
