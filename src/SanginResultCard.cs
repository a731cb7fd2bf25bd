/*
 * Shows a result card after a hair or clothing item is obtained. On Start it loads the saved
 * language code, fills the title and message from text_controll.data rows indexed by that code,
 * spawns one or two product prefabs under "top_bar_result" and picks an animator controller.
 * RandomShop.GotoResultSHair or RandomShop.GotoResultSClo chooses between an immediate result and
 * a "same" result. The "same" result spawns a "NewResult" and a "Product" copy, hides btn_exit and
 * uses Invoke to call change_text 3.6 seconds later. newInt must be set before each InstantResult
 * call, because it decides the spawned object's name.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SanginResultCard : MonoBehaviour {

    /// <summary>
    /// Start calls this through Invoke by its string name, so renaming it silently stops the sound.
    /// It needs an active object named "BGM_cont" carrying audio_controll.
    /// </summary>
    void sound_yeah()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
    }
    void Start () {
        Invoke("sound_yeah", 0.5f);
        // The language code must be read before any text lookup, since every text_controll.data
        // row below is indexed by it. Codes other than "1" to "6" match none of the content
        // branches in Start, which leaves content_text unset there.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        tilte_text.text = string.Format("{0}", text_controll.data[351][setting_controll.lang_int]);
        // Sangin_Item_Box.TypeHair picks hair or clothing, and each inner pair of ifs tests one
        // bool, so exactly one of the four paths runs.
        if (Sangin_Item_Box.TypeHair == true)
        {
            if (RandomShop.GotoResultSHair == true)
            {
                newInt = 1;
                // Codes "1", "4", "5" and "6" join rows 781, 171 and 352 with no separator. For
                // "2" and "3", row 352 comes first, followed by a space, and the text ends with a
                // period.
                if(setting_controll.lang_int == "1" || setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    content_text.text = string.Format("{0}{1}{2}", text_controll.data[781][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "2")
                {
                    content_text.text = string.Format("{0} {1}{2}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[781][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "3")
                {
                    content_text.text = string.Format("{0} {1}{2}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[781][setting_controll.lang_int], text_controll.data[171][setting_controll.lang_int]);
                }
                InstantResult_Hair();
                GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/ResultCard") as RuntimeAnimatorController;
                // The immediate path records the card's name here; the "same" paths record it
                // later in change_text.
                Main_controll.GameOBJ_name = gameObject.name;
            }
            if (RandomShop.GotoResultSHair == false)
            {
                // Two copies are spawned at the same local position: with newInt 0 the first is
                // named "NewResult", then with newInt 1 the second is named "Product".
                newInt = 0;
                InstantResult_Hair();
                newInt = 1;
                InstantResult_Hair();
                if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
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
                // During the 3.6 second delay btn_exit stays hidden, until change_text swaps in
                // row 442 and shows the button again.
                Invoke("change_text", 3.6f);
                btn_exit.SetActive(false);
                GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/ResultCard_SAME") as RuntimeAnimatorController;
            }
        }
        if(Sangin_Item_Box.TypeHair == false)
        {
            if (RandomShop.GotoResultSClo == true)
            {
                newInt = 1;
                // InstantResult_Clo writes its own title and content text, but the content_text
                // assignments that follow here in Start replace it.
                InstantResult_Clo();
                GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/ResultCard") as RuntimeAnimatorController;
                if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
                {
                    content_text.text = string.Format("{0}{1}{2}", text_controll.data[781][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int], text_controll.data[352][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "2")
                {
                    content_text.text = string.Format("{0} {1}{2}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[781][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "3")
                {
                    content_text.text = string.Format("{0} {1}{2}.", text_controll.data[352][setting_controll.lang_int], text_controll.data[781][setting_controll.lang_int], text_controll.data[172][setting_controll.lang_int]);
                }
                Main_controll.GameOBJ_name = gameObject.name;
            }
            if (RandomShop.GotoResultSClo == false)
            {
                newInt = 0;
                // As in the hair path, the second call with newInt 1 spawns a "Product" copy
                // beside the "NewResult" one, and the row 477 text set below replaces what
                // InstantResult_Clo wrote.
                InstantResult_Clo();
                newInt = 1;
                InstantResult_Clo();
                GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Animation/ResultCard_SAME") as RuntimeAnimatorController;
                btn_exit.SetActive(false);
                if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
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
                Invoke("change_text", 3.6f);
            }
        }
    }
	
    /// <summary>
    /// Loads the hair prefab once as Result_r only to read its original scale, then instantiates a
    /// separate load as Result and parents it under the object named "top_bar_result".
    /// </summary>
    public void InstantResult_Hair()
    {
        
        Result_r = Resources.Load("Prefab/Sangin/Product_SpHair") as GameObject;
        Result = Instantiate(Resources.Load("Prefab/Sangin/Product_SpHair")) as GameObject;
        Result.transform.SetParent(GameObject.Find("top_bar_result").transform);
        // SetParent keeps the world transform by default, so the local scale is reset to the
        // prefab's own value after reparenting.
        Result.transform.localScale = Result_r.transform.localScale;
        // newInt 0 gives the name "NewResult" and any other value gives "Product". Both land at
        // local position (0, -518, 0).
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
        Result_r = Resources.Load("Prefab/Sangin/Product_SpClo") as GameObject;
        Result = Instantiate(Resources.Load("Prefab/Sangin/Product_SpClo")) as GameObject;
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
        // The grouping here differs from Start: "1" and "4" put row 172 before row 352, while "2",
        // "3", "5" and "6" reverse the order and add a period.
        if (setting_controll.lang_int == "1" || setting_controll.lang_int == "4")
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
    /// <summary>
    /// Start calls this through Invoke from its two "same" paths. It re-enables btn_exit, replaces
    /// the message with row 442 and records this card's name in Main_controll.GameOBJ_name.
    /// </summary>
    public void change_text()
    {
        btn_exit.SetActive(true);
        content_text.text = string.Format("{0}", text_controll.data[442][setting_controll.lang_int]);
        Main_controll.GameOBJ_name = gameObject.name;
    }
    /// <summary>
    /// Destroys this card's GameObject together with its child objects.
    /// </summary>
    public void ExitBtn()
    {
        Destroy(gameObject);
    }
}
