/*
 * Runs a live viewer counter. Start zeroes viewer_N, raises the pre_w_app.viewer_N flag, schedules
 * viewer_1 every half second after a one-second delay, and then shows the label for the current
 * language. Each tick adds a random amount sized by schedule_controll.test_tatal_rank and
 * multiplied by love_controll.love_check. Once pre_w_app.viewer_N is false, the next tick cancels
 * the repeat.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class viewer_controll : MonoBehaviour
{
    void Start()
    {
        viewer_N=0;
        pre_w_app.viewer_N=true;
        repeat();

        // The language is set before CustomProcess_2 and change_lang, because change_lang reads
        // row 334 of text_controll.data by lang_int.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();
    }

    public void change_lang()
    {
        viewer_text.text = $"{text_controll.data[334][setting_controll.lang_int]}";
    }

    public void repeat()
    {
        // The method is named as a string here and in CancelInvoke, so renaming viewer_1 silently
        // stops both.
        InvokeRepeating("viewer_1",1,0.5f);
    }
    public void viewer_1()
    {
        if(!pre_w_app.viewer_N)
        {
            CancelInvoke("viewer_1");
            return;
        }
        // The rank band picks the random range, and the upper bound is excluded, so the lowest
        // band adds 1 to 9. Each tick adds plus_n*(1+love_check); for example, plus_n 5 with
        // love_check 2 adds 15. A negative rank matches no band, so the count stays the same.
        if(0<=schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<500)
        {
            int plus_n = UnityEngine.Random.Range(1,10); 
            viewer_N = viewer_N+plus_n+love_controll.love_check*plus_n;
            // The "n0" format adds group separators and no decimals; for example, 12345 shows as
            // "12,345" under an English culture.
            viewer_N_text.text = $"{viewer_N:n0}";
        }
        if(500<=schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<10000)
        {
            int plus_n = UnityEngine.Random.Range(10,50); 
            viewer_N = viewer_N+plus_n+love_controll.love_check*plus_n;
            viewer_N_text.text = $"{viewer_N:n0}";
        }
        if(10000<=schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<100000)
        {
            int plus_n = UnityEngine.Random.Range(50,100); 
            viewer_N = viewer_N+plus_n+love_controll.love_check*plus_n;
            viewer_N_text.text = $"{viewer_N:n0}";
        }
        if(100000<=schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<1000000)
        {
            int plus_n = UnityEngine.Random.Range(100,200); 
            viewer_N = viewer_N+plus_n+love_controll.love_check*plus_n;
            viewer_N_text.text = $"{viewer_N:n0}";
        }
        if(1000000<=schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank<10000000)
        {
            int plus_n = UnityEngine.Random.Range(200,500); 
            viewer_N = viewer_N+plus_n+love_controll.love_check*plus_n;
            viewer_N_text.text = $"{viewer_N:n0}";
        }
        if(10000000<=schedule_controll.test_tatal_rank)
        {
            int plus_n = UnityEngine.Random.Range(500,1000); 
            viewer_N = viewer_N+plus_n+love_controll.love_check*plus_n;
            viewer_N_text.text = $"{viewer_N:n0}";
        }
    }
}
