using UnityEngine;

/// <summary>
/// The concert screen's controller (on the CONCERT prefab), which no file of the first commit holds:
/// only the values its callers read and write. Its methods GoConcert, btn_exit, ticket_price_controll
/// and concert_panel_2_data_2 are not written here (their work is not plain from the callers).
/// </summary>
public class concert_controll : MonoBehaviour
{
    public static int avenu_check;
    public static int con_time;
    public static float concert_buff_check;
    public static int concert_exp;
    public static long concert_income;
    public static int concert_love_gem;
    public static long concert_spectator;
    public static string goods_profit;
    public static int idol_ratio;
    public static int member_N;
    public static long spec_real_int;
    public static string spec_real_string;
}
