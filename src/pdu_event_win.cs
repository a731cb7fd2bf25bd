/*
 * Runs the three-step success dialog in the same pattern as pdu_event_end, but the body text is
 * prefixed with the saved trainee name. Start, next_1 and next_2 show btn_1, btn_2 and then btn_3.
 * _Exit restarts the main music and saves the debut state. It also stores the best-rank record
 * built from pdu_event_end.ResultRank, clears the saved run keys and destroys the dialog.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_event_win : MonoBehaviour {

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

    private long article_price;
    /// <summary>
    /// Set to 6 in _Exit and saved under the key of the same name.
    /// </summary>
    public static int Pdu_NowDebut;

    // Use this for initialization
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N) as Sprite;
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N) as Sprite;
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d") as Sprite;
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d") as Sprite;

        btn_1.SetActive(true);
        btn_2.SetActive(false);
        btn_3.SetActive(false);
        manager_talk_box.SetActive(false);

        title_text.text = string.Format("{0}", (string)text_controll.data[330][setting_controll.lang_int]);

       

        // The name must be loaded here, before the body text below and before next_1, which both
        // prepend it.
        name = PlayerPrefs.GetString("PduMyTR_Name");
        rank = PlayerPrefs.GetInt("PduMyTR_Rank");

        // The name and entry 2097 are joined with no separator.
        content_text.text = string.Format("{0}{1}", name, (string)text_controll.data[2097][setting_controll.lang_int]);
        next_text1.text = string.Format("{0}", (string)text_controll.data[164][setting_controll.lang_int]);
        next_text2.text = string.Format("{0}", (string)text_controll.data[164][setting_controll.lang_int]);
        next_text3.text = string.Format("{0}", (string)text_controll.data[520][setting_controll.lang_int]);
    }

	public void next_1()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(true);
        btn_3.SetActive(false);

        manager_talk_box.SetActive(true);
        // next_1 and next_2 show different manager lines, 908 then 907, unlike pdu_event_end,
        // which repeats 910.
        manager_text.text = string.Format("{0}", (string)text_controll.data[908][setting_controll.lang_int]);
        content_text.text = string.Format("{0}", name + (string)text_controll.data[2098][setting_controll.lang_int]);
    }
    
    public void next_2()
    {
        btn_1.SetActive(false);
        btn_2.SetActive(false);
        btn_3.SetActive(true);

        manager_text.text = string.Format("{0}", (string)text_controll.data[907][setting_controll.lang_int]);
        content_text.text = string.Format("{0}", (string)text_controll.data[2099][setting_controll.lang_int]);
    }

    public void _Exit()
    {
        // Switches the BGM object's audio back through main_song before the dialog is torn down.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().main_song();

        broa_opening.pdu_month_int = 0;
        PlayerPrefs.SetInt("pdu_month_int", broa_opening.pdu_month_int);

        pdu_firstmeet.bonus_point = 0;
        PlayerPrefs.SetInt("bonus_point", pdu_firstmeet.bonus_point);

        if(GameObject.Find("broadcasting(Clone)")){
        Destroy (GameObject.Find("broadcasting(Clone)"));
        }

        // The debut record uses the static Broadcast_selectTrainee.Produ_selectTR_N, which keeps
        // its value after the saved Produ_selectTR_N key is emptied below.
        Pdu_NowDebut = 6;
        PlayerPrefs.SetInt("Pdu_NowDebut", Pdu_NowDebut);
        PlayerPrefs.SetString("Pdu_NowDebut_N", Broadcast_selectTrainee.Produ_selectTR_N);

        Main_controll.OFFICE_OBj.SetActive(true);

        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
        // ResultRank is read from pdu_event_end. For example, produ_static_int 1 and ResultRank 3
        // store "1/3".
        PlayerPrefs.SetString("BEST_Rank_" + Broadcast_selectTrainee.Produ_selectTR_N, broadcasting.produ_static_int + "/" + pdu_event_end.ResultRank);
        
        PlayerPrefs.SetString("Produ_selectTR_N", string.Empty);
        PlayerPrefs.SetInt("pdu_finish", 0);

        // Deletes the Number, Name and Rank keys for slots 0 to 34.
        for (int p = 0; p < 35; p++)
        {
            PlayerPrefs.DeleteKey("PduData_Number_" + p);
            PlayerPrefs.DeleteKey("PduData_Name_" + p);
            PlayerPrefs.DeleteKey("PduData_Rank_" + p);
        }

        Destroy(this.gameObject);
    }//_Exit()

}
