/*
 * Shows a notice popup whose character portrait and two-line message depend on which program is
 * selected and how far that program's unlock level has progressed. On Start it loads the saved
 * language key, runs the text controller, then fills the portrait images and text through
 * SetWiterImg. The static Program_N is not set in this class, so it must be assigned before the
 * popup starts. Each button handler plays a click sound and destroys the popup; btn_broad first
 * opens the broadcasting panel in its place.
 */
using UnityEngine;
using UnityEngine.UI;

public class Writer_Noti : MonoBehaviour
{
    public Text MainText;

    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;

    /// <summary>
    /// Static so other scripts can read them, but each SetWiterImg call overwrites them from
    /// PlayerPrefs, with 0 when the key was never saved.
    /// </summary>
    public static int Writer_Pro_L;
    public static int Writer_Mask_L;
    public static int Writer_Fashion_L;
    /// <summary>
    /// Chooses which block of SetWiterImg runs. Only 0, 1 and 2 are handled; any other value leaves
    /// the images and text unchanged.
    /// </summary>
    public static int Program_N;

    private void Start()
    {
        // Must run before SetWiterImg, because every message lookup there indexes the text table
        // with lang_int.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        SetWiterImg();
    }

    

    /// <summary>
    /// Within one program block the three level tests do not overlap, so at most one branch
    /// applies. Levels 2 and above all share the top branch; for example, Program_N 1 with
    /// Writer_Mask_L 5 picks the third branch. A negative level matches no branch and leaves the
    /// previous sprites and text.
    /// </summary>
    public  void SetWiterImg()
    {
        Writer_Pro_L = PlayerPrefs.GetInt("Writer_Pro_L", 0);
        Writer_Mask_L = PlayerPrefs.GetInt("Writer_Mask_L", 0);
        Writer_Fashion_L = PlayerPrefs.GetInt("Writer_Fashion_L", 0);

        // 프로그램 번호가 0 이면 맛집 분석 프로 그램
        if (Program_N == 0)
        {
            // 맛집 분석 잠금이면
            if (Writer_Pro_L == 0)
            {
                Debug.LogFormat("??");
                // Both leg images always receive the same sprite, and every Resources.Load path in
                // this method is relative to a Resources folder.
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_0");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_2");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_2_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_2_d");

                // The first line changes with the level, and the second row is the same for all
                // three levels of this program, so only the first line differs between tiers.
                MainText.text = string.Format("{0}\n{1}", text_controll.data[1793][setting_controll.lang_int], text_controll.data[1796][setting_controll.lang_int]);
            }

            //1-2 해금이면
            if (Writer_Pro_L == 1)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_3");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_4");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_4_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_4_d");
                MainText.text = string.Format("{0}\n{1}", text_controll.data[1794][setting_controll.lang_int], text_controll.data[1796][setting_controll.lang_int]);
            }

            //1-3 해금이면 1-3되는 대사
            if (Writer_Pro_L >= 2)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_6");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6_d");
                MainText.text = string.Format("{0}\n{1}", text_controll.data[1795][setting_controll.lang_int], text_controll.data[1796][setting_controll.lang_int]);
            }
        }

        // 프로그램 번호가 1이면 숨맛 탐구 프로 그램
        if (Program_N == 1)
        {
            if (Writer_Mask_L == 0)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_1");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_8");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_8_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_8_d");

                // Wrapping the already concatenated string in a single {0} gives the same text as
                // the two-argument form used for program 0.
                MainText.text = string.Format("{0}", text_controll.data[1797][setting_controll.lang_int] +"\n" + text_controll.data[1800][setting_controll.lang_int]);
            }

            //1-2 해금이면
            if (Writer_Mask_L == 1)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_4");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_7");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_7_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_7_d");
                MainText.text = string.Format("{0}", text_controll.data[1798][setting_controll.lang_int] + "\n" + text_controll.data[1800][setting_controll.lang_int]);
            }

            //1-3 해금이면 1-3되는 대사
            if (Writer_Mask_L >= 2)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_7");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_5");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_5_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_5_d");
                MainText.text = string.Format("{0}", text_controll.data[1799][setting_controll.lang_int] + "\n" + text_controll.data[1800][setting_controll.lang_int]);
            }
        }

        // Follows the same layout as the other programs: one row per level for the first line,
        // plus a shared second row for all levels of this program.
        if (Program_N == 2)
        {
            if (Writer_Fashion_L == 0)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_2");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_3");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_3_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_3_d");

                MainText.text = string.Format("{0}", text_controll.data[1801][setting_controll.lang_int] + "\n" + text_controll.data[1804][setting_controll.lang_int]);
            }

            if (Writer_Fashion_L == 1)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_5");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_1");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_1_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_1_d");
                MainText.text = string.Format("{0}", text_controll.data[1802][setting_controll.lang_int] + "\n" + text_controll.data[1804][setting_controll.lang_int]);
            }

            if (Writer_Fashion_L >= 2)
            {
                Head.sprite = Resources.Load<Sprite>("Character/Manager/PD_hair_8");
                Clo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6");
                Leg1.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6_d");
                Leg2.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_6_d");

                MainText.text = string.Format("{0}", text_controll.data[1803][setting_controll.lang_int] + "\n" + text_controll.data[1804][setting_controll.lang_int]);
            }
        }

  
    }

    /// <summary>
    /// Order matters: the broadcasting panel is created and placed before this popup destroys
    /// itself, and Destroy takes effect at the end of the frame, so the rest of the method still
    /// runs.
    /// </summary>
    public void btn_broad()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The uninstantiated prefab asset is kept in _child2 only as a template for the local
        // position and scale copied below.
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/broadcasting");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/broadcasting"));
        // SetParent keeps the world position by default, so the prefab's local position and scale
        // are reapplied afterwards to lay the new panel out under Main_panel as the prefab
        // defines.
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Destroy(gameObject);
    }

    /// <summary>
    /// Closes the popup without opening anything else; GameObject.Find requires an active object
    /// named BGM_cont, or the sound call fails before Destroy runs.
    /// </summary>
    public void Btn_Exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Destroy(gameObject);
    }
}
