/*
 * Shows a gem prize for seven seconds, then credits it. A Prize_N of 0 to 3 gives 30 gems, 4 gives
 * 50 and 5 gives 100; any other value shows and credits nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class award_get_gem : MonoBehaviour
{
    void Start ( )
    {
        Destroy(this.gameObject, 7f);
        // get_gam_ani reads Prize_N again when it runs, so the amount credited follows the value
        // at that time, not at Start.
        Invoke("get_gam_ani", 7f);

        if(talk_box_talk_controll.Prize_N == 0 | talk_box_talk_controll.Prize_N == 1 | talk_box_talk_controll.Prize_N == 2 | talk_box_talk_controll.Prize_N == 3)
        {
            gem_Text.text = string.Format("X30");
        }
        if(talk_box_talk_controll.Prize_N == 4)
        {
            gem_Text.text = string.Format("X50");
        }
        if (talk_box_talk_controll.Prize_N == 5)
        {
            gem_Text.text = string.Format("X100");
        }
    }
    public void get_gam_ani()
    {
        if (talk_box_talk_controll.Prize_N == 0 | talk_box_talk_controll.Prize_N == 1 | talk_box_talk_controll.Prize_N == 2 | talk_box_talk_controll.Prize_N == 3)
        {
            Money_controll.alone += 30;
            Money_controll.G_controll();
        }
        if (talk_box_talk_controll.Prize_N == 4)
        {
            Money_controll.alone += 50;
            Money_controll.G_controll();
        }
        if (talk_box_talk_controll.Prize_N == 5)
        {
            Money_controll.alone += 100;
            Money_controll.G_controll();
        }
    }
}
