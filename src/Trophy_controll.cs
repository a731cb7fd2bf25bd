/*
 * Builds the trophy list window. It reads the saved trophy count, loads each trophy record from
 * PlayerPrefs into the static Trophy_Array, then instantiates one Trophy prefab per record. With
 * no trophies it shows a placeholder message instead. ExitBtn refreshes the office's mini trophies
 * and destroys the window.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class Trophy_controll : MonoBehaviour
{
    // Start is called before the first frame update
    public void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");//언어셋팅
        text_controll.CustomProcess();//가져온 언어 셋팅

        Main_controll.GameOBJ_name = "Trophy_window(Clone)";

        NumofTrophy = PlayerPrefs.GetInt("NumofTrophy", 0);

        trophy_text.text = string.Format("{0}", text_controll.data[145][setting_controll.lang_int]);
        NumofTrophy_t.text = string.Format("{0:n0}", NumofTrophy);

        Trophy_Py = -167;//최초 트로피 y값.

        // TrophyArray must run before InstantTrophys, because readers of the spawned objects look
        // up Trophy_Array by index.
        if (NumofTrophy >0)
        {
            TrophyArray();
            InstantTrophys();
            NotYetTrophy.gameObject.SetActive(false);
        }
        else
        {
            NotYetTrophy.text = string.Format("{0}", text_controll.data[807][setting_controll.lang_int]);
            NotYetTrophy.gameObject.SetActive(true);
        }

    }

    public void InstantTrophys()
    {
        for (int i = 0; i < NumofTrophy; i++)
        {
            Trophy_r = ((GameObject)Resources.Load("Prefab/Trophy"));
            Trophy_ = (GameObject)Instantiate(Resources.Load("Prefab/Trophy"));
            // The index after the slash is the Trophy_Array slot, and Trophy_mini parses names in
            // this form.
            Trophy_.name = "Trophy/" + i;//이름(인덱스)
            Trophy_.transform.SetParent(Parent.transform);
            Trophy_.transform.localScale = Trophy_r.transform.localScale;
            // Rows sit 294 units apart: i=0 at -167, i=1 at -461, i=2 at -755.
            Trophy_.transform.localPosition = new Vector3(0, Trophy_Py - (294*i), 0);
            // This is overwritten on each pass, so the final height is (NumofTrophy-1)*382, which
            // is 0 for a single trophy.
            Trophy_scroll.GetComponent<RectTransform>().sizeDelta = new Vector2(1728.7f, i*(382));
        }
    }

    public static void TrophyArray()
    {
        Trophy_Array = new string[NumofTrophy];
        for (int i = 0; i < NumofTrophy; i++)
        {
            Trophy_Array[i] = PlayerPrefs.GetString("TrophyInfo" + i);
        }
    }

    public void ExitBtn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();//버튼사운드.

        // The office's mini trophies are deleted and then set again, so they are rebuilt from the
        // current data.
        Main_controll.OFFICE_OBj.GetComponent<office_controll>().deleteMiniTrophy();
        Main_controll.OFFICE_OBj.GetComponent<office_controll>().SetTrophy();

        Event_controller.NoEventFalse();
        Destroy(gameObject);
    }
}
