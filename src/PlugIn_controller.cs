using GoogleMobileAds.Api;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class PlugIn_controller : MonoBehaviour
{
    void Start()
    {
        // BUFF_AD is cached before any banner request, because RequestBanner checks it to decide
        // whether to show ads.
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        string _AppId = "YOUR_ADMOB_APP_ID"; //KOR_AOS
        MobileAds.Initialize(_AppId);

        rewardBasedVideo = RewardBasedVideoAd.Instance;
        // The handler is attached once here. Each closed video triggers a reload, so a new video
        // is queued after every showing.
        rewardBasedVideo.OnAdClosed += HandleRewardBasedVideoClosed;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        TapjoyUnity.TJPlacement.OnVideoComplete += HandleTapjoyVideoComplete;
        RequestRewardBasedVideo();

        GPGS_controll.GPGS_Initialization();
        GPGS_controll.Login();
    }
    public void RequestRewardBasedVideo()
    {
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID"; //KOR_AOS
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the rewarded video ad with the request.
        rewardBasedVideo.LoadAd(request, adUnitId);
    }
    public void RequestBanner()
    {
        // Banners load only when BUFF_AD is 0. Any other value skips them completely, and
        // bannerView stays unassigned.
        if (shop_controll.BUFF_AD == 0)
        {
            string adUnitId = "YOUR_BANNER_AD_UNIT_ID"; //KOR_AOS
            bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);

            // Create an empty ad request.
            AdRequest request = new AdRequest.Builder().Build();
            // Load the banner with the request.
            bannerView.LoadAd(request);
            bannerView.Show();
        }
    }
    public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        RequestRewardBasedVideo();
    }
    private void HandleRewardBasedVideoRewarded(object sender, GoogleMobileAds.Api.Reward args)
    {
        Reward();
    }
    private void HandleTapjoyVideoComplete(TapjoyUnity.TJPlacement placement)
    {
        if (placement == Tapjoy_video) Reward();
    }
    void OnDestroy()
    {
        // The videos outlive the scene, and a reloaded scene attaches its own handlers.
        if (rewardBasedVideo != null) rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
        TapjoyUnity.TJPlacement.OnVideoComplete -= HandleTapjoyVideoComplete;
    }
    public void Show_BannerAds()
    {
        RequestBanner();
    }
    public void Destroy_BannerAds()
    {
        // bannerView is only set when a banner was requested. Calling this before that point, or
        // with BUFF_AD not 0, uses a null view.
        bannerView.Destroy();
    }
    public void ShowTapjoyReward()
    {
        // If Tapjoy content isn't ready, a request is made and no reward is given this time. The
        // player has to try again.
        if (!Tapjoy_video.IsContentReady())
        {
            Tapjoy_video.RequestContent();
        }
        else
        {
            Tapjoy_video.ShowContent();
            // The reward is granted when the video reports completion, not when it is shown.
        }
    }

    public void ShowRewardBasedVideo()
    {
        if (rewardBasedVideo.IsLoaded())
        {
            rewardBasedVideo.Show();
            // The reward is granted when the video reports completion, not when Show is called.
        }
        else
        {
            // If no AdMob video is loaded, Tapjoy is tried instead.
            ShowTapjoyReward();
        }
    }
    /// <summary>
    /// VideoADs_N records which screen asked for the ad, and each value routes the reward there.
    /// Most targets are found by object name, so that object must exist when the reward runs.
    /// </summary>
    public static void Reward()
    {
        //징검다리
        if (UnityAds_controller.VideoADs_N == 1) //즉시 캐스팅
        {
            casting_controll.CastingByAds_Result_ST();
        }
        if (UnityAds_controller.VideoADs_N == 2) //이벤트 완료
        {
            GameObject.Find("EVENT(Clone)").GetComponent<Event>().event_Yes_Result();
        }
        if (UnityAds_controller.VideoADs_N == 3) //재료창고
        {
            GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().AdsResult_3();
        }
        if (UnityAds_controller.VideoADs_N == 4) //결정석 창고
        {
            GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().AdsResult_4();
        }
        if (UnityAds_controller.VideoADs_N == 5) //유물 창고
        {
            GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().AdsResult_5();
        }
        if (UnityAds_controller.VideoADs_N == 6) //초급 금운도 창고
        {
            GameObject.Find("FANCY_SHOP").GetComponent<FancyShop>().AdsResult_6();
        }
        if (UnityAds_controller.VideoADs_N == 7) //스케줄
        {
            GameObject.Find("SCHE_NOTIFI(Clone)").GetComponent<sche_notifi_controll>().AdsResult_7();
        }
        if (UnityAds_controller.VideoADs_N == 8) //캐시샵
        {
            cashshop_controll.AdsResult_8();
        }
        if (UnityAds_controller.VideoADs_N == 9) //앨범 판매
        {
            GameObject.Find("Album_sell(Clone)").GetComponent<album_sell_controll>().to_finish_result();
        }
        if (UnityAds_controller.VideoADs_N == 10) //공지 버프
        {
            GameObject.Find("NOTIFICATION_AD(Clone)").GetComponent<NOTIFICATION_AD>().AdsResult_10();
        }
        // Resetting VideoADs_N to 0 stops a later reward from hitting the same target again. The
        // ad quest counter still goes up even when no target matched.
        UnityAds_controller.VideoADs_N = 0;
        UnityAds_controller.Add_AdQuest();
    }
}
