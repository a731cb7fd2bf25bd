/*
 * Handles a click on an empty member slot. Outside tutorial step 0, it opens the trainee
 * selection, or it shows notification 21 when a production or a concert check is active.
 */
using UnityEngine;

public class Idol_Member_empty : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void BtnClick()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // When Tutorial_N is 0, the click only calls btn_1.
        if(Tutorial_controll.Tutorial_N != 0)
        {
            Producing_controll.ProducingNow = PlayerPrefs.GetInt("ProducingNow");

            if (Producing_controll.ProducingNow > 0 | concert_notifi.concert_chcek_int > 0)
            {
                notification_controll.notifi_N = 21;
                Main_controll._child2 = (GameObject)Resources.Load("Prefab/NOTIFICATION");
                Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
                // SetParent keeps the world position by default, so the local position and scale
                // are copied back from the prefab asset.
                Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
                Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
                Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            }
            else
            {
                Main_controll.open_trainee_select();
            }
        }
        
        
    }

}
