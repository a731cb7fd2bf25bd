/*
 * Fills a gem confirmation window's notice, no, ok and content labels in the saved language as
 * soon as it wakes.
 */
using System.Text;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public partial class gem_confirm_window : MonoBehaviour
{
	void Awake()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int", string.Empty);

		// Needs a Text_cont object with a text_controll component in the scene, and must run
		// before the data lookups below.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

		notifi_text.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
		no_text.text = string.Format("{0}", text_controll.data[394][setting_controll.lang_int]);
		ok_text.text = string.Format("{0}", text_controll.data[393][setting_controll.lang_int]);
		content_text.text = string.Format("{0}", text_controll.data[416][setting_controll.lang_int]);
	}
}
