using UnityEngine;

/// <summary>
/// The concert screen's values (the component on the CONCERT prefab that Concert and concert_member
/// reach with GetComponent&lt;concert_controll&gt;()). No file of the first commit holds this class:
/// these are the static values its readers use, declared as they read them.
/// </summary>
public partial class concert_controll : MonoBehaviour
{
    public static int member_N;
    public static int idol_ratio;
    public static int avenu_check;
    public static int con_time;
    public static float concert_buff_check;
    public static int concert_exp;
    public static int concert_love_gem;
    public static long concert_income;
    public static int concert_spectator;
    public static long spec_real_int;
    public static string spec_real_string;
    public static string goods_profit;
}
