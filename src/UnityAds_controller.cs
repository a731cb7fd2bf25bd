/*
 * Plays rewarded video ads and routes the reward. ShowAds is the static entry point: when offline
 * it clears VideoADs_N and shows a notification; otherwise it calls ShowRewardedAd on the instance
 * attached to PlugInCONT. ShowRewardedAd plays the "rewardedVideo" placement when it is ready, or
 * hands off to VungleScript. On a finished view, HandleShowResult delivers the reward chosen by
 * VideoADs_N, clears it and advances the ad-watch quest counters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using LitJson;

public partial class UnityAds_controller : MonoBehaviour {
	private void Start() 
	{
		// Both components live on the PlugInCONT object, and Start must have run before
		// ShowRewardedAd can fall back to _VungleScript.
		_PlugIn_controller = GameObject.Find ("PlugInCONT").GetComponent<PlugIn_controller> ();
		_VungleScript = GameObject.Find ("PlugInCONT").GetComponent<VungleScript> ();
	}
	public void Notification()
	{
		Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
		Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
		Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
		Noti.transform.localPosition = Noti_r.transform.localPosition;
		Noti.transform.localScale = Noti_r.transform.localScale;
	}
	public static void ShowAds()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			VideoADs_N = 0;
			notification_controll.notifi_N = 32;
			GameObject.Find ("PlugInCONT").GetComponent<UnityAds_controller> ().Notification ();
		}
		else
		{
			GameObject.Find ("PlugInCONT").GetComponent<UnityAds_controller> ().ShowRewardedAd();
		}	
	}

	public void ShowRewardedAd()
	{
		if (Advertisement.IsReady("rewardedVideo"))
		{
			// This callback is the only route into HandleShowResult, so rewards from this network
			// arrive asynchronously rather than on return from Show.
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
		else
		{ 
			_VungleScript.Vungle_ad_Play ();
		}	
	}

	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				// VideoADs_N names the target: each value from 1 to 10 rewards one screen or shop,
				// found by object name. Any other value grants nothing but still counts toward the
				// quests.
				if(VideoADs_N == 1)
				{
					casting_controll.CastingByAds_Result_ST ();
				}
				if(VideoADs_N == 2)
				{
					GameObject.Find ("EVENT(Clone)").GetComponent<Event> ().event_Yes_Result ();
				}
				if (VideoADs_N == 3)
				{
					GameObject.Find ("FANCY_SHOP").GetComponent<FancyShop> ().AdsResult_3 ();
				}
				if (VideoADs_N == 4)
				{
					GameObject.Find ("FANCY_SHOP").GetComponent<FancyShop> ().AdsResult_4 ();
				}
				if (VideoADs_N == 5)
				{
					GameObject.Find ("FANCY_SHOP").GetComponent<FancyShop> ().AdsResult_5 ();
				}
				if (VideoADs_N == 6)
				{
					GameObject.Find ("FANCY_SHOP").GetComponent<FancyShop> ().AdsResult_6 ();
				}
				if (VideoADs_N == 7)
				{
				   GameObject.Find ("SCHE_NOTIFI(Clone)").GetComponent<sche_notifi_controll> ().AdsResult_7 ();
				}
				if (VideoADs_N == 8)
				{
					cashshop_controll.AdsResult_8 ();
				}
				if (VideoADs_N == 9)
				{
					GameObject.Find ("Album_sell(Clone)").GetComponent<album_sell_controll> ().to_finish_result ();
				}
				if (VideoADs_N == 10)
				{
					GameObject.Find ("NOTIFICATION_AD(Clone)").GetComponent<NOTIFICATION_AD> ().AdsResult_10 ();
				}
				// Clearing the selector keeps a later completed ad from delivering this reward a
				// second time.
				VideoADs_N = 0;
				Add_AdQuest ();
				break;
			// Skipped and failed views grant nothing and leave VideoADs_N unchanged.
			case ShowResult.Skipped:
				
				break;
			case ShowResult.Failed:
				
				break;
		}
	}

	public static void Add_AdQuest()
	{
		// The TQ_9 counter grows by one on every call with no cap (default max 10). Each call at
		// or above max sets Quest_Tq and refreshes the notice; for example, pt 9 becomes 10 and
		// triggers it.
		QUEST.TQ_9_adWatch_pt = (PlayerPrefs.GetFloat("TQ_9_adWatch_pt", 0));
		QUEST.TQ_9_adWatch_max = (PlayerPrefs.GetFloat("TQ_9_adWatch_max", 10));
		QUEST.TQ_9_adWatch_pt = QUEST.TQ_9_adWatch_pt + 1;
		PlayerPrefs.SetFloat ("TQ_9_adWatch_pt", QUEST.TQ_9_adWatch_pt);
		if (QUEST.TQ_9_adWatch_pt >= QUEST.TQ_9_adWatch_max)
		{
			PlayerPrefs.SetInt ("Quest_Tq", 1);
			GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetQuestNotice ();
		}

		// The DQ_1 counter only runs while DQ_1_adWatch_i is 0. It stops at its max (default 10),
		// then rereads the stored values to decide completion.
		QUEST.DQ_1_adWatch_i = (PlayerPrefs.GetInt ("DQ_1_adWatch_i", 0));
		if(QUEST.DQ_1_adWatch_i == 0)
		{
			QUEST.DQ_1_adWatch_pt = (PlayerPrefs.GetFloat("DQ_1_adWatch_pt", 0));
			QUEST.DQ_1_adWatch_max =(PlayerPrefs.GetFloat("DQ_1_adWatch_max", 10));
			if (QUEST.DQ_1_adWatch_pt < QUEST.DQ_1_adWatch_max)
			{
				QUEST.DQ_1_adWatch_pt = QUEST.DQ_1_adWatch_pt + 1;
				PlayerPrefs.SetFloat ("DQ_1_adWatch_pt", QUEST.DQ_1_adWatch_pt);
			}

			QUEST.DQ_1_adWatch_pt = (PlayerPrefs.GetFloat("DQ_1_adWatch_pt", 0));
			QUEST.DQ_1_adWatch_max = (PlayerPrefs.GetFloat("DQ_1_adWatch_max", 10));
			if (QUEST.DQ_1_adWatch_pt >= QUEST.DQ_1_adWatch_max)
			{
				PlayerPrefs.SetInt ("Quest_Dq", 1);
				GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetQuestNotice ();
			}
		}
	}


}
