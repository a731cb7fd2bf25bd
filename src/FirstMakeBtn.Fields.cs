using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class FirstMakeBtn : MonoBehaviour
{
    public Text create_text;
}
