using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class QUESTGEM : MonoBehaviour
{
    string[] NameSplit;
    public QUEST_ITEM _QUEST_ITEM;
}
