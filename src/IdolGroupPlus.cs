/*
 * Handles raising how many groups the player may have. BuyOrNowGroupPlus plays the click sound
 * and, unless the tutorial step is 0, either shows notification 21 and stops, or opens a BUYORNOT
 * dialog priced from the current limit. Notification 21 appears when a "Concert_sell(Clone)"
 * object exists or when producing or a concert check is active. PlusGroup_Btn raises the shared
 * static Group_N_limit by one, saves it to PlayerPrefs and rebuilds the group thumbnails through
 * the manage_company that Start caches, so Start must run first.
 */
using UnityEngine;

public partial class IdolGroupPlus : MonoBehaviour
{
    void Start()
    {
        // PlusGroup_Btn uses this cached reference.
        _manage_company = GameObject.Find("MANAGE(Clone)").GetComponent<manage_company>();
    }

    public void PlusGroup_Btn()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        manage_company.Group_N_limit++;
        PlayerPrefs.SetInt("Group_N_limit", manage_company.Group_N_limit);
        // Reads back the value just saved, so the static matches what PlayerPrefs holds.
        manage_company.Group_N_limit = PlayerPrefs.GetInt("Group_N_limit");

        // Existing group prefabs are deleted before the thumbnails are rebuilt for the new limit.
        _manage_company.DeleteGroupPrefabs();
        _manage_company.SetGroupsThumnails();
    }
    public void BuyOrNowGroupPlus()
    {
        // The check below uses the ProducingNow value saved in PlayerPrefs.
        Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // At tutorial step 0 the press does nothing beyond the click sound.
        if(Tutorial_controll.Tutorial_N != 0)
        {
            if(GameObject.Find("Concert_sell(Clone)"))
            {
                notification_controll.notifi_N = 21;
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
                Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                return;
            }
            if(Producing_controll.ProducingNow > 0 | concert_notifi.concert_chcek_int > 0)
            {
                notification_controll.notifi_N = 21;
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
                Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                return;
            }

            BuyOrNot_controll.BuyOrNot_N = 2;
            
            BuyOrNot_controll.MonOrGem_i = 1;
            // The price grows with the limit, so a limit of 3 gives an amount of 900.
            BuyOrNot_controll.Amount_alone = manage_company.Group_N_limit * 300;  
            
            BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
            BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
            BuyOrNot.transform.SetParent(GameObject.Find("Main_panel").transform);
            BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
            BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
        }
    }
    
}
