/*
 * Social sharing buttons for the game's store page. Start fills the Facebook share fields. Each
 * share button first checks reachability and spawns a notification popup when offline. When
 * online, it plays a button sound, opens a prefilled Facebook or Twitter share page in the
 * browser, and calls GetQuest. GetQuest credits the share quest, which is kept in PlayerPrefs and
 * mirrored into QUEST statics.
 */
using UnityEngine;
using System.Runtime.Serialization.Formatters;
using UnityEngine.Advertisements;
using UnityEngine.UI;
//GooglePlayGames
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;


public partial class UIManager : MonoBehaviour {

	public void Start()
	{
		linkParameter = "https://play.google.com/store/apps/details?id=com.caldatix.MI";
		nameParameter = string.Format("{0}","월간아이돌");
		captionParameter = string.Format("{0}","월간아이돌서브");
		descriptionParameter = string.Format("{0}","월간아이돌설명");
	    pictureParameter = "https://images.example/app-icon.png";
	}

	public void Notification()
	{
		// The asset is loaded only so its local position and scale can be copied onto the
		// instantiated copy after it is reparented under Main_panel.
		Noti_r = (GameObject)Resources.Load("Prefab/NOTIFICATION");
		Noti = (GameObject)Instantiate(Resources.Load("Prefab/NOTIFICATION"));
		Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
		Noti.transform.localPosition = Noti_r.transform.localPosition;
		Noti.transform.localScale = Noti_r.transform.localScale;
	}

	public static void ShareToFacebook(string linkParameter, string nameParameter, string captionParameter, string descriptionParameter, string pictureParameter, string redirectParameter)
	{
		Application.OpenURL("http://www.facebook.com/dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&link=" + WWW.EscapeURL(linkParameter) + "&name=" + WWW.EscapeURL(nameParameter) + "&caption=" + WWW.EscapeURL(captionParameter) + "&description=" + WWW.EscapeURL(descriptionParameter) + "&picture=" + WWW.EscapeURL(pictureParameter) + "&redirect_uri=" + WWW.EscapeURL(redirectParameter));
	}

	public static void ShareToTwitter(string textToDisplay, string language)
	{
		Application.OpenURL("http://twitter.com/intent/tweet?text=" + WWW.EscapeURL(textToDisplay) + "&lang=" + WWW.EscapeURL(language));
	}

	public void OnBtnFaceBook()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			notification_controll.notifi_N = 32;
			Notification ();
		}
		else
		{
			GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
			// OpenURL returns without waiting for the share to happen, so the quest is credited on
			// the button press itself.
			ShareToFacebook (linkParameter, nameParameter, captionParameter, descriptionParameter, pictureParameter, redirectParamter);
			GetQuest ();
		}
	}

	public void OnBtnTwitter()
	{
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			notification_controll.notifi_N = 32;
			Notification ();
		}
		else
		{
			GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();

			// Language codes map to a hashtag and a lang value: "1" kor, "2"/"5"/"6" en, "3" port,
			// "4" jap. Any other code opens no share page, but GetQuest still runs.
			if (setting_controll.lang_int == "1") 
			{
				ShareToTwitter ("https://play.google.com/store/apps/details?id=com.caldatix.MI #월간아이돌","kor");
			}		
			if (setting_controll.lang_int == "2"|| setting_controll.lang_int == "5" || setting_controll.lang_int == "6") 
			{
				ShareToTwitter ("https://play.google.com/store/apps/details?id=com.caldatix.MI #monthlyidol","en");
			}
			if (setting_controll.lang_int == "3") 
			{
				ShareToTwitter ("https://play.google.com/store/apps/details?id=com.caldatix.MI #Ídolo Mensal", "port");
			}
			if (setting_controll.lang_int == "4") 
			{
				ShareToTwitter ("https://play.google.com/store/apps/details?id=com.caldatix.MI #月刊アイドル", "jap");
			}
			GetQuest ();
		}
	}


	public void GetQuest()
	{
		// A nonzero DQ_5_Share_i skips the update. Progress is capped at the max (default 1): with
		// pt 0 and max 1, one share makes pt 1, sets Quest_Dq to 1 and refreshes the quest notice.
		QUEST.DQ_5_Share_i = (PlayerPrefs.GetInt ("DQ_5_Share_i", 0));
		if(QUEST.DQ_5_Share_i == 0)
		{
			QUEST.DQ_5_Share_pt = (PlayerPrefs.GetFloat("DQ_5_Share_pt", 0));
			QUEST.DQ_5_Share_max =(PlayerPrefs.GetFloat("DQ_5_Share_max", 1));
			if (QUEST.DQ_5_Share_pt < QUEST.DQ_5_Share_max)
			{
				QUEST.DQ_5_Share_pt = QUEST.DQ_5_Share_pt + 1;
				PlayerPrefs.SetFloat ("DQ_5_Share_pt", QUEST.DQ_5_Share_pt);
			}

			// Values are reread from PlayerPrefs, so the completion check also fires when progress
			// was already at max. Quest_Dq and the notice then repeat on each later share while
			// DQ_5_Share_i stays 0.
			QUEST.DQ_5_Share_pt = (PlayerPrefs.GetFloat("DQ_5_Share_pt", 0));
			QUEST.DQ_5_Share_max = (PlayerPrefs.GetFloat("DQ_5_Share_max", 1));
			if (QUEST.DQ_5_Share_pt >= QUEST.DQ_5_Share_max)
			{
				PlayerPrefs.SetInt ("Quest_Dq", 1);
				GameObject.Find ("Main_panel").GetComponent<Main_controll> ().SetQuestNotice ();
			}
		}
	}

	public void Plusgold()
	{
		
	}
}
