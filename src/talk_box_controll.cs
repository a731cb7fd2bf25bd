/*
 * Fills the "talk_box" object with talk text prefabs and swaps in a result text once a result
 * object appears in the scene. start_2 spawns talk_box_text every 3.4 seconds and polls
 * check_reprefab every half second, start_3 spawns without polling, and start_4 stops spawning.
 * check_reprefab looks up objects by their exact clone names. On G_SUCCESS, SUCCESS or FAIL it
 * records 1, 2 or 3 in result_talk_N, clears talk_box, adds talk_box_text_2 and stops spawning.
 */
using UnityEngine;
using UnityEngine.UI;

public class talk_box_controll : MonoBehaviour
{
    /// <summary>
    /// It is only assigned inside check_reprefab, where it is set to 1 for G_SUCCESS, 2 for SUCCESS
    /// and 3 for FAIL. Nothing in this class resets it.
    /// </summary>
    public static int result_talk_N;

    // Start is called before the first frame update
    void Start()
    {
    }

    public void start_2()
    {
        InvokeRepeating("re_prefab", 0f, 3.4f);
        InvokeRepeating("check_reprefab", 0f, 0.5f);

    }

    public void start_3()
    {
        InvokeRepeating("re_prefab", 0f, 3.4f);
        CancelInvoke("check_reprefab");
    }

    public void start_4()
    {
        CancelInvoke("re_prefab");
    }

    public void check_reprefab()
    {
       
        // The order of checks sets precedence. CONCERT or pre_award end polling outright, and if
        // both G_SUCCESS and SUCCESS exist, G_SUCCESS wins because it is tested first.
        if(GameObject.Find("CONCERT(Clone)"))
        {
            CancelInvoke("check_reprefab");
            return;
        }else

        if(GameObject.Find("pre_award(Clone)"))
            {
                CancelInvoke("check_reprefab");
                return;
            }
        else if(GameObject.Find("talk_box_text_2(Clone)"))
        {
            // Once the result text exists, polling continues but does nothing, so the result
            // branch below builds the text only once.
            return;
        }   
        else if (GameObject.Find("G_SUCCESS(Clone)"))
        {
            result_talk_N = 1;
            // Destroy takes effect at the end of the frame, so iterating the children while
            // destroying them is safe, and the new text added below is not removed.
            foreach (Transform child in GameObject.Find("talk_box").transform)
            {
                Destroy(child.gameObject);

            }

            Main_controll._child2 = ((GameObject)(Resources.Load("schedule/prefab/talk_box_text_2")));
            Main_controll._child = ((GameObject)(Instantiate(Resources.Load("schedule/prefab/talk_box_text_2"))));
            Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            // Stopping spawning here keeps plain talk text from appearing over the result text.
            CancelInvoke("re_prefab");

        }
        else if (GameObject.Find("SUCCESS(Clone)"))
        {
            result_talk_N = 2;
            foreach (Transform child in GameObject.Find("talk_box").transform)
            {
                Destroy(child.gameObject);

            }
            Main_controll._child2 = ((GameObject)(Resources.Load("schedule/prefab/talk_box_text_2")));
            Main_controll._child = ((GameObject)(Instantiate(Resources.Load("schedule/prefab/talk_box_text_2"))));
            Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            CancelInvoke("re_prefab");
        }
        else if (GameObject.Find("FAIL(Clone)"))
        {
            result_talk_N = 3;
            foreach (Transform child in GameObject.Find("talk_box").transform)
            {
                Destroy(child.gameObject);

            }
            Main_controll._child2 = ((GameObject)(Resources.Load("schedule/prefab/talk_box_text_2")));
            Main_controll._child = ((GameObject)(Instantiate(Resources.Load("schedule/prefab/talk_box_text_2"))));
            Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            // Only the FAIL branch also removes the first talk_box_text clone found by name
            // anywhere in the scene, including outside talk_box.
            Destroy(GameObject.Find("talk_box_text(Clone)"));

            CancelInvoke("re_prefab");
        }

    }

    public void re_prefab()
    {
         // Comparing with true uses Unity's implicit bool conversion on the found object, which is
         // true only when such an object exists.
         bool fail = (GameObject.Find("FAIL(Clone)") == true);
         bool success = (GameObject.Find("SUCCESS(Clone)") == true);
         bool g_success = (GameObject.Find("G_SUCCESS(Clone)") == true);
        // Non-short-circuit & is used here, but every lookup has already run above, so the result
        // is the same: spawning happens only while no result object exists.
        if (!fail & !success & !g_success)
        {
            Main_controll._child2 = ((GameObject)(Resources.Load("schedule/prefab/talk_box_text")));
            Main_controll._child = ((GameObject)(Instantiate(Resources.Load("schedule/prefab/talk_box_text"))));
            Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
            Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

    }

    public void award_talk_controll()
    {
        
    }
}
