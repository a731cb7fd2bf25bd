using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields VungleScript's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class VungleScript : MonoBehaviour
{
    List<string> placementIdList;
    Dictionary<string, bool> placements = new Dictionary<string, bool>();   // the ad placement ids: unknown (set in the original)
    string androidAppID;                  // the app id: unknown (set in the original)
    string appID;
    bool adInited;
}
