/// <summary>
/// The panel indices shop_controll resets to 0 when the shop closes (panel_controll_N and
/// shop_panel_controll_N); no file of the first commit declares them.
/// </summary>
public class panel_controll
{
    public static int panel_controll_N;
    public static int shop_panel_controll_N;
}
