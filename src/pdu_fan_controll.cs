/*
 * Gives one audience fan a random look and, while a shared flag is on, now and then pops a
 * pdu_love_talk bubble near it. Start picks the sprite set from the saved pdu_N, sets fan_passion
 * and schedules Invoke_check_ every 0.1 s after a 5 s delay. Each call rolls dice against
 * fan_passion and spawns the bubble under whichever stage object exists. The static pdu_stage_love
 * and the Main_controll._child and _child2 slots are shared by every fan instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_fan_controll : MonoBehaviour {

    public string gender;
    public Animator fan_motion;
    
    int random_n;
    public GameObject head_img;
    public GameObject clo_img;
    public GameObject leg_1_img;
    public GameObject leg_2_img;

    /// <summary>
    /// Upper bound of the first roll in Invoke_check_. A value of 51 or less never reaches the
    /// higher-chance branch, because that roll then never exceeds 50.
    /// </summary>
    private int fan_passion;
    /// <summary>
    /// Static, so one value gates every fan at once; Invoke_check_ does nothing unless it equals 1.
    /// </summary>
    public static int pdu_stage_love;

    void Start()
    {
        // Both statics are refreshed from saved values, defaulting to 1 when the key is missing.
        broadcasting.pdu_N = PlayerPrefs.GetInt("pdu_N", 1);
        broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);

        // pdu_N 2 uses three sets (137 to 139); any other value uses five (136 to 140). Integer
        // Random.Range excludes the upper bound, so Range(0, 3) yields 0, 1 or 2, and each set is
        // equally likely.
        if (broadcasting.pdu_N == 2)
        {
            int r = Random.Range(0, 3);
            if (r == 0)
            {
                //남자 목록 3명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6") as Sprite;
            }
            if (r == 1)
            {
                //남자 목록 3명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6") as Sprite;
            }
            if (r == 2)
            {
                //남자 목록 3명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6") as Sprite;
            }
            
          
        }
        else
        {
            int r = Random.Range(0, 5);
            if (r == 0)
            {
                //여자 목록 5명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6") as Sprite;
            }
            if (r == 1)
            {
                //여자 목록 5명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6") as Sprite;
            }
            if (r == 2)
            {
                //여자 목록 5명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6") as Sprite;
            }
            if (r == 3)
            {
                //여자 목록 5명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6") as Sprite;
            }
            if (r == 4)
            {
                //여자 목록 5명. 
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_2") as Sprite;
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_5") as Sprite;
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6") as Sprite;
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6") as Sprite;
            }
           
        }
       
        fan_passion = 60;
        // Invoke_check_ runs about ten times a second, starting five seconds after Start.
        InvokeRepeating("Invoke_check_", 5f, 0.1f);
    }//Start()

    public void Invoke_check_()
    {
        if (pdu_stage_love == 1)
        {
            // With fan_passion 60, e is 0 to 59, so e > 50 hits 9 times in 60 (15%) and a 1-in-100
            // roll then spawns. Otherwise the 85% path rolls 1 in 200. Per tick that is 0.0015 +
            // 0.00425 = 0.00575, about one bubble every 17 seconds per fan at ten ticks a second.
            int e = Random.Range(0, fan_passion);
            if (e > 50)
            {
                int w = Random.Range(0, 100);
                if (w < 1)
                {
                    // _child2 holds the prefab asset itself and is only used below for its scale.
                    // _child holds the new instance, and both shared slots are overwritten on
                    // every spawn.
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_love_talk");
                    Main_controll._child = (GameObject)Object.Instantiate(Resources.Load("Prefab/pdu_love_talk"));
                    // The first of pdu_stage2, pdu_stage3 and pdu_ranking(Clone) that is found
                    // becomes the parent, so pdu_stage2 wins when several exist.
                    if (GameObject.Find("pdu_stage2"))
                    {
                        Main_controll._child.transform.SetParent(GameObject.Find("pdu_stage2").transform);
                        // Local position is set after SetParent, so it is read in the new parent's
                        // space. It uses the fan's own local x, with y raised by 100; the stage3
                        // parent places it 100 below, and the ranking parent 1300 above.
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + 100, 0);
                    }
                    else if (GameObject.Find("pdu_stage3"))
                    {
                        Main_controll._child.transform.SetParent(GameObject.Find("pdu_stage3").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y - 100, 0);
                    }
                    else
                    {
                        Main_controll._child.transform.SetParent(GameObject.Find("pdu_ranking(Clone)").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + 1300, 0);

                    }
                    // SetParent keeps world scale by changing localScale, so the prefab's scale is
                    // copied back afterward.
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
            else
            {
                // This is the 1-in-200 roll of the 85% path. The spawn steps repeat the branch
                // above, except that a pdu_stage3 parent gets a +100 offset.
                int q = Random.Range(0, 200);
                if (q < 1)
                {
                    Main_controll._child2 = (GameObject)Resources.Load("Prefab/pdu_love_talk");
                    Main_controll._child = (GameObject)Object.Instantiate(Resources.Load("Prefab/pdu_love_talk"));
                    if (GameObject.Find("pdu_stage2"))
                    {
                        Main_controll._child.transform.SetParent(GameObject.Find("pdu_stage2").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + 100, 0);
                    }
                    else if (GameObject.Find("pdu_stage3"))
                    {
                        Main_controll._child.transform.SetParent(GameObject.Find("pdu_stage3").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + 100, 0);
                    }
                    else
                    {
                        Main_controll._child.transform.SetParent(GameObject.Find("pdu_ranking(Clone)").transform);
                        Main_controll._child.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y + 1300, 0);

                    }
                    Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
                }
            }
        }
    }//Invoke_check_()


}
