/*
 * On start, reloads the saved language, has text_controll run CustomProcess_2, then schedules this
 * object's destruction with a delay chosen by its exact name: 3 s for gifts, 0.4 s for the short
 * animations and flash, and 4 s for sell_fire and con_sold_out, which also plays a cheer. Any
 * other name is never destroyed here.
 */
using UnityEngine;
using UnityEngine.UI;

public class real_destory : MonoBehaviour
{
    void Start()
    {
        // Set before CustomProcess_2 runs, so that call sees the saved language.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");

        text_controll text = GameObject.Find("Text_cont").GetComponent<text_controll>();
        text.CustomProcess_2();

        if (this.gameObject.name == "gift_1")
        {
            Destroy(this.gameObject, 3f);
        }

        if (this.gameObject.name == "gift_2")
        {
            Destroy(this.gameObject, 3f);
        }

        if (this.gameObject.name == "gift_3")
        {
            Destroy(this.gameObject, 3f);
        }

        if (this.gameObject.name == "lovegem_ani(Clone)")
        {
            Destroy(this.gameObject, 0.4f);
        }

        // A gem_ani clone spawned by QUESTGEM goes at 0.4 s, before the 1 s Destroy scheduled
        // there.
        if (this.gameObject.name == "gem_ani(Clone)")
        {
            Destroy(this.gameObject, 0.4f);
        }

        if (this.gameObject.name == "money_ani(Clone)")
        {
            Destroy(this.gameObject, 0.4f);
        }

        if (this.gameObject.name == "exp_ani(Clone)")
        {
            Destroy(this.gameObject, 0.4f);
        }

        if (this.gameObject.name == "sell_fire(Clone)")
        {
            Destroy(this.gameObject, 4f);
        }

        // No "(Clone)" suffix, so only an object named exactly exp_ matches.
        if (this.gameObject.name == "exp_")
        {
            Destroy(this.gameObject, 0.4f);
        }

        if (this.gameObject.name == "flash_effect(Clone)")
        {
            Destroy(this.gameObject, 0.4f);
        }

        if (this.gameObject.name == "con_sold_out(Clone)")
        {
            audio_controll audio = GameObject.Find("BGM_cont").GetComponent<audio_controll>();
            audio.yeah();
            Destroy(this.gameObject, 4f);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
