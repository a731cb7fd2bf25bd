/*
 * Shows a manager portrait and a talk box that appears on a timer with a random line from the
 * shared text table. Start loads the language and the stored manager number, draws the portrait,
 * then calls SetTalkBoxFalse, which starts a loop. SetTalkBoxFalse hides the box and schedules
 * SetTalkBoxTrue after 5 to 14 seconds. SetTalkBoxTrue fills and shows the box, then schedules
 * SetTalkBoxFalse after 10 seconds. The loop runs until CancelInvokeManager removes both pending
 * calls.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class OfficeManager : MonoBehaviour
{
    void Start()
    {
        // The language value is stored as a string and later used as the column key for every text
        // lookup, so it has to be set before the first talk line is built.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        manager_N = PlayerPrefs.GetInt("manager_N");

        // Moving the box to the end of its sibling list makes it draw above the other UI under the
        // same parent.
        TalkBox.transform.SetAsLastSibling();
        SetManager();
        SetTalkBoxFalse();
    }
    public void ManagerTalkBoxLast()
    {
        TalkBox.transform.SetAsLastSibling();
    }
    public void SetManager()
    {
        // Rereads the stored number so the portrait follows changes saved elsewhere; for example,
        // 3 loads manager_hair_3 and manager_clo_3.
        manager_N = PlayerPrefs.GetInt("manager_N");
        ManagerHead.sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manager_N);
        ManagerClo.sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manager_N);
    }

    public void SetTalkBoxTrue()
    {
        TalkBox.SetActive(true);
        // Each manager owns five consecutive rows starting at 1670 + 5 × manager_N. For manager_N
        // 3 the base is 1685, and n from 0 to 4 picks a row from 1685 to 1689. A number outside 0
        // to 9 leaves the previous text in place but still shows the box.
        if (manager_N == 0)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1670 + n][setting_controll.lang_int]);
        }

        if (manager_N == 1)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1675 + n][setting_controll.lang_int]);
        }

        if (manager_N == 2)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1680 + n][setting_controll.lang_int]);
        }

        if (manager_N == 3)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1685 + n][setting_controll.lang_int]);
        }

        if (manager_N == 4)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1690 + n][setting_controll.lang_int]);
        }

        if (manager_N == 5)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1695 + n][setting_controll.lang_int]);
        }

        if (manager_N == 6)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1700 + n][setting_controll.lang_int]);
        }

        if (manager_N == 7)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1705 + n][setting_controll.lang_int]);
        }

        if (manager_N == 8)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1710 + n][setting_controll.lang_int]);
        }

        if (manager_N == 9)
        {
            int n = Random.Range(0, 5);
            TalkT.text = string.Format("{0}", (string)text_controll.data[1715 + n][setting_controll.lang_int]);
        }
        Invoke("SetTalkBoxFalse", 10);
    }

    public void SetTalkBoxFalse()
    {
        TalkBox.SetActive(false);
        // The integer overload excludes the upper bound, so the wait is a whole number of seconds
        // from 5 to 14.
        float time = Random.Range(5, 15);
        Invoke("SetTalkBoxTrue", time);
    }

    public void CancelInvokeManager()
    {
        // Both names are cancelled because either call may be the pending one, depending on
        // whether the box is currently shown.
        CancelInvoke("SetTalkBoxTrue");
        CancelInvoke("SetTalkBoxFalse");
    }
}
