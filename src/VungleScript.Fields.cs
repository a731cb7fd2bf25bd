using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields VungleScript's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class VungleScript : MonoBehaviour
{
    List<string> placementIdList;
    Dictionary<string, bool> placements = new Dictionary<string, bool> { { "YOUR_VUNGLE_PLACEMENT_ID", false } };   // the ad placement ids: unknown (set in the original)
    string androidAppID = "YOUR_VUNGLE_APP_ID";                  // the app id: unknown (set in the original)
    string appID;
    bool adInited;
}
