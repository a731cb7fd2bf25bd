/*
 * Slides an offer panel for the hair and clothing package on and off screen. Start shows the event
 * popup and the open button, fills text_2 from row 1263 of text_controll.data, and sets the text_1
 * headline by the language code in setting_controll.lang_int. btn creates the HAIR_CLO_PAC prefab
 * under Money_panel. open and close move the panel between x -249 and -1394 at y -317 and swap
 * which button is visible.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class cash_sell_itempakage : MonoBehaviour
{
	private void Start()
	{
		this.evnet_popup.SetActive(true);
		this.btn_open.SetActive(true);
		this.btn_cloes.SetActive(false);
		this.text_2.text = string.Format("{0}", text_controll.data[1263][setting_controll.lang_int]);
		// Codes "1" through "9" are handled; "2", "3", "7", "8" and "9" all get the English
		// headline, and any other code leaves text_1 as it was.
		if (setting_controll.lang_int == "1")
		{
			this.text_1.text = string.Format("신상헤어 & 신상의상 패키지 할인판!", new object[0]);
		}
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "7" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9")
		{
			this.text_1.text = string.Format("New Hair & New Clothing Package Discount!", new object[0]);
		}
		if (setting_controll.lang_int == "3")
		{
			this.text_1.text = string.Format("New Hair & New Clothing Package Discount!", new object[0]);
		}
		if (setting_controll.lang_int == "4")
		{
			this.text_1.text = string.Format("新しいヘア&新しい服パッケージ割引!", new object[0]);
		}
		if (setting_controll.lang_int == "5")
		{
			this.text_1.text = string.Format("全新发型&新装的优惠!", new object[0]);
		}
		if (setting_controll.lang_int == "6")
		{
			this.text_1.text = string.Format("全新髮型&新裝的優惠!", new object[0]);
		}
	}

	public void btn()
	{
		// The loaded prefab asset is kept only as the source of the local position and scale
		// copied below.
		Main_controll._child2 = (GameObject)Resources.Load("Prefab/HAIR_CLO_PAC");
		Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/HAIR_CLO_PAC"));
		// SetParent keeps the world position by default, so the prefab's local position and scale
		// are applied after parenting.
		Main_controll._child.transform.SetParent(GameObject.Find("Money_panel").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}

	public void open()
	{
		// Opening hides the event popup; nothing here shows it again.
		this.popup_int = 1;
		if (this.popup_int == 1)
		{
			this.evnet_popup.SetActive(false);
		}
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		base.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-249f, -317f, 0f);
		this.btn_open.SetActive(false);
		this.btn_cloes.SetActive(true);
	}

	public void close()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		base.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1394f, -317f, 0f);
		this.btn_open.SetActive(true);
		this.btn_cloes.SetActive(false);
	}

	public void _Exit()
	{
		// Removes the panel without saving anything.
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public Text text_1;

	public Text text_2;

	public GameObject btn_open;

	public GameObject btn_cloes;

	public GameObject evnet_popup;

	public int popup_int;
}
