using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class NOTIFICATION_AD : MonoBehaviour
{
    int NOTIFICATION_AD_N;
    public Text Content_t;
    public Event _Event;
}
