using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields QUESTGEM uses: the parts of the object's name (split on '/') and the quest screen it refreshes.
/// </summary>
public partial class QUESTGEM : MonoBehaviour
{
    string[] NameSplit;
    QUEST_ITEM _QUEST_ITEM;
}
