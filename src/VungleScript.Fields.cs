using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields VungleScript's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class VungleScript : MonoBehaviour
{
    List<string> placementIdList;
    Dictionary<string, bool> placements = new Dictionary<string, bool> { { "YOUR_VUNGLE_PLACEMENT_ID", false } };   // the ad placement ids: a placeholder (the real ones are unknown)
    string androidAppID = "YOUR_VUNGLE_APP_ID";                  // the app id: a placeholder (the real one is unknown)
    string appID;
    bool adInited;
}
