/*
 * Fills a notice board's labels for the stored language code and lays out its event panels to
 * match. Start loads the code into the shared setting_controll.lang_int, has the Text_cont object
 * prepare its data, calls change_lang, then places the panels. change_lang mixes strings looked up
 * in text_controll.data with literals chosen by comparing lang_int to fixed codes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class notice_text : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Runs before change_lang, which reads text_controll.data using the language code loaded
        // just above.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        change_lang();

        // Code "1" shows all four panels, stacked roughly 386 to 392 units apart from -195 down to
        // -1362.
        if (setting_controll.lang_int == "1")
        {
            event_obj[0].SetActive(true);
            event_obj[1].SetActive(true);
            event_obj[2].SetActive(true);
            event_obj[3].SetActive(true);
            event_obj[0].GetComponent<RectTransform>().localPosition = new Vector3(-4, -195, 0);
            event_obj[1].GetComponent<RectTransform>().localPosition = new Vector3(-7, -581, 0);
            event_obj[2].GetComponent<RectTransform>().localPosition = new Vector3(-4, -970, 0);
            event_obj[3].GetComponent<RectTransform>().localPosition = new Vector3(-7, -1362, 0);
        }
        else
        {
            // Any other code hides panel 2 and moves panels 1 and 3 up to -605 and -1021, so the
            // remaining three sit about 410 to 416 units apart with no gap.
            event_obj[0].SetActive(true);
            event_obj[1].SetActive(true);
            event_obj[2].SetActive(false);
            event_obj[3].SetActive(true);
            event_obj[0].GetComponent<RectTransform>().localPosition = new Vector3(-4, -195, 0);
            event_obj[1].GetComponent<RectTransform>().localPosition = new Vector3(-7, -605, 0);

            event_obj[3].GetComponent<RectTransform>().localPosition = new Vector3(-4, -1021, 0);
        }

    }

    public void change_lang()
    {

        // Every button label gets the same table entry, 1263, so they all read alike.
        for (int i = 0; i < btn_text.Length; i++)
        {
            btn_text[i].text = string.Format("{0}", text_controll.data[1263][setting_controll.lang_int]);
        }

        //추가정보 -
        extra_text[0].text = string.Format("RT");
        extra_text[1].text = string.Format("@친구소환");
        extra_text[3].text = string.Format("20/20");

        // Only code "1" gets the Korean literals; every other code, including ones with their own
        // entries in the table, falls back to the English strings.
        if (setting_controll.lang_int == "1")
        {
            //콜라보 -
            text_col.text = string.Format("콜라보레이션");
            text_hat.text = string.Format("월간아이돌이 \n 햇반컵반과 만났다!");
            event_talk[0].text = string.Format("코스튬 공모전 당선작을 황금돼지로 교환하자!");
            extra_text[4].text = string.Format("얻기");

            //사과보내기 -
            event_talk[4].text = string.Format("앱스토어 1위 감사합니다!! 사과를 받아주세요!");
            extra_text[5].text = string.Format("얻기");

            //평점획득 -
            extra_text[6].text = string.Format("얻기");
        }
        else
        {
            text_col.text = string.Format("Collaboration");
            text_hat.text = string.Format("Monthly Idol meets Norveno-Cupban!");
            event_talk[0].text = string.Format("Let's exchange the winning piece of the costume contest for golden pig!");
            extra_text[4].text = string.Format("GET");

            //사과보내기 -
            event_talk[4].text = string.Format("Thank you!\n#1 App Store in Korea!\nGet an APPLE!");
            extra_text[5].text = string.Format("GET");

            //평점획득 -
            extra_text[6].text = string.Format("GET");
        }

        // Kept as a separate check, but it uses the same rule as above: "1" gets Korean and every
        // other code gets English.
        if (setting_controll.lang_int == "1")
        {
            event_talk[3].text = string.Format("100만 다운로드 감사합니다! 머리띠를 받아주세요!");
        }
        else
        {
            event_talk[3].text = string.Format("Thank you for downloading 1,000,000! Plz take the hairband!");
        }

        //홍보 - 
        notice_text2.text = string.Format("{0}", text_controll.data[42][setting_controll.lang_int]);
        // These two labels come from the table, so they follow every language code rather than
        // just "1" versus the rest.
        reopen_text.text = string.Format("{0}", text_controll.data[43][setting_controll.lang_int]);

        // These checks are independent ifs, not an else chain. Each code matches at most one of
        // them, and a code outside 1 to 9 leaves hait_clo_text as it was.
        if (setting_controll.lang_int == "1")
        {
            hait_clo_text.text = string.Format("한정헤어 & 한정의상 판매!");
        }

        // The non-short-circuit | still gives a plain OR here. Codes 2, 7, 8 and 9 share this
        // English string, which code 3 also gets below.
        if (setting_controll.lang_int == "2" |
           setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9")
        {
            hait_clo_text.text = string.Format("Selling Limited Editions!");
        }

        if (setting_controll.lang_int == "3")
        {
            hait_clo_text.text = string.Format("Selling Limited Editions!");
        }

        if (setting_controll.lang_int == "4")
        {
            hait_clo_text.text = string.Format("限定 版販売");
        }

        if (setting_controll.lang_int == "5")
        {
            hait_clo_text.text = string.Format("全新发型& 新装的优惠!");
        }

        if (setting_controll.lang_int == "6")
        {
            hait_clo_text.text = string.Format("全新髮型& 新裝的優惠!");
        }
    }

}
