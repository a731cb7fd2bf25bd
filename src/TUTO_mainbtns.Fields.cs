using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class TUTO_mainbtns : MonoBehaviour
{
    public Text t;
}
