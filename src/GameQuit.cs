/*
 * Runs a quit-confirmation popup. On Start it loads the saved language and fills its labels from
 * text_controll.data. It then randomly shows either a plain line of talk, or a member of the
 * current idol group with a tear and that member's own line. While the popup is open its object
 * name is kept in Main_controll.GameOBJ_name. ExitBtn clears that name and destroys the popup,
 * Ok_Btn quits the app, and cooking and play_btn open store pages chosen by language.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class GameQuit : MonoBehaviour
{

        void Start()
        {
                // The language key is loaded first because every text_controll.data lookup below
                // is indexed by it. A missing key gives an empty string.
                setting_controll.lang_int = PlayerPrefs.GetString("lang_int", string.Empty);
                text_controll.CustomProcess();

                // Set here and cleared in ExitBtn, so other code can read this popup's object name
                // from the shared field while it exists.
                Main_controll.GameOBJ_name = this.gameObject.name;



		// The int overload excludes the upper bound, so talkPan is 0 or 1: an even chance of the
		// idol picture or plain text.
		int talkPan = UnityEngine.Random.Range(0, 2);

                // While Tutorial_N is 0 the idol picture is never chosen, so SetIdolImg is not
                // called.
                if (Tutorial_controll.Tutorial_N == 0)
                {
                        talkPan = 0;
                }
                if (talkPan == 1)
                {
                        // SetIdolImg sets Talk_t itself, so this branch needs no line of its own.
                        SetIdolImg();

                        Tear.SetActive(true);
                }
                else
                {
			// Gives 0, 1 or 2, and each value picks one of three lines. Entry 775 is also one of
			// SetIdolImg's lines.
			int _talk = UnityEngine.Random.Range(0, 3);
                        if (_talk == 0)
                        {
                                Talk_t.text = string.Format("{0}", text_controll.data[777][setting_controll.lang_int]);
                        }

                        if (_talk == 1)
                        {
                                Talk_t.text = string.Format("{0}", text_controll.data[778][setting_controll.lang_int]);
                        }
                        if (_talk == 2)
                        {
                                Talk_t.text = string.Format("{0}", text_controll.data[775][setting_controll.lang_int]);
                        }

                        Tear.SetActive(false);
                }


                Title_t.text = string.Format("{0}", text_controll.data[780][setting_controll.lang_int]);
                Content_t.text = string.Format("{0}", text_controll.data[779][setting_controll.lang_int]);

	        btn_text_1.text = string.Format("{0}", text_controll.data[103][setting_controll.lang_int]);
                btn_text_2.text = string.Format("{0}", text_controll.data[498][setting_controll.lang_int]);

		CloudSave_T.text = string.Format("{0}", text_controll.data[37][setting_controll.lang_int]);

		// This check and the next are exact opposites, so exactly one runs. Any language other
		// than "1" gets the English promo and hides the cooking icon.
		if (setting_controll.lang_int != "1")
		{
	                chusang_Text.text = string.Format("Play <Living ALone2> too!");

			cooking_icon.SetActive(false);
		}

		// Language "1" gets the Korean promo line and shows the cooking icon.
		if (setting_controll.lang_int == "1")
		{	
	                chusang_Text.text = string.Format("<자취생키우기2>도 플레이 해주세요!");

			cooking_icon.SetActive(true);
		}
        }

	public void cooking(){
		// GameObject.Find needs an active object named BGM_cont in the scene, otherwise
		// GetComponent is called on null and throws.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cooking");
	}



	public void play_btn()
	{
		// Language "1" opens a different store listing from all other languages.
		if (setting_controll.lang_int == "1") {
                             Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.livingalone2kr");
                } else {
                             Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.livingalone2&hl");
                }
	}

	


        public void SetIdolImg()
        {
                // The int overload of Random.Range excludes idolCount. For example, 4 members give
                // an index from 0 to 3.
                int idolCount = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
                int _int = UnityEngine.Random.Range(0, idolCount);

                // The stored member number is used as an index into the BCD_Basic arrays, so
                // int.Parse throws if the saved value is not numeric.
                string memberNumber = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + _int);

                BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(memberNumber)];
                BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(memberNumber)];

                NewHairID = PlayerPrefs.GetString("NewHair" + memberNumber);
                NewCloID = PlayerPrefs.GetString("NewClo" + memberNumber);

                string _HairBase = PlayerPrefs.GetString("IdolHair" + memberNumber);
                string _CloBase = PlayerPrefs.GetString("IdolClo" + memberNumber);

                #region 머리 세팅
                // A stored base equal to the default hair ID loads the default from the Train
                // folder. Any other value loads NewHairID from the Idol folder. The two conditions
                // are opposites, so exactly one sprite is set.
                if (BasicHairID == _HairBase)
                {
                        Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
                }

                if (BasicHairID != _HairBase)
                {
                        Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
                }

                #endregion

                #region 옷 세팅
                // Clothes follow the same rule, and both legs get the same _d sprite.
                if (BasicCloID == _CloBase)
                {
                        Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
                        Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
                        Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
                }

                if (BasicCloID != _CloBase)
                {
                        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
                        Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
                        Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");

                }
                #endregion

                int _talk = UnityEngine.Random.Range(0, 3);
                if (_talk == 0)
                {
                        Talk_t.text = string.Format("{0}", text_controll.data[774][setting_controll.lang_int]);
                }

                if (_talk == 1)
                {
                        Talk_t.text = string.Format("{0}", text_controll.data[775][setting_controll.lang_int]);
                }
		
                if (_talk == 2)
                {
                        Talk_t.text = string.Format("{0}", text_controll.data[776][setting_controll.lang_int]);
                }
        }

        public void ExitBtn()
        {
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

                // Undoes the name set in Start before the object is destroyed.
                Event_controller.NoEventFalse();
		Main_controll.GameOBJ_name = string.Empty;

                Destroy(this.gameObject);
        }

        public void Ok_Btn()
        {
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

                // Application.Quit does nothing in the editor; on a device it closes the app.
                Application.Quit();
        }
}
