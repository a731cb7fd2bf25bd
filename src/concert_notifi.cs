/*
 * Confirmation dialog shown before a concert starts, with the manager character and localized
 * text. Start registers the dialog's name in Main_controll.GameOBJ_name and shows the first go
 * button. go_1 swaps to the second button, hides exit and shows a message chosen by
 * concert_controll.concert_buff_check. go_2 then saves the chosen members to PlayerPrefs, opens
 * the Concert_sell prefab, disables the schedule button and destroys both this dialog and the
 * concert window.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public partial class concert_notifi : MonoBehaviour
{
    private void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        Main_controll.GameOBJ_name = gameObject.name;
        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
        // The manager's hair, body and leg sprites are chosen by the saved manager_N, with both
        // legs using the same _d sprite.
        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        lang_();
        btn_go[0].SetActive(true);
        btn_go[1].SetActive(false);
    }
    public void lang_() {
        manager_Text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
        content_texxt.text = string.Format("{0}", text_controll.data[761][setting_controll.lang_int]);
        go_text.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
    }
    public void lang_2() {
        // Only the exact values -0.5, 0.5 and 1.0 change the message; the first two also turn on a
        // matching effect object, and any other value keeps the text set by lang_.
        if (concert_controll.concert_buff_check == -0.5f) {
            effect[0].SetActive(true);
            content_texxt.text = string.Format("{0}", text_controll.data[758][setting_controll.lang_int]);
        }
        if (concert_controll.concert_buff_check == 0.5f) {
            effect[1].SetActive(true);
            content_texxt.text = string.Format("{0}", text_controll.data[759][setting_controll.lang_int]);
        }
        if (concert_controll.concert_buff_check == 1.0f) {
            content_texxt.text = string.Format("{0}", text_controll.data[760][setting_controll.lang_int]);
        }
    }
    public void go_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        lang_2();
        btn_go[0].SetActive(false); btn_go[1].SetActive(true); btn_exit.SetActive(false);
        // The name "cannotgoback" replaces this dialog's name once the first go button is pressed.
        Main_controll.GameOBJ_name = "cannotgoback"; 
    }

    public void go_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        PlayerPrefs.SetInt("member_N", concert_controll.member_N);
        // Members are stored under ConcertMemberNumber0, 1 and so on in list order, alongside the
        // count saved in member_N.
        for (int i = 0; i < Concert.ConcertMember.Count; i++){
            PlayerPrefs.SetString("ConcertMemberNumber" + i, Concert.ConcertMember[i]);
        }
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/Concert_sell");
		Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/Concert_sell"));
		Main_controll._child.transform.SetParent(GameObject.Find("_Concert_sell").transform);
		// After reparenting, the new instance copies the local position and scale of the prefab
		// asset, so it sits under _Concert_sell as laid out in the prefab.
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale; 
        GameObject.Find("schedule").GetComponent<Button>().enabled = false;
        GameObject.Find("schedule").GetComponent<Image>().color = new Color32(120, 120, 120, 255);
        if (Tutorial_controll.Tutorial_N == 0){
            // In the tutorial the gray panel moves under the tutorial object as its first child,
            // so it is drawn behind the tutorial's other children, before the tutorial advances.
            GameObject.Find("Gray_panel").transform.SetParent(GameObject.Find("TUTORIAL(Clone)").transform);
            GameObject.Find("Gray_panel").transform.SetAsFirstSibling();
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().NextBtn();
        }
		concert_chcek_int = 1;
		Main_controll.GameOBJ_name = string.Empty;
		Destroy(gameObject); Destroy(GameObject.Find("CONCERT(Clone)"));
    }

    public void exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// Exit does nothing during the tutorial; otherwise it hands focus back to the concert
		// window by name and closes the dialog.
		if (Tutorial_controll.Tutorial_N != 0)
		{
			Main_controll.GameOBJ_name = "CONCERT(Clone)";
			Destroy(gameObject);
		}
    }
}
