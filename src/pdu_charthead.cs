/*
 * Sets up a head icon and name label when the object starts, using the language and producer
 * settings saved in PlayerPrefs. The object's own name, split on '/', picks the path. If its third
 * segment has text, a hair sprite and that text are shown directly. Otherwise the selected trainee
 * index picks a hair sprite from saved outfit keys and a name from the per-language name tables.
 */
using System;
using UnityEngine;

public class pdu_charthead : MonoBehaviour
{
	private void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// Defaults to 1 when the key is absent, which is odd and so picks the "w_" sprite prefix
		// below.
		broadcasting.produ_static_int = PlayerPrefs.GetInt("produ_static_int", 1);
		// The name needs at least two '/' separators, or reading segment 2 throws; e.g.
		// "a/07/Mina" gives segment 1 "07" and segment 2 "Mina".
		string[] nameParts = base.name.Split(new char[]
		{
			'/'
		});
		if (nameParts[2].Length > 0)
		{
			// With the example name, an even value loads "pdu_hair/m_07" and an odd one loads
			// "pdu_hair/w_07".
			if (broadcasting.produ_static_int % 2 == 0)
			{
				this.Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/m_" + nameParts[1]);
			}
			else
			{
				this.Head.sprite = Resources.Load<Sprite>("broadcasting/pdu_hair/w_" + nameParts[1]);
			}
			this.Name_t.text = nameParts[2];
			// Returning here skips the trainee lookup, which needs a numeric selected index.
			return;
		}
		// The selected index string must parse as an int, and the same index is used for every
		// name table below.
		this.BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
		Debug.LogFormat("Broadcast_selectTrainee.Produ_selectTR_N=={0}", new object[]
		{
			Broadcast_selectTrainee.Produ_selectTR_N
		});
		Debug.LogFormat("BasicHairID=={0}", new object[]
		{
			this.BasicHairID
		});
		this.BasicCloID = MainPlayerprefs.BCD_Basic_Clo[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)];
		this.NewHairID = PlayerPrefs.GetString("NewHair" + Broadcast_selectTrainee.Produ_selectTR_N);
		this.NewCloID = PlayerPrefs.GetString("NewClo" + Broadcast_selectTrainee.Produ_selectTR_N);
		string idolHair = PlayerPrefs.GetString("IdolHair" + Broadcast_selectTrainee.Produ_selectTR_N);
		string idolClo = PlayerPrefs.GetString("IdolClo" + Broadcast_selectTrainee.Produ_selectTR_N);
		string idolSpHair = PlayerPrefs.GetString("IdolSpHair" + Broadcast_selectTrainee.Produ_selectTR_N, null);
		string idolSpClo = PlayerPrefs.GetString("IdolSpClo" + Broadcast_selectTrainee.Produ_selectTR_N, null);
		// A saved IdolHair equal to the basic hair shows the trainee hair; any other value,
		// including none saved, loads the idol hair named by NewHair.
		if (this.BasicHairID == idolHair)
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + this.BasicHairID + "_b");
		}
		else
		{
			this.Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + this.NewHairID + "_b");
		}
		// A language code outside "1" to "9" matches no branch and leaves Name_t unchanged;
		// string.Format with no arguments still reads braces in the name.
		if (setting_controll.lang_int == "1")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_kr_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "2")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_eng_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "3")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_port_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "4")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_jp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "5")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "6")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_ch_b_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "7")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_tl_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "8")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_ind_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
		if (setting_controll.lang_int == "9")
		{
			this.Name_t.text = string.Format(MainPlayerprefs.BCD_name_esp_str[int.Parse(Broadcast_selectTrainee.Produ_selectTR_N)], new object[0]);
		}
	}

	public UnityEngine.UI.Image Head;

	public UnityEngine.UI.Text Name_t;

	public GameObject Arrow;

	private string BasicHairID;

	private string BasicCloID;

	private string NewHairID;

	private string NewCloID;
}
