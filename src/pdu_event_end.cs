/*
 * Runs a three-step result dialog. Start fills the title, body and button labels from
 * text_controll.data and dresses the manager portrait. next_1 and next_2 then advance the body
 * text and swap which button is shown. _Exit saves the best-rank record, resets the saved run
 * state and destroys the dialog. Text lookups depend on the language key that Start reloads, so
 * Start must run before either step.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_event_end : MonoBehaviour {

    public Text title_text;
    public Text manager_text;
    public Text content_text;
    public Text next_text1;    
    public Text next_text2;
    public Text next_text3;

    public GameObject manager_talk_box; 
    public GameObject btn_1;
    public GameObject btn_2;
    public GameObject btn_3;

    public GameObject m_hair;
    public GameObject m_clo;
    public GameObject m_leg1;
    public GameObject m_leg2;

    private string name;
    private int rank; 
    /// <summary>
    /// Shared with pdu_event_win, whose _Exit also reads it; this class only reads it, in next_2
    /// and _Exit.
    /// </summary>
    public static int ResultRank;

    private long article_price;

    // Use this for initialization
    void Start()
    {
        // The language key must be set before CustomProcess_2 and the lookups below, since every
        // text_controll.data row is indexed by it.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        // Sprite paths are built from the saved manager number. For example, manager_N 3 gives
        // Character/Manager/manager_hair_3, and both legs share the manager_clo_3_d sprite.
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N) as Sprite;
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N) as Sprite;
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d") as Sprite;
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d") as Sprite;

        // Only btn_1 is visible at first; each step hides the current button and shows the next
        // one.
        btn_1.SetActive(true);
        btn_2.SetActive(false);
        btn_3.SetActive(false);
        manager_talk_box.SetActive(false);

        title_text.text = string.Format("{0}", (string)text_controll.data[330][setting_controll.lang_int]);
        content_text.text = string.Format("{0}", (string)text_controll.data[2094][setting_controll.lang_int]);
        next_text1.text = string.Format("{0}", (string)text_controll.data[164][setting_controll.lang_int]);
        next_text2.text = string.Format("{0}", (string)text_controll.data[164][setting_controll.lang_int]);
        next_text3.text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);

        name = PlayerPrefs.GetString("PduMyTR_Name");
        rank = PlayerPrefs.GetInt("PduMyTR_Rank");
    }
    //확인
	public void next_1()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(true);
        btn_3.SetActive(false);

        manager_talk_box.SetActive(true);
        manager_text.text = string.Format("{0}", (string)text_controll.data[910][setting_controll.lang_int]);
        content_text.text = string.Format("{0}", (string)text_controll.data[2095][setting_controll.lang_int]);
    }
    //확인
    public void next_2()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(false);
        btn_3.SetActive(true);

        manager_text.text = string.Format("{0}", (string)text_controll.data[910][setting_controll.lang_int]);
        // The body shows entry 2096, a blank line, then entry 2124, a colon, and ResultRank
        // followed directly by entry 462. With ResultRank 7 the last line reads " <2124> :
        // 7<462>".
        content_text.text = string.Format("{0} \n\n {1} : {2}{3}", 
        (string)text_controll.data[2096][setting_controll.lang_int],
        (string)text_controll.data[2124][setting_controll.lang_int],
        ResultRank,
        (string)text_controll.data[462][setting_controll.lang_int]);
    }

    public void _Exit()
    {
        // Each static value and its saved key are reset together, so a later load sees the same
        // zero.
        broa_opening.pdu_month_int = 0;
        PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);

        pdu_firstmeet.bonus_point = 0;
        PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);

        if(GameObject.Find("broadcasting(Clone)")){
        Destroy (GameObject.Find("broadcasting(Clone)"));
        }
        Main_controll.OFFICE_OBj.SetActive(true);

        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        // The record is produ_static_int, a slash and ResultRank, stored under BEST_Rank_ plus the
        // selected trainee number. For example, produ_static_int 2 and ResultRank 5 store "2/5".
        PlayerPrefs.SetString("BEST_Rank_" + Broadcast_selectTrainee.Produ_selectTR_N, broadcasting.produ_static_int + "/" + ResultRank);
        
        PlayerPrefs.SetString("Produ_selectTR_N", string.Empty);
        PlayerPrefs.SetInt("pdu_finish", 0);

        // Removes the Number, Name and Rank keys for slots 0 through 34, 105 keys in all.
        for (int p = 0; p < 35; p++)
        {
            PlayerPrefs.DeleteKey("PduData_Number_" + p);
            PlayerPrefs.DeleteKey("PduData_Name_" + p);
            PlayerPrefs.DeleteKey("PduData_Rank_" + p);
        }

        Destroy(this.gameObject);
    }//_Exit()

}
