/*
 * A confirmation popup for the chosen sports event. Start reads the language key, marks this
 * object as the active one, finds the select window and fills the labels. Notice_N picks what OK
 * does: 0 saves a per-group appearance flag and closes the select window, while 1 hides every
 * office child and spawns the AkYukDae prefab. Both OK paths end in ExitBtn, which hands control
 * back to the select window and destroys the popup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class AkYukDae_confirm : MonoBehaviour
{
	private void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		Main_controll.GameOBJ_name = base.gameObject.name;
		if (GameObject.Find("AhYukDae_Select(Clone)"))
		{
			_AhYukDae_Select = GameObject.Find("AhYukDae_Select(Clone)").GetComponent<AhYukDae_Select>();
		}
		// If both a clone and a scene instance exist, this second lookup overwrites the first, so
		// the scene instance wins.
		if (GameObject.Find("AhYukDae_Select"))
		{
			_AhYukDae_Select = GameObject.Find("AhYukDae_Select").GetComponent<AhYukDae_Select>();
		}
		Settext();
	}

	public void Settext()
	{
		ok_text.text = string.Format("{0}", string.Format("{0}", text_controll.data[103][setting_controll.lang_int]));
		Title_t.text = string.Format("{0}", string.Format("{0}", text_controll.data[99][setting_controll.lang_int]));
		talk_text.text = string.Format("{0}", string.Format("{0}", text_controll.data[738][setting_controll.lang_int]));
		// Notice_N 0 shows one fixed message; 1 instead builds idol name, sport name and a further
		// line.
		if (Notice_N == 0)
		{
			Content_t.text = string.Format("{0}", text_controll.data[728][setting_controll.lang_int]);
		}
		// Only Sports_N values 0 to 3 set a name; any other value leaves SportsName as it was.
		if (AhYukDae_Select.Sports_N == 0)
		{
			SportsName = string.Format("{0}", text_controll.data[593][setting_controll.lang_int]);
		}
		if (AhYukDae_Select.Sports_N == 1)
		{
			SportsName = string.Format("{0}", text_controll.data[594][setting_controll.lang_int]);
		}
		if (AhYukDae_Select.Sports_N == 2)
		{
			SportsName = string.Format("{0}", text_controll.data[595][setting_controll.lang_int]);
		}
		if (AhYukDae_Select.Sports_N == 3)
		{
			SportsName = string.Format("{0}", text_controll.data[596][setting_controll.lang_int]);
		}
		if (Notice_N == 1)
		{
			Content_t.text = string.Format("{0} : {1}\n{2}", AhYukDae_Select.SelecetedIdol_Name, SportsName, SportsName = string.Format("{0}", text_controll.data[729][setting_controll.lang_int]));
		}
	}

	public void ExitBtn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(597f, -1153f, 0f);
		}
		// Gives the active-object name back to the select window before this popup is destroyed.
		Main_controll.GameOBJ_name = "AhYukDae_Select(Clone)";
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void OkBtn()
	{
		// Runs on every OK, before the Notice_N branch.
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(byte.MaxValue, 191, 15, byte.MaxValue);
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(597f, -1153f, 0f);
		}
		if (Notice_N == 0)
		{
			_AhYukDae_Select.DestoryGameobj();
			date_controll.AkYukDaeApear = 1;
			// The key is per group, e.g. NowGroup_N 2 gives "AkYukDaeApear_2".
			PlayerPrefs.SetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N, date_controll.AkYukDaeApear);
			date_controll.AkYukDaeApear = PlayerPrefs.GetInt("AkYukDaeApear_" + IdolGroup.NowGroup_N);
		}
		if (Notice_N == 1)
		{
			InstantGame();
		}
		ExitBtn();
	}

	public void InstantGame()
	{
		// Walks the children by hand and disposes the enumerator in finally, as foreach would.
		IEnumerator enumerator = GameObject.Find("Office_Parent").transform.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				Transform transform = (Transform)enumerator.Current;
				transform.gameObject.SetActive(value: false);
			}
		}
		finally
		{
			IDisposable disposable;
			if ((disposable = enumerator as IDisposable) != null)
			{
				disposable.Dispose();
			}
		}
		GameObject gameObject;
		// The prefab is loaded separately so its local position and scale can be put back after
		// SetParent, which keeps world position by default.
		GameObject prefab = (GameObject)Resources.Load("Prefab/AkYukDae");
		gameObject = UnityEngine.Object.Instantiate((GameObject)Resources.Load("Prefab/AkYukDae"));
		gameObject.transform.SetParent(GameObject.Find("Money_panel").transform);
		gameObject.transform.localPosition = prefab.transform.localPosition;
		gameObject.transform.localScale = prefab.transform.localScale;
		_AhYukDae_Select.DestoryGameobj();
	}
}
