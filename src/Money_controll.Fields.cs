using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields Money_controll and its readers use: the three balances (money "living", gems
/// "alone", pink gems "idol", saved under those keys), the balance text and the unit words of the
/// current language, the top bar's labels (the static ones that G_controll fills are set from the
/// Inspector's on Start), the "not enough money" notice, and the saved security strings.
/// </summary>
public partial class Money_controll : MonoBehaviour
{
    public static long living;
    public static int alone;
    public static int idol;
    public static string living_text;

    public static string Quadrillion_s, geong_s, jo_s, eok_s, man_s;

    public static Text living_P, alone_P, idol_P;
    public Text living_p2, alone_P2, idol_P2;

    public GameObject dont_have_money_obj;
    public Text dont_have_money_text;

    string Goolgle_SecuritySystem, IOS_SecuritySystem, WINDOW_SecuritySystem;
}
