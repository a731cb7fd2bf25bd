/*
 * Runs the travel panel that moves the player between three places: the office, the idol home and
 * the city. Start localizes the labels, unlocks the idol-home button only at company level 10 or
 * higher, and shows the two places other than the current one, which is kept in the static
 * NowPLACE. Each travel method writes NowPLACE, sets the camera background colour, and plays the
 * button sound. It then brings up the target place, stops any running training when leaving the
 * office, and destroys the other place instances it finds by their "(Clone)" names. _Exit closes
 * the panel without moving.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Video;

public partial class Move_notifi : MonoBehaviour
{
	private void Start()
	{
		// The language key is stored as a string and used as the second index into every
		// text_controll.data row below, so CustomProcess_2 on Text_cont is called before any
		// lookup.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		this._office_controll = Main_controll.OFFICE_OBj.GetComponent<office_controll>();
		this._set_teacher = Main_controll.OFFICE_OBj.GetComponent<set_teacher>();
		this.notifi_tex.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
		this.content_tex.text = string.Format("{0}", text_controll.data[1396][setting_controll.lang_int]);
		this.home_tx.text = string.Format("{0}", text_controll.data[771][setting_controll.lang_int]);
		this.city_tex.text = string.Format("{0}", text_controll.data[1395][setting_controll.lang_int]);
		this.office_tex.text = string.Format("{0}", text_controll.data[57][setting_controll.lang_int]);
		this.pre_1.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
		this.pre_2.text = string.Format("{0}", text_controll.data[772][setting_controll.lang_int]);
		Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");
		// The level is re-read from PlayerPrefs, where a missing key gives 0. At 9 or lower the
		// button is disabled, greyed to (159,159,159) and covered by pre_1_img; at 10 or higher it
		// is enabled, shown in white and uncovered.
		if (Company_controll.Company_Lv >= 10)
		{
			this.IDOLHOME_Btn.GetComponent<Button>().enabled = true;
			this.IDOLHOME_Btn.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
			this.pre_1_img.SetActive(false);
		}
		else
		{
			this.IDOLHOME_Btn.GetComponent<Button>().enabled = false;
			this.IDOLHOME_Btn.GetComponent<Image>().color = new Color32(159, 159, 159, byte.MaxValue);
			this.pre_1_img.SetActive(true);
		}
		// NowPLACE 0 is the office, 1 the idol home and 2 the city, matching what GotoOffice,
		// GotoIdolHome and btn_city write. Each case hides the current place and puts the other
		// two in the left slot (-280,-72) and right slot (253,-72). Any other value leaves the
		// prefab layout as it is.
		if (Move_notifi.NowPLACE == 0)
		{
			this.IDOLHOME_Btn.SetActive(true);
			this.CITY_Btn.SetActive(true);
			this.OFFICE_Btn.SetActive(false);
			this.IDOLHOME_Btn.transform.localPosition = new Vector3(-280f, -72f, 0f);
			this.CITY_Btn.transform.localPosition = new Vector3(253f, -72f, 0f);
		}
		if (Move_notifi.NowPLACE == 1)
		{
			this.IDOLHOME_Btn.SetActive(false);
			this.CITY_Btn.SetActive(true);
			this.OFFICE_Btn.SetActive(true);
			this.OFFICE_Btn.transform.localPosition = new Vector3(-280f, -72f, 0f);
			this.CITY_Btn.transform.localPosition = new Vector3(253f, -72f, 0f);
		}
		if (Move_notifi.NowPLACE == 2)
		{
			this.IDOLHOME_Btn.SetActive(true);
			this.CITY_Btn.SetActive(false);
			this.OFFICE_Btn.SetActive(true);
			this.OFFICE_Btn.transform.localPosition = new Vector3(-280f, -72f, 0f);
			this.IDOLHOME_Btn.transform.localPosition = new Vector3(253f, -72f, 0f);
		}
	}

	public void ButtonSetting()
	{
	}

	public void GotoIdolHome()
	{
		Move_notifi.NowPLACE = 1;
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(byte.MaxValue, 191, 15, byte.MaxValue);
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		GameObject gameObject = (GameObject)Resources.Load("Prefab/IDOLHOME");
		// SetParent keeps the world position by default, so the prefab's local position and scale
		// are copied again after parenting.
		GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/IDOLHOME"));
		gameObject2.transform.SetParent(GameObject.Find("Office_Parent").transform);
		gameObject2.transform.localPosition = gameObject.transform.localPosition;
		gameObject2.transform.localScale = gameObject.transform.localScale;
		// Trainings are stopped only while the office is active in the hierarchy; it is
		// deactivated on the next line either way.
		if (Main_controll.OFFICE_OBj.activeInHierarchy)
		{
			this.SetTraineeStop();
		}
		Main_controll.OFFICE_OBj.SetActive(false);
		// Destroy is deferred to the end of the frame, so the object still exists for the rest of
		// this call.
		if (GameObject.Find("CITY(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("CITY(Clone)"));
		}
		if (GameObject.Find("CAFETERIA(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("CAFETERIA(Clone)"));
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void GotoOffice()
	{
		Move_notifi.NowPLACE = 0;
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(byte.MaxValue, 191, 15, byte.MaxValue);
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// The six shop levels are reloaded from PlayerPrefs, with missing keys reading as 0,
		// before the office is reactivated and its rooms rebuilt.
		shop_controll.officeS_lv = PlayerPrefs.GetInt("officeS_lv");
		shop_controll.vocalS_lv = PlayerPrefs.GetInt("vocalS_lv");
		shop_controll.danceS_lv = PlayerPrefs.GetInt("danceS_lv");
		shop_controll.enterS_lv = PlayerPrefs.GetInt("enterS_lv");
		shop_controll.actingS_lv = PlayerPrefs.GetInt("actingS_lv");
		shop_controll.lyrS_lv = PlayerPrefs.GetInt("lyrS_lv");
		Main_controll.OFFICE_OBj.SetActive(true);
		this._office_controll.SetNewOfficeRooms();
		this._office_controll.CheckOfficeLevel_From_Movenotifi();
		Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();
		shop_controll.OfficeUpgrade_offi_b = false;
		shop_controll.OfficeUpgrade_prac_b = false;
		shop_controll.OfficeUpgrade_vocal_b = false;
		shop_controll.OfficeUpgrade_vera_b = false;
		shop_controll.OfficeUpgrade_act_b = false;
		shop_controll.OfficeUpgrade_write_b = false;
		shop_controll.OfficeUpgrade_comp_b = false;
		// Playback on the idol home is stopped before the same object is destroyed further down.
		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetPlayStop();
		}
		if (GameObject.Find("CITY(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("CITY(Clone)"));
		}
		Main_controll.OFFICE_OBj.GetComponent<office_controll>().office_scroll_check();
		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("IDOLHOME(Clone)"));
		}
		if (GameObject.Find("CAFETERIA(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("CAFETERIA(Clone)"));
		}
		// The teacher image is refreshed only after the office object is active again.
		Move_notifi.SetTeacherImage();
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public static void SetTeacherImage()
	{
		set_teacher component = Main_controll.OFFICE_OBj.GetComponent<set_teacher>();
		component.SetTeacherImg();
	}

	/// <summary>
	/// Checks each of the six training flags on its own, so several trainings can be stopped in one
	/// call. For each one it sets the matching IdolGroup force-quit flag and then calls the
	/// matching training_controll method. It finally clears the effect sound clip if the
	/// Effect_sound object exists.
	/// </summary>
	public void SetTraineeStop()
	{
		if (Train_Btn.Prac_Btn_b)
		{
			IdolGroup.ForceQuit_Prac = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
		}
		if (Train_Btn.Reco_Btn_b)
		{
			IdolGroup.ForceQuit_Reco = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
		}
		if (Train_Btn.Vera_Btn_b)
		{
			IdolGroup.ForceQuit_Vera = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
		}
		if (Train_Btn.Act_Btn_b)
		{
			IdolGroup.ForceQuit_Act = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
		}
		if (Train_Btn.Write_Btn_b)
		{
			IdolGroup.ForceQuit_Lyric = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
		}
		if (Train_Btn.Comp_Btn_b)
		{
			IdolGroup.ForceQuit_Comp = true;
			Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
		}
		if (GameObject.Find("Effect_sound"))
		{
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
		}
	}

	/// <summary>
	/// Unlike the idol home, the city instance is parented to Main_panel. Trainings are stopped
	/// here whether or not the office is active.
	/// </summary>
	public void btn_city()
	{
		Move_notifi.NowPLACE = 2;
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(85, 113, 236, byte.MaxValue);
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		GameObject gameObject = (GameObject)Resources.Load("Prefab/CITY");
		GameObject gameObject2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/CITY"));
		gameObject2.transform.SetParent(GameObject.Find("Main_panel").transform);
		gameObject2.transform.localPosition = gameObject.transform.localPosition;
		gameObject2.transform.localScale = gameObject.transform.localScale;
		this.SetTraineeStop();
		Main_controll.OFFICE_OBj.SetActive(false);
		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("IDOLHOME(Clone)"));
		}
		if (GameObject.Find("CAFETERIA(Clone)"))
		{
			UnityEngine.Object.Destroy(GameObject.Find("CAFETERIA(Clone)"));
		}
		// This destroys the first object named MOVE_NOTIFI(Clone), found by name rather than
		// through base.gameObject.
		UnityEngine.Object.Destroy(GameObject.Find("MOVE_NOTIFI(Clone)"));
	}

	/// <summary>
	/// Closes the panel and leaves NowPLACE, the camera and the open place unchanged.
	/// </summary>
	public void _Exit()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		UnityEngine.Object.Destroy(base.gameObject);
	}
}
