/*
 * Builds a result card for a shop item. On Start it uses FancyShop flags to pick the hair or
 * clothing path and creates one or two result prefabs under top_bar_result. It fills the title and
 * body from text_controll.data in the saved language and picks an animator controller. When
 * GotoResultHair or GotoResultClo is false, two copies are made, the exit button is hidden, and
 * change_text is scheduled to restore it 3.6 seconds later. The InstantResult helpers read the
 * shared newInt to name each copy, so newInt must be set before each call. ExitBtn notifies the
 * main panel and then destroys the card.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class Quest_ResultCard : MonoBehaviour {
    // Use this for initialization
    void Start () {
        // The language code is reread from PlayerPrefs and the text table is refreshed before any
        // lookup, because every data[row][lang_int] access below is keyed on this string.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);

        if (FancyShop.ResultHairOrClo)
        {
            if (FancyShop.GotoResultHair)
            {
                newInt = 1;
                // Languages 1 and 4 put row 171 before row 352 with no period. Languages 2, 3, 5
                // and 6 reverse the order and add a trailing period. Any other code leaves
                // content_text as it was.
                if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4")
                {
                    content_text.text = string.Format("{0}{1}", text_controll.data[171][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
                }

                if (setting_controll.lang_int == "2" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "3")
                {
                    content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
                }
                InstantResult_Hair();
                gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");
            }
            else
            {
                // Two copies are built. The first, with newInt 0, is named NewResult; the second,
                // with newInt 1, is named Product. Both get the same local position, and Product
                // is the later child of top_bar_result.
                newInt = 0;
                
                InstantResult_Hair();
                newInt = 1;
                InstantResult_Hair();
                if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4")
                {
                    // All three language branches show the same row 476 text, which change_text
                    // replaces after the delay.
                    content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "2" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "3")
                {
                    content_text.text = string.Format("{0}", text_controll.data[476][setting_controll.lang_int]);
                }
                // Invoke looks up change_text by its string name, so renaming that method would
                // leave the exit button hidden on this path.
                Invoke("change_text", 3.6f);
                btn_exit.SetActive(false);
                gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
            }
            
        }
        
        else
        {
            if (FancyShop.GotoResultClo)
            {
                newInt = 1;
                // InstantResult_Clo already writes the title and the row 172/352 text, so the
                // blocks below rewrite the same content.
                InstantResult_Clo();
                gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard");

                if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4")
                {
                    content_text.text = string.Format("{0}{1}", text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
                }

                if (setting_controll.lang_int == "2" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "3")
                {
                    content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
                }
            }

            else
            {
                newInt = 0;
                // The content text is set after both calls, so row 477 overwrites the text that
                // InstantResult_Clo wrote.
                InstantResult_Clo();
                newInt = 1;
                InstantResult_Clo();
                gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/ResultCard_SAME");
                btn_exit.SetActive(false);
                if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4")
                {
                    content_text.text = string.Format("{0}", text_controll.data[477][setting_controll.lang_int]);
                }

                if (setting_controll.lang_int == "2" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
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
        // Result_r holds the prefab asset only so its scale can be read; the instance is loaded
        // and instantiated separately.
        Result_r = (GameObject)Resources.Load("Prefab/SHOP/Result_Product_Hair");
        Result = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/Result_Product_Hair"));
        Result.transform.SetParent(GameObject.Find("top_bar_result").transform);
        // SetParent keeps world scale by default, which changes localScale under a scaled parent.
        // Copying the prefab's localScale puts it back.
        Result.transform.localScale = Result_r.transform.localScale;
        if (newInt == 0)
        {
            Result.name = "NewResult";
            Result.transform.localPosition = new Vector3(0, -518.0f, 0.0f);
        }
        else
        {
            Result.name = "Product";
            Result.transform.localPosition = new Vector3(0, -518.0f, 0.0f);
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
            Result.transform.localPosition = new Vector3(0, -518.0f, 0.0f);
        }
        else
        {
            Result.name = "Product";
            Result.transform.localPosition = new Vector3(0, -518.0f, 0.0f); 
        }

        // Unlike the hair helper, this one also writes the title and the clothing text. Start may
        // overwrite that text after the call returns.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4")
        {
            tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}", text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
        }

        if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
            content_text.text = string.Format("{0}{1}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
        }

    }

    public void change_text()
    {
        // Runs 3.6 seconds after Start on the two-copy paths. It shows the exit button that was
        // hidden there and replaces the content with row 442.
        btn_exit.SetActive(true);
        content_text.text = string.Format("{0}", text_controll.data[442][setting_controll.lang_int]);
    }

    public void ExitBtn()
    {
        // GameObject.Find only returns active objects, so Main_panel must be active when the
        // button is pressed. Its notice is refreshed before this card's GameObject is destroyed.
        GameObject.Find("Main_panel").GetComponent<Main_controll>().SetInvenNotice();
        Destroy(gameObject);
    }
}
