/*
 * Slides a one-time offer panel on and off screen that grants three buffs. On Start it destroys
 * itself if any of the three buff flags saved in PlayerPrefs is 1; otherwise it starts hidden at x
 * -1394 with the open button shown. open and close move it between x -1394 and -249 and swap which
 * button is visible. btn_click saves all three flags as 1 and removes the panel, so any later
 * instance removes itself in buy_check.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class cash_sell_controll : MonoBehaviour
{
	private void Start()
	{
		// Destroy takes effect at the end of the frame, so the rest of Start still runs on an
		// object that buy_check has removed.
		this.buy_check();
		base.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1394f, -328f, 0f);
		this.btn_open.SetActive(true);
		this.btn_cloes.SetActive(false);
		this.evnet_popup.SetActive(true);
		this.text_cont();
	}

	public void buy_check()
	{
		shop_controll.BUFF_PROFIT = PlayerPrefs.GetInt("BUFF_PROFIT");
		shop_controll.BUFF_SPEED = PlayerPrefs.GetInt("BUFF_SPEED");
		shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
		if (shop_controll.BUFF_PROFIT == 1 || shop_controll.BUFF_SPEED == 1 || shop_controll.BUFF_AUTO == 1)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}

	public void text_cont()
	{
		base.GetComponent<InApp_controller>().SetPriceText();
		// The language code is reloaded because it selects the column of text row 1262 shown in
		// text_1.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		this.text_1.text = string.Format("{0}", text_controll.data[1262][setting_controll.lang_int]);
	}

	public void open()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		base.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-249f, -328f, 0f);
		this.btn_open.SetActive(false);
		this.btn_cloes.SetActive(true);
		// Opening hides the event popup; nothing here shows it again.
		this.popup_int = 1;
		if (this.popup_int == 1)
		{
			this.evnet_popup.SetActive(false);
		}
	}

	public void close()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		base.gameObject.GetComponent<RectTransform>().localPosition = new Vector3(-1394f, -328f, 0f);
		this.btn_open.SetActive(true);
		this.btn_cloes.SetActive(false);
	}

	public void btn_click()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// The flags go only to PlayerPrefs; the shop_controll statics update the next time
		// something reads them, as buy_check does.
		PlayerPrefs.SetInt("BUFF_AUTO", 1);
		PlayerPrefs.SetInt("BUFF_SPEED", 1);
		PlayerPrefs.SetInt("BUFF_PROFIT", 1);
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public void _Exit()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public Text text_1;

	public GameObject btn_open;

	public GameObject btn_cloes;

	public GameObject evnet_popup;

	public int popup_int;
}
