/*
 * Shows a gem prize picked by Prize_N, then pays it and removes itself seven seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class award_get_gem : MonoBehaviour
{
    public Text gem_Text;

    // Use this for initialization
    void Start()
    {
        // At 7 s the gems are added and then the object is destroyed.
        Invoke("get_gam_and_destroy",7f);
        // Prize_N 0 to 3 shows 30, 4 shows 50 and 5 shows 100; any other value leaves the label as
        // authored.
        if(talk_box_talk_controll.Prize_N == 0 || talk_box_talk_controll.Prize_N == 1 || talk_box_talk_controll.Prize_N == 2 || talk_box_talk_controll.Prize_N == 3)
        {
            gem_Text.text = string.Format($"X30");
        }
        if(talk_box_talk_controll.Prize_N == 4)
        {
            gem_Text.text = string.Format($"X50");
        }
        if(talk_box_talk_controll.Prize_N == 5)
        {
            gem_Text.text = string.Format($"X100");
        }
    }
    private void get_gam_and_destroy()
    {
        get_gam_ani();
        Destroy(gameObject);
    }
    public void get_gam_ani()
    {
        // Prize_N is read again here, so the amount paid follows its value at seven seconds, not
        // at Start; any value outside 0 to 5 pays nothing.
        if(talk_box_talk_controll.Prize_N == 0 || talk_box_talk_controll.Prize_N == 1 || talk_box_talk_controll.Prize_N == 2 || talk_box_talk_controll.Prize_N == 3)
        {
            Money_controll.alone += 30;
            Money_controll.G_controll();
        }
        if(talk_box_talk_controll.Prize_N == 4)
        {
            Money_controll.alone += 50;
            Money_controll.G_controll();
        }
        if(talk_box_talk_controll.Prize_N == 5)
        {
            Money_controll.alone += 100;
            Money_controll.G_controll();
        }
    }
}
