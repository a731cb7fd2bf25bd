/*
 * Fills the labels of a hair-and-clothes package panel in the language stored under lang_int, and
 * closes the panel on Exit.
 */
using UnityEngine;

public partial class HAIR_CLO_PAC : MonoBehaviour 
{
	void Start()  
	{
		// Refreshes the shared setting_controll.lang_int from PlayerPrefs before Text_cont's
		// CustomProcess_2 runs and before the checks below.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		
		// Codes map to text: 1 Korean; 2, 3, 7, 8 and 9 English; 4 Japanese; 5 simplified Chinese
		// and 6 traditional Chinese. Any other code leaves the three labels as set in the scene.
		if(setting_controll.lang_int == "1") 
		{
			sale_text.text = string.Format("신상헤어 & 신상의상 패키지 할인판!");
			pac_Text.text = string.Format("구성상품");
			notifi_text.text = string.Format("패키지상품");
		}
		if(setting_controll.lang_int == "2" || setting_controll.lang_int =="7"|| setting_controll.lang_int == "8"|| setting_controll.lang_int == "9") 
		{
			sale_text.text = string.Format("New Hair & New Clothing Package Discount!");
			pac_Text.text = string.Format("Package Items");
			notifi_text.text = string.Format("Get Package");
		}
		if(setting_controll.lang_int =="3") 
		{
			sale_text.text = string.Format("New Hair & New Clothing Package Discount!");
			pac_Text.text = string.Format("Package Items");
			notifi_text.text = string.Format("Get Package");
		}
		if(setting_controll.lang_int =="4") 
		{
			sale_text.text = string.Format("新しいヘア& 新しい服 パッケージ割引!");
			pac_Text.text = string.Format("構成商品");
			notifi_text.text = string.Format("パッケージアイテム");
		}
		if(setting_controll.lang_int == "5") 
		{
			sale_text.text = string.Format("全新发型& 新装的优惠!");
			pac_Text.text = string.Format("构成商品");
			notifi_text.text = string.Format("把包裹物品");
		}
		if(setting_controll.lang_int == "6") 
		{
			sale_text.text = string.Format("全新髮型& 新裝的優惠!");
			pac_Text.text = string.Format("構成商品");
			notifi_text.text = string.Format("把包裹物品");
		}
		// Only code 1 gets the Korean note; every other code, including unknown ones, gets
		// English.
		if(setting_controll.lang_int == "1") 
		{
			Info_t.text = string.Format(">> W 아이템은 걸그룹, M 아이템은 보이그룹을 선택 했을 때 << \n인벤토리에서 확인할 수 있습니다.");
		}
		else
		{
			Info_t.text = string.Format("If you choose a W item/M item You can confirm \nwhen you are choosing a Girlgroup/BoyGroup. ");
		}
	}
	public void Exit() 
	{
		// Plays the button sound before removing the whole panel.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		Destroy(this.gameObject);	
	}
}
