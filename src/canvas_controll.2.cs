/*
 * Sets up the main canvas when it starts. It loads the stored ad-buff flag, keeps static copies of
 * the text and company controllers, and refreshes whichever building windows are open. It then
 * places the two top panels according to that flag. The static helpers later rerun those saved
 * controllers for info and loop refreshes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class canvas_controll : MonoBehaviour
{
    public void Awake()
    {
    }

    public void screen_on()
    {
        start_panel.SetActive(true);
    
    
    }


    // Use this for initialization
    public void Start()
        
    {
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        // The static copies let _info_check and loop_check, which have no instance, call Start on
        // these controllers. They stay null until this Start has run.
        _text_controll_2 = _text_controll;
        _company_controll2 = _company_controll;
        if (GameObject.Find("OFFICE(Clone)"))
            Main_controll.OFFICE_OBj.GetComponent<office_controll>().office_scroll_check();
        if (GameObject.Find("IDOLHOME(Clone)"))
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().idol_home_check();
        if (GameObject.Find("CAFETERIA(Clone)"))
            GameObject.Find("CAFETERIA(Clone)").GetComponent<CAFETERIA>().office_scroll_check();


        // A flag of 0, which is also what GetInt returns for a missing key, uses the lower y
        // positions. Any other value uses higher ones and reruns btn_2 on open album and concert
        // sale windows.
        if (shop_controll.BUFF_AD == 0)
        {
            top_panel_1.GetComponent<Transform>().localPosition = new Vector3(0, 1080f, 0);
            top_panel_2.GetComponent<Transform>().localPosition = new Vector3(-0.2026978f, 1405.4f, 0);
        }

        else
        {
            top_panel_1.GetComponent<Transform>().localPosition = new Vector3(0.4054f, 1356.6f, 0);
            top_panel_2.GetComponent<Transform>().localPosition = new Vector3(-0.2026978f, 1682f, 0);

            //음반 프로모션
            if (GameObject.Find("Album_sell(Clone)"))
                GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().btn_2();
            if (GameObject.Find("concert_sell(Clone)"))
                GameObject.Find("concert_sell(Clone)").GetComponent<concert_sell>().btn_2();
        }
    }



    public static void _info_check()
    {
        _company_controll2.Start();
    }
    public static void loop_check()
    {
        // Reruns the text controller's Start, then refreshes money, date and weather in that
        // order.
        _text_controll_2.Start();
        Money_controll.G_controll();
        date_controll.date_update();
        GameObject.Find("Text_cont").GetComponent<date_controll>().weather_controll();
    }
}
