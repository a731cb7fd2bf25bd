using System.Xml;
using UnityEngine;

/// <summary>
/// The fields GPGS_controll uses: the achievement counters (read from PlayerPrefs by the static
/// Achieve_ methods and by other scripts), the leaderboard totals, the cloud save state, the
/// progress notice, the save-file document the restore reads, and the CJ coupon table.
/// The cloud save uploads the file xmlcont.SaveFile writes, so filename is that file's name.
/// </summary>
public partial class GPGS_controll : MonoBehaviour
{
    public static int GPGS_Achieve_1, GPGS_Achieve_2, GPGS_Achieve_3, GPGS_Achieve_4, GPGS_Achieve_5,
        GPGS_Achieve_6, GPGS_Achieve_7, GPGS_Achieve_8, GPGS_Achieve_9;

    long AllFan, TotalProfit, TotalAlbum;

    bool isSaving;
    string filename = "trainee.xml";
    GameObject Noti, Noti_r;

    XmlDocument xmlDoc;
    int GroupInt;
    string numbers;
    xmlcont _xmlcont;

    TextAsset CJtextAsset;
    XmlDocument CJxmlDoc;
    XmlNodeList CJnodes;
}
