/*
 * Declares the Trophy component's fields: an inspector-set icon and two text labels, plus private
 * strings.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Trophy : MonoBehaviour
{
    string MemberName;
    public Text Title_t;
    string Title_Type;
    string SportName;
    string Raking;
    string Medal;
    public Text Info_t;
    string year;
    string month;
    string GroupName;
    public Image Icon;
}
