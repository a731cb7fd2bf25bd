/*
 * Shows a result card for a hair or clothes product. Start loads the saved language code, runs
 * CustomProcess_2, and chooses one of four branches from FancyShop's ResultHairOrClo flag together
 * with its GotoResultHair or GotoResultClo flag. Each branch spawns one or two product prefabs
 * under top_bar_result through InstantResult_Hair or InstantResult_Clo, assigns an animator
 * controller, and fills content_text from text_controll.data rows keyed by the language code. In
 * the two branches where the Goto flag is false, btn_exit is hidden and change_text and
 * onemore_yeah run 3.5 seconds later. ExitBtn updates the tutorial arrow, tears down a parent
 * gacha object when there is one, and destroys the card.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ResultCard : MonoBehaviour
{
	/// <summary>
	/// Started by name through Invoke in Start, so renaming it stops the delayed sound without any
	/// compile error.
	/// </summary>
	public void onemore_yeah()
	{
		GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().Play();
	}
	private void Start()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
		// Every text_controll.data lookup below is keyed by this code, so it has to be loaded
		// before any of them.
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
		if (FancyShop.ResultHairOrClo)
		{
			if (FancyShop.GotoResultHair)
			{
				newInt = 1;
				// Codes 1 and 4 to 7 put row 171 before row 352. Codes 2 and 3 reverse the order
				// and add a period. Any other code leaves content_text unchanged.
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6" || setting_controll.lang_int == "7")
				{
					content_text.text = string.Format("{0}{1}", text_controll.data[171][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2")
				{
					content_text.text = string.Format("{0} {1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0} {1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
				}
				InstantResult_Hair();
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
				Main_controll.GameOBJ_name = base.gameObject.name;
			}
			if (!FancyShop.GotoResultHair)
			{
				// newInt is a field that InstantResult_Hair reads, so it is set before each call.
				// The first copy is named NewResult and the second Product, and both go to the
				// same local position.
				newInt = 0;
				InstantResult_Hair();
				newInt = 1;
				InstantResult_Hair();
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6" || setting_controll.lang_int == "7")
				{
					content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2")
				{
					content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
				}
				Main_controll.GameOBJ_name = base.gameObject.name;
				// change_text and onemore_yeah both use a 3.5 second delay. change_text turns
				// btn_exit back on after it is hidden on the next line.
				Invoke("change_text", 3.5f);
				btn_exit.SetActive(false);
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
				Invoke("onemore_yeah", 3.5f);
			}
		}
		if (!FancyShop.ResultHairOrClo)
		{
			if (FancyShop.GotoResultClo)
			{
				newInt = 1;
				// InstantResult_Clo writes its own title and content text, and the assignments
				// just below set the content again.
				InstantResult_Clo();
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6" || setting_controll.lang_int == "7")
				{
					content_text.text = string.Format("{0}{1}", text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2")
				{
					content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
				}
				Main_controll.GameOBJ_name = base.gameObject.name;
			}
			if (!FancyShop.GotoResultClo)
			{
				// The row 477 text is assigned after both InstantResult_Clo calls because each
				// call writes its own content text, which would otherwise be left showing.
				newInt = 0;
				InstantResult_Clo();
				newInt = 1;
				InstantResult_Clo();
				base.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
				Invoke("onemore_yeah", 3.5f);
				btn_exit.SetActive(false);
				if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6" || setting_controll.lang_int == "7")
				{
					content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "2")
				{
					content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
				}
				if (setting_controll.lang_int == "3")
				{
					content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
				}
				Main_controll.GameOBJ_name = base.gameObject.name;
				Invoke("change_text", 3.5f);
			}
		}
	}
	/// <summary>
	/// The prefab is loaded once to read its scale and again to instantiate it. SetParent keeps
	/// world position by default, which can change localScale, so the prefab's own scale is applied
	/// again afterwards. Result always holds the most recent copy.
	/// </summary>
	public void InstantResult_Hair()
	{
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
		// Unlike the hair version, this also sets the title and content text. Codes 2 and 3 share
		// one format here.
		if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" || setting_controll.lang_int == "5" || setting_controll.lang_int == "6" || setting_controll.lang_int == "7")
		{
			tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}", text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
		}
		if (setting_controll.lang_int == "2" || setting_controll.lang_int == "3")
		{
			tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
			content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
		}
	}
	/// <summary>
	/// Runs 3.5 seconds after Start in the two-product branches. It replaces the content with row
	/// 442 and shows btn_exit again.
	/// </summary>
	public void change_text()
	{
		btn_exit.SetActive(true);
		content_text.text = string.Format("{0}", text_controll.data[442][setting_controll.lang_int]);
		Main_controll.GameOBJ_name = base.gameObject.name;
	}

	// Tutorial
	public void ExitBtn()
	{
		// During the tutorial (Tutorial_N 0), step 32 moves the arrow to a fixed point and step 33
		// hides it. Other steps leave the arrow as it is.
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
		if (Tutorial_controll.Tutorial_N == 0)
		{
			if (TUTORIAL.Tuto_Step_N == 32)
			{
				TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(442f, -341f, 0f);
			}
			if (TUTORIAL.Tuto_Step_N == 33)
			{
				TUTORIAL.TutorialArrow.SetActive(false);
			}
		}
		// Unity adds a (Clone) suffix to instantiated objects, so this matches when the card sits
		// under a spawned GACHA object. That object is torn down before the card is destroyed.
		if (base.gameObject.transform.parent.name == "GACHA(Clone)")// gacha set
		{
			base.gameObject.transform.parent.GetComponent<FancyGacha_controll>().DestroyGacha();
		}
		Destroy(base.gameObject);
	}
}
