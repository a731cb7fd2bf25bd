/*
 * Holds PlusTrainPoint's icon, text and animator. The static point, HP, icon and training flags
 * are shared by every instance, and the private _pv fields of matching names sit alongside them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class PlusTrainPoint : MonoBehaviour
{
    public static int Icon_N;
    public static float PlusPoint_HP;
    long PlusPoint_pv;
    public Text PlusPoint_t;
    public static bool MAX_point;
    bool TrainingNow_pv;
    long Icon_N_pv;
    public Animator Compo_anim;
    public Sprite[] TrainingIcon;
    public Image Icon;
    float PlusPoint_HP_pv;
    public static bool TrainingNow;
    public static float HPTime_train;
    public static long PlusPoint;
}
