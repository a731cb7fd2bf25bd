/*
 * Opens the trophy window from a button once the tutorial counter is nonzero, first playing a
 * click sound and calling Event_controller.NoEventTrue.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trophy_btn : MonoBehaviour
{


    public void TrophyBtn()
    {

        if (Tutorial_controll.Tutorial_N != 0)
        {
            GameObject newObj0, Trophy_Window;
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
            Event_controller.NoEventTrue();
            Trophy_Window = (GameObject)Resources.Load("Prefab/Trophy_window") as GameObject;
            GameObject Main_t = GameObject.Find("Main_panel");
            // The copy is parented to Main_panel and given the prefab's local position and scale.
            newObj0 = Instantiate(Resources.Load("Prefab/Trophy_window")) as GameObject;
            newObj0.transform.SetParent(Main_t.transform);
            newObj0.transform.localPosition = Trophy_Window.transform.localPosition;
            newObj0.transform.localScale = Trophy_Window.transform.localScale;
        }
    }


}
