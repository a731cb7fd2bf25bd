using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Thanksto's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Thanksto : MonoBehaviour
{
    public Text albert;
    public Text chick;
    public Text cydelin;
    public Text dam;
    public Text developer;
    public Text eunea;
    public Text minsung;
    public Text nahyung;
    public Text pablo;
    public Text por_trans;
    public Text special;
    public Text thai_text;
    public Text title;
    public Text woman_d;
}
