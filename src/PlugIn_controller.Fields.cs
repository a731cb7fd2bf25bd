using UnityEngine;
using GoogleMobileAds.Api;
using TapjoyUnity;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields PlugIn_controller's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class PlugIn_controller : MonoBehaviour
{
    public static TJPlacement Tapjoy_video;
    public BannerView bannerView;
    RewardBasedVideoAd rewardBasedVideo;
}
