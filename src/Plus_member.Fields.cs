using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Plus_member : MonoBehaviour
{
    public GameObject parent;
    manage_Group _manage_Group;
    public GameObject BuyOrNot_r;
    public GameObject BuyOrNot;
}
