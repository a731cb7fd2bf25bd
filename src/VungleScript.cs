/*
 * Sets up the Vungle SDK and plays its rewarded ad as a fallback network. Start passes every
 * placement key, with the Android app ID, to Vungle.init, preloads the first placement and
 * registers the event handlers. Vungle_ad_Play plays that placement or, if it is unavailable, asks
 * PlugIn_controller on the same object for its rewarded video.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LitJson;

public partial class VungleScript : MonoBehaviour
{
	private void Start()
	{
		// Cached Vungle PlacementIds
		placementIdList = new List<string>(placements.Keys);

		// Cached AndroidAppID from iOS/Android
		string[] placementIdKeys = new string[placements.Keys.Count];
		placements.Keys.CopyTo(placementIdKeys, 0);
		appID = androidAppID;

		// Init SDK with android app id and placements
		Vungle.init(appID, placementIdKeys);

	    // Only the first key is used here and in Vungle_ad_Play, so placements must hold at least
	    // one entry or the indexing throws.
	    Vungle.loadAd(placementIdList[0]);

		// Initialize Vungle rerequest Events
		initializeEventHandlers();
	}
		
	public void Vungle_ad_Play()
	{
		if (Vungle.isAdvertAvailable(placementIdList[0])) 
		{
			Vungle.playAd (placementIdList[0]);
		}
		else
		{
			Debug.Log ("Vungle_PLAY" + Vungle.isAdvertAvailable (placementIdList[0]));
			Debug.Log ("Vungle_PLAY" + placementIdList[0]);
			this.GetComponent<PlugIn_controller> ().ShowRewardBasedVideo ();
		}
	}

	private void initializeEventHandlers()
	{
		Vungle.onAdStartedEvent += (placementID) => 
		{
			Debug.Log ("Ad " + placementID + " is starting! Pause your game animation or sound here.");
		};

		Vungle.onAdFinishedEvent += (placementID, args) => 
		{
			// The reward is granted only for a completed view; clicks and partial views are only
			// logged.
			if (args.IsCompletedView) 
			{
				PlugIn_controller.Reward ();
			}
			Debug.Log ("REWARD_VUNGLE!!!" + args.IsCompletedView);
			Debug.Log ("Ad finished - placementID "
				+ placementID
				+ ", was call to action clicked:" + args.WasCallToActionClicked
				+ ", is completed view:" + args.IsCompletedView);
		};

		Vungle.adPlayableEvent += (placementID, adPlayable) => 
		{
			Debug.Log ("Ad's playable state has been changed! placementID "
				+ placementID
				+ ". Now: " + adPlayable);
		};

		Vungle.onInitializeEvent += () => {
			// adInited is set only when the SDK reports that initialization finished, not when
			// init is called.
			adInited = true;
			Debug.Log ("SDK initialized");
		};
	}
}
