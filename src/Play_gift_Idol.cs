/*
 * Decides which idol each of the two figures shows for the current play_gift.RoomMateType, then
 * draws that idol's hair, clothes, legs and special items from sprites named by PlayerPrefs
 * values. Start first sets IDOL_N, and every drawing method reads it, so it must be chosen before
 * any of them run. The figure named "sche_idol_1" is always the selected idol, and "sche_idol_1
 * (1)" is the partner chosen differently for each RoomMateType. SetIdolImg picks a back or front
 * view and may also raise the idol's friend point. Start ends by asking the play_gift clone to set
 * its content text.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;    

public partial class Play_gift_Idol : MonoBehaviour
{
    void Start()
    {
        // The selected object's name is split on '/', and index 2 is taken as the left idol's
        // number; a name such as "a/b/12" gives "12", while a name with fewer than three parts
        // makes the index throw.
        IDOL_Number = IDOLHOME.SelectedIdol_Obj.name.Split('/');
        
        // Type 0: the left figure is the selected idol, and the right figure is a random other
        // member of the current group.
        if (play_gift.RoomMateType == 0)
        {
            if (gameObject.name == "sche_idol_1")
            {
                IDOL_N = int.Parse(IDOL_Number[2]); //왼쪽의 아이돌
            }
            if (gameObject.name == "sche_idol_1 (1)")
            {
            
                //그룹멤버 중에 하나 선택
                int NumofidolGroup = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
                int Demandnum;
                string SelectedIdol2;
                while (true)
                {
                    // With integer arguments the upper bound is exclusive, so a group of 4 members
                    // draws member slot 0 to 3.
                    Demandnum = UnityEngine.Random.Range(0, NumofidolGroup);
                    SelectedIdol2 = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + Demandnum); //오른쪽의 아이돌
                    // The strings are compared exactly, so the stored member number only counts as
                    // a duplicate when its text matches the split name part.
                    if (!SelectedIdol2.Equals(IDOL_Number[2])) // 왼쪽 아이돌과 중복이 아닐 때까지 다시 선택
                    {
                        IDOL_N = int.Parse(SelectedIdol2);
                        break;                       
                    }
                 
                }

                // A stage name the player has saved is used first; an empty one falls back to the
                // default stage name for the language code "1" to "9", and any other code leaves
                // SecondIdolStageName as it was.
                string IdolNameOfStage = PlayerPrefs.GetString("Me_Idol_stagename" + IDOL_N);

                if (IdolNameOfStage.Length > 0)
                {
                    SecondIdolStageName = PlayerPrefs.GetString("Me_Idol_stagename" + IDOL_N);
                }
                else
                {     
                    if (setting_controll.lang_int == "1") //한국어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_kr");
                    }

                    if (setting_controll.lang_int == "2") //영어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_eng");
                    }

                    if (setting_controll.lang_int == "3") //포르투칼어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_port");
                    }

                    if (setting_controll.lang_int == "4") //일본어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_jp");
                    }

                    if (setting_controll.lang_int == "5") // 중국어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_ch");
                    }

                    if (setting_controll.lang_int == "6") // 중국어번체
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_ch_b");
                    }

                    if (setting_controll.lang_int == "7") // 태국어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_tl");
                    }

                    if (setting_controll.lang_int == "8") // 인도네시아어
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_ind");
                    }

                    if (setting_controll.lang_int == "9") //스페인어  
                    {
                        SecondIdolStageName = PlayerPrefs.GetString("BCD_N_" + IDOL_N + "_stagename_esp");
                    }
                }
            }
            // In type 0 both figures are drawn here, after IDOL_N has been fixed for each.
            SetIdolImg();
        }


        // Type 1: the right figure is a roommate read from a key built as "RoomMate" + group +
        // SelectedRoomN + "_" + 0 or 1; with group 2, room 3 and a draw of 1, the key is
        // "RoomMate23_1".
        if (play_gift.RoomMateType == 1) //샤워장
        {
            if (gameObject.name == "sche_idol_1")
            {
                IDOL_N = int.Parse(IDOL_Number[2]);
            }

            if (gameObject.name == "sche_idol_1 (1)")
            {
                int MLnumber;

                while(true)
                {
                    int KumOrZip = UnityEngine.Random.Range(0, 2); //0일때는 쿰, 1일때는 육영
                    // 1000 is the default returned for a missing key, so only stored values below
                    // 1000 end the loop; draws that find nothing are repeated.
                    MLnumber = PlayerPrefs.GetInt("RoomMate" + IdolGroup.NowGroup_N + SelectedRoomN + "_" + KumOrZip, 1000); //조건의 아이돌 생성
                    if (MLnumber < 1000){
                        break;
                    }
                }
                IDOL_N = MLnumber;
            }
            Debug.Log("AAAAAAAIDOL_N" + IDOL_N);
            SetIdolImg();
        }
        // Type 2: the left figure is drawn inside its own branch, and the right figure shows
        // BathroomUsingMember with the HeadBath object switched on.
        if (play_gift.RoomMateType == 2) //화장실
        {
            if (gameObject.name == "sche_idol_1")
            {
                IDOL_N = int.Parse(IDOL_Number[2]);
                SetIdolImg();
            }

            if (gameObject.name == "sche_idol_1 (1)") //목욕하고 있는 아이돌
            {
                int KumOrZip = UnityEngine.Random.Range(0, 2); //0일때는 쿰, 1일때는 육영 주의...
                IDOL_N = BathroomUsingMember;
                HeadBath.SetActive(true);
                SetIdolImg();
                // This has to follow SetIdolImg, which would otherwise set the special hair again;
                // disabling the Animator first keeps an animated hair from replacing the
                // transparent sprite.
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
            }
        }
        // Type 3: the right figure also shows BathroomUsingMember, with Tissue switched on, and
        // both figures are drawn by the shared call below.
        if (play_gift.RoomMateType == 3) //differenct
        {
            if (gameObject.name == "sche_idol_1")
            {
                IDOL_N = int.Parse(IDOL_Number[2]);
            }

            if (gameObject.name == "sche_idol_1 (1)")
            {
                int KumOrZip = UnityEngine.Random.Range(0, 2); //0일때는 쿰, 1일때는 육영 주의...
                IDOL_N = BathroomUsingMember;
                Tissue.SetActive(true);
            }
            SetIdolImg();
        }
        // Type 4: only the left figure goes through SetIdolImg, so the right figure gets no friend
        // point change from this path.
        if (play_gift.RoomMateType == 4) //cook
        {
            if (gameObject.name == "sche_idol_1")
            {
                IDOL_N = int.Parse(IDOL_Number[2]);
                SetIdolImg();
            }

            if (gameObject.name == "sche_idol_1 (1)") //요리하고 있는 아이돌
            {
                int KumOrZip = UnityEngine.Random.Range(0, 2); //0일때는 쿰, 1일때는 육영 주의...
                IDOL_N = BathroomUsingMember;
                HeadBath.SetActive(true);
                // The right figure gets only its hair from SetHair; clothes and both legs are set
                // to fixed sprites, so the idol's own clothes and special items are not loaded.
                SetHair();
                Clo.sprite = Resources.Load<Sprite>("support/2");
                Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_co_10_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_co_10_d");
            }
        }
        // This runs for every RoomMateType, including values outside 0 to 4 for which no figure
        // was set; GameObject.Find returns null when no active object has exactly this name.
        GameObject.Find("Play_gift(Clone)").GetComponent<play_gift>().Setcontent_text();
    }

    /// <summary>
    /// Draws the figure for the current IDOL_N and, if both are friends, raises the idol's friend
    /// point.
    /// </summary>
    public void SetIdolImg()
    {
        
        // Only the left figure during a SupportN 4 gift gets the back view, with hair "_d" and
        // clothes "_c" sprites; every other case gets the front view, with hair "_b" and clothes
        // "_a".
        if (play_gift.SupportN == 4 && gameObject.name == "sche_idol_1") //SupportN은 요리 선물주기에서만 4
        {
            setBackImg();
        }
        else
        {
            setImg();
        }



        // Each call adds 0.1 to the stored float, so 0.3 becomes 0.4; because SetIdolImg runs once
        // per figure, each figure drawn this way gains its own increase.
        if (play_gift.BothFriend == 1)
        {
            FriendPoint = PlayerPrefs.GetFloat("FriendPoint" + IDOL_N);
            FriendPoint += 0.1f;
            PlayerPrefs.SetFloat("FriendPoint" + IDOL_N, FriendPoint);
        }
    }
    /// <summary>
    /// Sets only the head sprite for IDOL_N, in front view.
    /// </summary>
    public void SetHair()
    {
        string NowHair = PlayerPrefs.GetString("IdolHair" + IDOL_N);
        string SpHair = PlayerPrefs.GetString("IdolSpHair" + IDOL_N, null);
        // IDOL_N is used directly as an index into the base hair table, so it must be within that
        // array's bounds.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[IDOL_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + IDOL_N);

        // When the current hair still equals the base hair ID, the sprite comes from the training
        // hair folder; otherwise the NewHair ID is loaded from the idol hair folder.
        if (BasicHairID == NowHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {    
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
    }

    /// <summary>
    /// Sets the front-view clothes and both leg sprites for IDOL_N, choosing between the base and
    /// the new clothes IDs in the same way SetHair does for hair.
    /// </summary>
    public void SetClo()
    {
        string NowClo = PlayerPrefs.GetString("IdolClo" + IDOL_N);
        string SpClo = PlayerPrefs.GetString("IdolSpClo" + IDOL_N, null);
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[IDOL_N];
        NewCloID = PlayerPrefs.GetString("NewClo" + IDOL_N);

        if (BasicCloID == NowClo)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }
    }
    /// <summary>
    /// Loads the full front view: hair "_b", clothes "_a" and legs "_d" for both legs, chosen from
    /// base or new IDs, then the special hair and clothes layers.
    /// </summary>
    public void setImg()
    {
        string NowHair = PlayerPrefs.GetString("IdolHair" + IDOL_N);
        string NowClo = PlayerPrefs.GetString("IdolClo" + IDOL_N);
        // An empty special value means none is worn; the layer is then given a transparent sprite.
        string SpHair = PlayerPrefs.GetString("IdolSpHair" + IDOL_N, null);
        string SpClo = PlayerPrefs.GetString("IdolSpClo" + IDOL_N, null);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[IDOL_N];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[IDOL_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + IDOL_N);
        NewCloID = PlayerPrefs.GetString("NewClo" + IDOL_N);

        //hair
        if (BasicHairID == NowHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID +"_b");
        }
        else
        {        
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        //clo
        if (BasicCloID == NowClo)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }
        //SpHair
        if (SpHair.Length > 0)
        {
            // Only these two special hairs are animated, through a controller loaded from the Anim
            // folder; every other one is a static "_b" sprite. "this." is needed because the local
            // string with the same name hides the image field.
            if ((SpHair == "Sh_co_3") || (SpHair == "Sh_p_3"))
            {
                this.SpHair.GetComponent<Animator>().enabled = true;
                this.SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHair);
            }
            if ((SpHair != "Sh_co_3") && (SpHair != "Sh_p_3"))
            {
                this.SpHair.GetComponent<Animator>().enabled = false;
                this.SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHair + "_b");
            }
        }
        else
        {
            // The Animator is switched off whenever a still sprite is set, so a controller left
            // from an earlier idol cannot overwrite it.
            this.SpHair.GetComponent<Animator>().enabled = false;
            this.SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        if (SpClo.Length > 0)
        {
            // "Sc_co_0" is the only special clothing that is animated; any other value loads a
            // static "_a" sprite.
            if (SpClo == "Sc_co_0")
            {
                this.SpClo.GetComponent<Animator>().enabled = true;
                this.SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpClo);
            }
            else
            {
                this.SpClo.GetComponent<Animator>().enabled = false;
                this.SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpClo + "_a");
            }
        }
        else
        {
            this.SpClo.GetComponent<Animator>().enabled = false;
            this.SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }
    /// <summary>
    /// Loads the back view in the same order as setImg, but hair and special hair use "_d" and
    /// clothes and special clothes use "_c"; legs stay "_d" in both views.
    /// </summary>
    public void setBackImg()
    {
        string NowHair = PlayerPrefs.GetString("IdolHair" + IDOL_N);
        string NowClo = PlayerPrefs.GetString("IdolClo" + IDOL_N);
        string SpHair = PlayerPrefs.GetString("IdolSpHair" + IDOL_N, null);
        string SpClo = PlayerPrefs.GetString("IdolSpClo" + IDOL_N, null);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[IDOL_N];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[IDOL_N];
        NewHairID = PlayerPrefs.GetString("NewHair" + IDOL_N);
        NewCloID = PlayerPrefs.GetString("NewClo" + IDOL_N);

        //hair
        if (BasicHairID == NowHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_d");
        }

        //clo
        if (BasicCloID == NowClo)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_c");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_c");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }
        //SpHair
        if (SpHair.Length > 0)
        {
            if ((SpHair == "Sh_co_3") || (SpHair == "Sh_p_3"))
            {
                this.SpHair.GetComponent<Animator>().enabled = true;
                this.SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHair);
            }
            if ((SpHair != "Sh_co_3") && (SpHair != "Sh_p_3"))
            {
                this.SpHair.GetComponent<Animator>().enabled = false;
                this.SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHair + "_d");
            }
        }
        else
        {
            this.SpHair.GetComponent<Animator>().enabled = false;
            this.SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
        if (SpClo.Length > 0)
        {
            if (SpClo == "Sc_co_0")
            {
                this.SpClo.GetComponent<Animator>().enabled = true;
                this.SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpClo);
            }
            else
            {
                this.SpClo.GetComponent<Animator>().enabled = false;
                this.SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpClo + "_c");
            }
        }
        else
        {
            this.SpClo.GetComponent<Animator>().enabled = false;
            this.SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }
}
