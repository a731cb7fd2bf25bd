using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class sell_talk_controll : MonoBehaviour
{
    public Text talk_text;
}
