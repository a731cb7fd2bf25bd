/*
 * Drives one selectable trainee tile in a broadcast selection list. Start takes the trainee number
 * from the GameObject's name. SetIdolImg then fills the name label and the layered hair and
 * clothing sprites from PlayerPrefs, and finishes with InvenSetRankImg, which picks the tile
 * background from the fan count. Btn_select toggles the tile's check sprite and red line and
 * writes the choice into the shared Broadcast_selectTrainee component. When
 * broadcasting.NowBroad_N is 1, the choice goes into a list of at most two IDs; when it is 2, it
 * goes into a single static ID. In both modes the OK button is enabled only once enough trainees
 * are picked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BroadIdolBox : MonoBehaviour
{
    public Text Name_t;
    public Image SpHair;
    public Image SpClo;
    public Image Head, Clo, Leg1, Leg2, Check;
    GameObject TraineeMangeWin;
    public GameObject RedLine;
    public Sprite[] Check_sp;
    /// <summary>
    /// Parsed from the GameObject's name in Start; it is the suffix of every PlayerPrefs key read
    /// here and the index into the MainPlayerprefs basic-look arrays.
    /// </summary>
    int NameNumber;
    Broadcast_selectTrainee _Broadcast_selectTrainee;
    string NameNumber_st;
    string BasicHairID;
    string BasicCloID;
    string NewHairID;
    string NewCloID;

    string Fan_rate_str;
    long Fan_rate;

    void Start()
    {
        // Found by its instantiated clone name, so the selection window must already exist when
        // this tile's Start runs, or GetComponent is called on null and throws.
        _Broadcast_selectTrainee = GameObject.Find("Broadcast_selectTrainee(Clone)").GetComponent<Broadcast_selectTrainee>();
        // The language is loaded before SetIdolImg, because SetIdolImg picks the name key from
        // setting_controll.lang_int.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        NameNumber_st = gameObject.name;
        // int.Parse throws FormatException unless the tile is named with a plain integer such as
        // "3".
        NameNumber = int.Parse(NameNumber_st);
        // Check_sp[0] means unchecked and Check_sp[1] means checked; Btn_select reads the tile's
        // state only by comparing Check.sprite against these two references.
        Check.sprite = Check_sp[0];

        SetIdolImg();
    }

    public void Btn_select()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if (broadcasting.NowBroad_N == 1)
        {
            if (Check.sprite == Check_sp[0])  // 체크 안된 경우
            {
                // The break makes the body run at most once. If two IDs are already in the list,
                // nothing is added and this tile stays unchecked; for example, tapping a third
                // trainee leaves the list at two and the button enabled.
                for (int i = 0; i < 2; i++)    // 1명만 선택
                {
                    if (_Broadcast_selectTrainee.Mask_selectID_N.Count < 2) // 선택한 사람이 2명 미만일때에만 실행
                    {
                        Check.sprite = Check_sp[1];
                        RedLine.SetActive(true);
                        _Broadcast_selectTrainee.Mask_selectID_N.Add(NameNumber_st);
                        break;
                    }
                }

                // Adding is capped at two, so this branch enables the button exactly when two
                // trainees are selected.
                if (_Broadcast_selectTrainee.Mask_selectID_N.Count >= 2) // 선택한 사람이 2명 이상이면 버튼 활성화
                {
                    _Broadcast_selectTrainee.Ok_btn.interactable = true;
                    _Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = Color.white;
                }
                else
                {
                    _Broadcast_selectTrainee.Ok_btn.interactable = false;
                    _Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
                }
            }
            else if (Check.sprite == Check_sp[1]) // 체크 된 경우
            {
                Check.sprite = Check_sp[0];
                RedLine.SetActive(false);
                // The list holds the tile names as strings, and Remove drops the first entry equal
                // to this tile's name.
                _Broadcast_selectTrainee.Mask_selectID_N.Remove(NameNumber_st);   // 선택 리스트에서 삭제

                // After a removal the count is at most one, so in practice this always takes the
                // disabling branch.
                if (_Broadcast_selectTrainee.Mask_selectID_N.Count >= 2) // 선택한 사람이 2명 이상이면 버튼 활성화
                {
                    _Broadcast_selectTrainee.Ok_btn.interactable = true;
                    _Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = Color.white;
                }
                else
                {
                    _Broadcast_selectTrainee.Ok_btn.interactable = false;
                    _Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
                }
            }
        }

        // This is a separate if rather than else, but NowBroad_N is not changed above, so at most
        // one mode's block runs per tap.
        if (broadcasting.NowBroad_N == 2)
        {
            if (Check.sprite == Check_sp[0])  // 체크 안된 경우
            {
                // Clearing every sibling, including this tile, gives radio-button behaviour. Every
                // child of the parent must carry a BroadIdolBox, or GetComponent returns null and
                // throws.
                foreach (Transform child in transform.parent.transform)
                {
                    child.GetComponent<BroadIdolBox>().Check.sprite = Check_sp[0];
                    child.GetComponent<BroadIdolBox>().RedLine.SetActive(false);
                }

                Check.sprite = Check_sp[1];
                RedLine.SetActive(true);
                // This is a static field, so it is shared by all tiles. It holds NameNumber
                // re-formatted, which can differ from the GameObject name: a tile named "03"
                // stores "3".
                Broadcast_selectTrainee.Fashion_selectID_N = NameNumber.ToString();
                _Broadcast_selectTrainee.Ok_btn.interactable = true;
                _Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = Color.white;
            }
            else if (Check.sprite == Check_sp[1]) // 체크 된 경우
            {
                // Unchecking clears the visuals of every tile and disables OK; Fashion_selectID_N
                // is not touched here.
                foreach (Transform child in transform.parent.transform)
                {
                    child.GetComponent<BroadIdolBox>().Check.sprite = Check_sp[0];
                    child.GetComponent<BroadIdolBox>().RedLine.SetActive(false);
                }

                _Broadcast_selectTrainee.Ok_btn.interactable = false;
                _Broadcast_selectTrainee.Ok_btn.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
            }
        }
    }

    public void SetIdolImg()
    {
        // ============================ 이름 =============================

        string stagename = PlayerPrefs.GetString("Me_Idol_stagename" + NameNumber);

        // A custom stage name takes priority. When it is empty, the default name key for the
        // current language is used; if lang_int is none of "1" to "9", Name_t keeps its previous
        // text.
        if (stagename.Length > 0)
        {
            Name_t.text = PlayerPrefs.GetString("Me_Idol_stagename" + NameNumber);
        }
        else
        {
            if (setting_controll.lang_int == "1")  // 한국어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_kr");
            }
            if (setting_controll.lang_int == "2")  // 영어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_eng");
            }
            if (setting_controll.lang_int == "3") // 히스패닉(포르투갈)
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_port");
            }
            if (setting_controll.lang_int == "4") // 일본어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_jp");
            }
            if (setting_controll.lang_int == "5") // 중국어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_ch");
            }
            if (setting_controll.lang_int == "6") // 중국어 번체
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_ch_b");
            }
            if (setting_controll.lang_int == "7") // 태국어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_tl");
            }
            if (setting_controll.lang_int == "8") // 인도네시아어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_ind");
            }
            if (setting_controll.lang_int == "9") // 스페인어
            {
                Name_t.text = PlayerPrefs.GetString("BCD_N_" + NameNumber + "_stagename_esp");
            }
        }

        // ============================ 외형 =============================

        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[NameNumber];
        // Both arrays are indexed by NameNumber, so the tile number must be within their bounds or
        // an IndexOutOfRangeException is thrown.
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[NameNumber];
        NewHairID = PlayerPrefs.GetString("NewHair" + NameNumber);
        NewCloID = PlayerPrefs.GetString("NewClo" + NameNumber);

        string Me_Idol_Hair = PlayerPrefs.GetString("IdolHair" + NameNumber);
        string Me_Idol_Clo = PlayerPrefs.GetString("IdolClo" + NameNumber);
        // An empty stored value is treated below as not wearing a special item.
        string Me_Idol_SpHair = PlayerPrefs.GetString("IdolSpHair" + NameNumber, null);
        string Me_Idol_SpClo = PlayerPrefs.GetString("IdolSpClo" + NameNumber, null);


        // 기본 머리, 옷 입히기
        if (BasicHairID == Me_Idol_Hair)
        {
            // The trainee hair art is used only while the worn hair equals the basic hair.
            // Otherwise the idol art named by NewHair is loaded, so that key must be set whenever
            // IdolHair differs from the basic hair.
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }

        if (BasicCloID == Me_Idol_Clo)
        {
            // The body uses the "_a" sprite, and both legs share the same "_d" sprite.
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
        // ========================================

        // 스페셜 헤어, 옷 입히기
        if (Me_Idol_SpHair.Length > 0)  // 스페셜 헤어 착용중
        {
            // These two hair IDs have animator controllers; the next if is the exact complement
            // and uses a static "_b" sprite. While the animator is enabled, it rather than the
            // sprite assignment drives the image.
            if (Me_Idol_SpHair == "Sh_co_3" || Me_Idol_SpHair == "Sh_p_3")  // 애니메이션 있는 장착템일 경우
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + Me_Idol_SpHair);
            }

            if (Me_Idol_SpHair != "Sh_co_3" && Me_Idol_SpHair != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + Me_Idol_SpHair + "_b");
            }
        }
        else // 스페셜 헤어 미착용시
        {
            SpHair.GetComponent<Animator>().enabled = false;
            // The animator is switched off first so it cannot override the transparent sprite that
            // hides this layer.
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (Me_Idol_SpClo.Length > 0) // 스페셜 옷 착용중
        {
            // Only this clothing ID is animated; every other special outfit loads its static "_a"
            // sprite.
            if (Me_Idol_SpClo == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + Me_Idol_SpClo);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + Me_Idol_SpClo + "_a");
            }
        }
        else // 스페셜 옷 미착용시
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        // ============================ 팬 레벨 =============================
        InvenSetRankImg();
    }

    public void InvenSetRankImg()
    {
        Fan_rate_str = PlayerPrefs.GetString("Char_N_" + NameNumber + "_fan");
        // float.Parse throws on an empty or non-numeric value and follows the current culture's
        // decimal separator. The cast truncates, so "1500.7" becomes 1500 and falls in the "_70_d"
        // tier.
        float temp = float.Parse(Fan_rate_str);
        Fan_rate = (long)temp;

        // The tiers are half-open ranges that do not overlap, so exactly one branch applies; for
        // example 250000 falls in [200000, 3000000) and gets "_70_b". The five lower tiers disable
        // the animator so their static sprite shows, and the top three switch it on with a
        // controller instead.
        if (Fan_rate < 1000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_f");
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            GetComponent<Animator>().enabled = false;
            GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_a");
        }
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController
                                  = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController
                                  = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }
        // Fan_rate is a long, so counts at or above 2,000,000,000, beyond the int range, still
        // reach this top tier.
        if (Fan_rate >= 2000000000)
        {
            GetComponent<Animator>().enabled = true;
            GetComponent<Animator>().runtimeAnimatorController
                                  = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }
    }

}
