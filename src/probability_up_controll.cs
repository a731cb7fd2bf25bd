/*
 * Loads the saved language key, prepares the text table, shows entry 370 in that language, then
 * destroys itself after half a second.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class probability_up_controll : MonoBehaviour
{
	private void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		text_controll.CustomProcess();
		this.up_text.text = string.Format("{0}", (string)text_controll.data[370][setting_controll.lang_int]);
		UnityEngine.Object.Destroy(this.gameObject, 0.5f);
	}
}
