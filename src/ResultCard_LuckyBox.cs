/*
 * Shows a reward card and pays out the reward chosen in Start. During the tutorial the reward is a
 * fixed 1000 gems. Outside it, the reward is a one-time gem grant scaled by Tq_main_reward_Times
 * while the FirstOnce pref is 0. Once FirstOnce is 1, LuckyBox.ran selects either a random gem
 * amount or a hair or clothes product. Gem rewards are added to Money_controll.alone, followed by
 * Money_controll.G_controll, and shown in Text_Gem with Image_Gem enabled. The product path
 * follows the shop result card: it spawns one or two prefabs under top_bar_result and, in the
 * two-prefab case, hides btn_exit until change_text runs 3.6 seconds later. ExitBtn clears
 * GameOBJ_name, calls SetInvenNotice, closes the tutorial when it is active, and destroys the
 * card.
 */
using UnityEngine;

public partial class ResultCard_LuckyBox : MonoBehaviour
{
	public void Start()
	{
		// lang int save
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		// sound,text set
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// The two lookups above run before the title row is read, and the language code is loaded
		// again before that read.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
		// tilte
		Main_controll.GameOBJ_name = base.gameObject.name;
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
		// The two ifs are exclusive. The tutorial path never reads FirstOnce, so it does not use
		// up the one-time grant.
		if (Tutorial_controll.Tutorial_N == 0) // Tutorial 1000
		{
			TutorialResult();
			base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
		}
		if (Tutorial_controll.Tutorial_N != 0)
		{
			// FirstOnce defaults to 0, so the first card outside the tutorial pays
			// QuestBalanceReward and sets the pref to 1. Later cards take the LuckyBox.ran branch.
			// Any other stored value matches no branch, and only the title is set.
			int num = PlayerPrefs.GetInt("FirstOnce", 0);
			if (num == 0)
			{
				QuestBalanceReward();
			}
			else if (1 == num)
			{
				// A ran value other than 0, 1 or 2 pays nothing. The product path keeps whichever
				// animator controller SetHairORClo assigns.
				if (LuckyBox.ran == 2)// Random Gem 
				{
					SetRandomGem();
					base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
				}
				else if (LuckyBox.ran == 1 || LuckyBox.ran == 0)//1 hair 0 cloth
				{
					SetHairORClo();
				}
			}
		}
	}
	public void QuestBalanceReward()
	{
		// The key defaults to 1. A count of 1 gives 100 gems and a count of 3 gives 300.
		int num = PlayerPrefs.GetInt("Tq_main_reward_Times", 1);
		PlusGem = num * 100;
		content_text.text = string.Format("{0} \n{1}", text_controll.data[1221][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
		Text_Gem.text = string.Format("{0:n0}", PlusGem);
		Image_Gem.SetActive(true);
		Money_controll.alone += PlusGem;
		Money_controll.G_controll();
		// Set only after the gems are credited. From then on Start sends every later card to the
		// LuckyBox.ran path.
		PlayerPrefs.SetInt("FirstOnce", 1);
	}
	public void TutorialResult()
	{
		// Credits a fixed 1000 each time it runs. The n0 format adds group separators, for example
		// 1,000 in a culture that uses commas.
		PlusGem = 1000;
		Text_Gem.text = string.Format("{0:n0}", PlusGem);
		Image_Gem.SetActive(true);
		Money_controll.alone += PlusGem;
		Money_controll.G_controll();
		// Codes 1 and 4 put row 542 before the amount and a literal suffix, then row 352. Codes 2,
		// 3, 5 and 6 start with row 352. Code 7 has no branch, so content_text keeps its previous
		// text.
		if (setting_controll.lang_int == "1")
		{
			content_text.text = string.Format("{0} {1:n0}개{2}", text_controll.data[542][setting_controll.lang_int], PlusGem, text_controll.data[352][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
		{
			content_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[352][setting_controll.lang_int], PlusGem, text_controll.data[542][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "3")
		{
			content_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[352][setting_controll.lang_int], PlusGem, text_controll.data[542][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "4")
		{
			content_text.text = string.Format("{0} {1:n0}個{2}", text_controll.data[542][setting_controll.lang_int], PlusGem, text_controll.data[352][setting_controll.lang_int]);
		}
	}
	public void SetRandomGem()
	{
		// Random.Range with int arguments excludes the upper bound, so randomGem runs from 0 to
		// 99. A roll of 0 (1 in 100) pays 500. A roll of 1 to 19 (19 in 100) pays 100 to 299. A
		// roll of 20 to 99 (80 in 100) pays 50 to 99. For example, a roll of 7 draws a second
		// value such as 180.
		randomGem = Random.Range(0, 100);
		if (randomGem == 0)
		{
			PlusGem = 500;
		}
		if (randomGem >= 1 && randomGem < 20)
		{
			PlusGem = Random.Range(100, 300);
		}
		if (randomGem >= 20 && randomGem < 100)
		{
			PlusGem = Random.Range(50, 100);
		}
		// Crediting and text follow the same pattern as TutorialResult, using the rolled amount.
		Text_Gem.text = string.Format("{0:n0}", PlusGem);
		Image_Gem.SetActive(true);
		Money_controll.alone += PlusGem;
		Money_controll.G_controll();
		if (setting_controll.lang_int == "1")
		{
			content_text.text = string.Format("{0} {1:n0}개{2}", text_controll.data[542][setting_controll.lang_int], PlusGem, text_controll.data[352][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
		{
			content_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[352][setting_controll.lang_int], PlusGem, text_controll.data[542][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "3")
		{
			content_text.text = string.Format("{0} {1:n0}{2}", text_controll.data[352][setting_controll.lang_int], PlusGem, text_controll.data[542][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "4")
		{
			content_text.text = string.Format("{0} {1:n0}個{2}", text_controll.data[542][setting_controll.lang_int], PlusGem, text_controll.data[352][setting_controll.lang_int]);
		}
	}
	public void SetHairORClo()
	{
		// Runs CustomProcess_2 again before the row reads below.
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		if (FancyShop.ResultHairOrClo)
		{
			if (FancyShop.GotoResultHair)
			{
				newInt = 1;
				// The language grouping differs from the shop card. Codes 1 and 4 put row 171
				// first, codes 2, 3, 5 and 6 start with row 352 and add a period, and code 7
				// matches no branch.
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
				{
					content_text.text = string.Format("{0}{1}", text_controll.data[171][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
				{
					content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
				}
				InstantResult_Hair();
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
			}
			if (!FancyShop.GotoResultHair)
			{
				// InstantResult_Hair reads newInt, so it is set before each call. The first copy
				// is named NewResult and the second Product.
				newInt = 0;
				InstantResult_Hair();
				newInt = 1;
				InstantResult_Hair();
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
				{
					content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
				{
					content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
				}
				// The delay here is 3.6 seconds, and unlike the shop card no second sound is
				// scheduled.
				Invoke("change_text", 3.6f);
				btn_exit.SetActive(false);
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
			}
		}
		if (!FancyShop.ResultHairOrClo)
		{
			if (FancyShop.GotoResultClo)
			{
				newInt = 1;
				// InstantResult_Clo writes its own title and content, and the assignments below
				// set the content again.
				InstantResult_Clo();
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
				{
					content_text.text = string.Format("{0}{1}", text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
				{
					content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
				}
			}
			if (!FancyShop.GotoResultClo)
			{
				// Each InstantResult_Clo call writes content text, so the row 477 text assigned
				// afterwards stays until change_text replaces it.
				newInt = 0;
				InstantResult_Clo();
				newInt = 1;
				InstantResult_Clo();
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
				btn_exit.SetActive(false);
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
				{
					content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
				{
					content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
				}
				Invoke("change_text", 3.6f);
			}
		}
	}
	public void InstantResult_Hair()
	{
		// The prefab is loaded for its scale and instantiated. The copy is parented to
		// top_bar_result with that scale applied again, then named by newInt at one shared local
		// position.
		Result_r = (GameObject)Resources.Load("Prefab/SHOP/Result_Product_Hair");
		Result = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Result_Product_Hair"));
		Result.transform.SetParent(GameObject.Find("top_bar_result").transform);
		Result.transform.localScale = Result_r.transform.localScale;
		if (newInt == 0)
		{
			Result.name = "NewResult";
			Result.transform.localPosition = new Vector3(0f, -518f, 0f);
		}
		else
		{
			Result.name = "Product";
			Result.transform.localPosition = new Vector3(0f, -518f, 0f);
		}
	}
	public void InstantResult_Clo()
	{
		Result_r = (GameObject)Resources.Load("Prefab/SHOP/Result_Product_Clo");
		Result = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Result_Product_Clo"));
		Result.transform.SetParent(GameObject.Find("top_bar_result").transform);
		Result.transform.localScale = Result_r.transform.localScale;
		if (newInt == 0)
		{
			Result.name = "NewResult";
			Result.transform.localPosition = new Vector3(0f, -518f, 0f);
		}
		else
		{
			Result.name = "Product";
			Result.transform.localPosition = new Vector3(0f, -518f, 0f);
		}
		// Code 7 passes neither test, so neither text changes for it.
		if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
		{
			tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "3" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6")
		{
			tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
		}
	}
	/// <summary>
	/// Unlike the shop version, this does not set Main_controll.GameOBJ_name.
	/// </summary>
	public void change_text()
	{
		btn_exit.SetActive(true);
		content_text.text = string.Format("{0}", text_controll.data[442][setting_controll.lang_int]);
	}

	public void ExitBtn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		// Start set GameOBJ_name to this card's name, and it is cleared here before the card is
		// destroyed. Main_panel is found by name, so it must exist when the button is pressed.
		Main_controll.GameOBJ_name = string.Empty;
		GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			// GameObject.Find returns null when no object has that name, so TUTORIAL(Clone) must
			// be in the scene while Tutorial_N is 0.
			GameObject.Find("TUTORIAL(Clone)").GetComponent<TUTORIAL>().TutorialQuitBtn();
		}
		Destroy(base.gameObject);
	}
}
