/*
 * Fills one row of a company history list with a localized line of text and an icon. When the row
 * starts, the number after the '/' in its object name picks an entry from
 * manage_company.Cuttinghistory_t. The entry is split into a two-part date, a text part and an
 * event code. Language codes 1, 4, 5 and 6 print date[0] before date[1], while codes 2, 3, 7, 8
 * and 9 print them the other way round. The event code picks the wording in a language block and,
 * in a separate pass at the end, the sprite.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class History_img : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The language code is read from PlayerPrefs on every Start, so a row built after the
        // setting changes uses the new code. Every text_controll.data lookup below is indexed by
        // this code.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // CustomProcess is called before any text_controll.data lookup below.
        text_controll.CustomProcess();

        // The object name must contain a '/' followed by an integer. For a row named "Row/3",
        // name_N[1] is "3" and the entry read is Cuttinghistory_t[3]. A name without '/' makes
        // name_N[1] throw an index error.
        string[] name_N = name.Split('/');

        // Each entry has the form "a,b:text=code". For "2,5:Alpha=3", date becomes ["2","5"],
        // info[0] is "Alpha" and info[1], the event code, is "3". For codes 2 and 8 the text part
        // holds further '/' separated fields.
        string[] histoy_t = manage_company.Cuttinghistory_t[int.Parse(name_N[1])].Split(':');
        string[] date = histoy_t[0].Split(',');
        string[] info = histoy_t[1].Split('=');
        string CompanyHistory_st = PlayerPrefs.GetString("CompanyHistory_st", ".");

        // The single | evaluates every comparison but gives the same result as ||. A language code
        // outside 1–9 matches neither block, so Info_t keeps its previous text and only the icon
        // is set. The checks on info[1] are separate ifs, not else-if, but info[1] holds one
        // value, so at most one of them runs.
        if (setting_controll.lang_int == "1" | setting_controll.lang_int == "4" | setting_controll.lang_int == "5" | setting_controll.lang_int == "6")
        {
            
            // Code 0 is the text followed by a space and table entry 791. Every line in this block
            // starts with date[0] and entry 389, then date[1] and entry 390.
            if (info[1] == "0")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[791][setting_controll.lang_int]);
                
            }
            // Code 1 differs from code 0 only in the table entry (725) and in having no space
            // before it.
            if (info[1] == "1")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4}{5}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[725][setting_controll.lang_int]);
                
            }
            if (info[1] == "2")
            {
                // Code 2 expects three '/' parts such as "Name/3/Title": an owner, an album number
                // and a trailing part. Each of the four languages in this block joins these with
                // its own literal wording and then adds entry 792. Fewer than three parts makes
                // info_N[2] throw.
                string[] info_N = info[0].Split('/');
                

                if(setting_controll.lang_int == "1")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info_N[0]+"의 "+info_N[1]+"번째 앨범 "+info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "4")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info_N[0] + "の" + info_N[1] + "番目のアルバム" + info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "5")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info_N[0] + "第" + info_N[1] + "张专辑" + info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "6")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info_N[0] + "第" + info_N[1] + "張專輯" + info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }


            }
            if (info[1] == "3")
            {
                // Code 3 uses table entry 149 after the text.
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[149][setting_controll.lang_int]);
                
            }
            if (info[1] == "4")
            {
                // Codes 4, 5 and 6 differ only in the fixed milestone figure: 100K, 1,000K or
                // 10,000K. In this block the figure sits between entries 809 and 793. The second
                // block puts it after 793 instead.
                string Hint4_s = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[809][setting_controll.lang_int] + "100K" + text_controll.data[793][setting_controll.lang_int]);
                Info_t.text = Hint4_s;

                

            }
            if (info[1] == "5")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[809][setting_controll.lang_int] + "1,000K" + text_controll.data[793][setting_controll.lang_int]);
                
            }
            if (info[1] == "6")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[809][setting_controll.lang_int] + "10,000K" + text_controll.data[793][setting_controll.lang_int]);
                
            }
            if (info[1] == "7")
            {
                // Code 7 treats info[0] as a count. Codes 1 and 4 each use their own fixed
                // wording. The other two codes of this block, 5 and 6, use the English ordinal
                // suffixes below.
                if (setting_controll.lang_int == "1")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4}번째 {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info[0], text_controll.data[506][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int == "4")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info[0], "番目の " + text_controll.data[506][setting_controll.lang_int]);
                }
                if (setting_controll.lang_int != "1" && setting_controll.lang_int != "4")
                {
                    string Number_S = info[0];


                    int N_int = Number_S.Length;
                    // The "th" line is written first and then overwritten when the last digit is
                    // 1, 2 or 3, so the order of these assignments matters. For example, "22" ends
                    // as "22nd" and "7" stays "7th". info[0] must be non-empty, because
                    // Substring(N_int - 1) needs at least one character.
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                    date[1], text_controll.data[390][setting_controll.lang_int], info[0], "th " + text_controll.data[506][setting_controll.lang_int]);

                    if (Number_S.Substring(N_int - 1) == "1")
                    {
                        Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                        date[1], text_controll.data[390][setting_controll.lang_int], info[0], "st " + text_controll.data[506][setting_controll.lang_int]);
                    }

                    if (Number_S.Substring(N_int - 1) == "2")
                    {
                        Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                        date[1], text_controll.data[390][setting_controll.lang_int], info[0], "nd " + text_controll.data[506][setting_controll.lang_int]);
                    }

                    if (Number_S.Substring(N_int - 1) == "3")
                    {
                        Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[0], text_controll.data[389][setting_controll.lang_int],
                        date[1], text_controll.data[390][setting_controll.lang_int], info[0], "rd " + text_controll.data[506][setting_controll.lang_int]);
                    }
                }
            }
            if (info[1] == "8")
            {
                // Code 8 expects "name/k" as its text. The award label is table entry 1287 + k, so
                // "Name/2" reads entry 1289. Here the label is printed in quotes before entry
                // 1349. k must parse as an integer.
                string[] Award_N = info[0].Split('/');
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} '{5}' {6}", date[0], text_controll.data[389][setting_controll.lang_int],
                date[1], text_controll.data[390][setting_controll.lang_int], Award_N[0], text_controll.data[1287 + int.Parse(Award_N[1])][setting_controll.lang_int],
                text_controll.data[1349][setting_controll.lang_int]);
                
            }
            
        }
        // This second language block handles the same event codes, but every line starts with
        // date[1] and entry 390 and ends the date with date[0] and entry 389.
        if (setting_controll.lang_int == "2" | setting_controll.lang_int == "3" | setting_controll.lang_int == "7" | setting_controll.lang_int == "8" | setting_controll.lang_int == "9")
        {
            
            if (info[1] == "0")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], text_controll.data[791][setting_controll.lang_int]);

            }
            if (info[1] == "1")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4}{5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], text_controll.data[725][setting_controll.lang_int]);

            }
            if (info[1] == "2")
            {
                string[] info_N = info[0].Split('/');
                // lastIndex is the position of the album number's final digit. The "th" line is
                // written first and replaced when that digit is 1, 2 or 3. For example,
                // "Name/3/Title" becomes "Name's3rd AlbumTitle" followed by entry 792. The album
                // number must be non-empty.
                int lastIndex = info_N[1].Length - 1;
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info_N[0]+"'s"+info_N[1]+"th Album"+info_N[2], text_controll.data[792][setting_controll.lang_int]);

                if (info_N[1].Substring(lastIndex) == "1")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info_N[0] + "'s" + info_N[1] + "st Album" + info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }

                if (info_N[1].Substring(lastIndex) == "2")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info_N[0] + "'s" + info_N[1] + "nd Album" + info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }

                if (info_N[1].Substring(lastIndex) == "3")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info_N[0] + "'s" + info_N[1] + "rd Album" + info_N[2], text_controll.data[792][setting_controll.lang_int]);
                }
            }
            
            if (info[1] == "3")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], text_controll.data[149][setting_controll.lang_int]);
                
            }

            if (info[1] == "4")
            {
                // In this block the milestone figure comes last: entry 809, two spaces, entry 793,
                // then the figure.
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], text_controll.data[809][setting_controll.lang_int] + "  " + text_controll.data[793][setting_controll.lang_int] + "100K");
            }

            if (info[1] == "5")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], text_controll.data[809][setting_controll.lang_int] + "  " + text_controll.data[793][setting_controll.lang_int] + "1,000K");
            }

            if (info[1] == "6")
            {
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], text_controll.data[809][setting_controll.lang_int] + "  " + text_controll.data[793][setting_controll.lang_int] + "10,000K");
            }

            if (info[1] == "7")
            {
                string Number_S = info[0];

                int N_int = Number_S.Length;
                // This is the same ordinal rule as the first block, but here it applies to every
                // language. Again "th" is the default, it is replaced for a last digit of 1, 2 or
                // 3, and info[0] must be non-empty.
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], info[0], "th " + text_controll.data[506][setting_controll.lang_int]);

                if (Number_S.Substring(N_int - 1) == "1")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                    date[0], text_controll.data[389][setting_controll.lang_int], info[0], "st " + text_controll.data[506][setting_controll.lang_int]);
                }

                if (Number_S.Substring(N_int - 1) == "2")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                    date[0], text_controll.data[389][setting_controll.lang_int], info[0], "nd " + text_controll.data[506][setting_controll.lang_int]);
                }

                if (Number_S.Substring(N_int - 1) == "3")
                {
                    Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5}", date[1], text_controll.data[390][setting_controll.lang_int],
                    date[0], text_controll.data[389][setting_controll.lang_int], info[0], "rd " + text_controll.data[506][setting_controll.lang_int]);
                }
            }

            if (info[1] == "8")
            {
                string[] Award_N = info[0].Split('/');
                // The award line is reversed from the first block: entry 1349 comes before the
                // quoted label at 1287 + k.
                Info_t.text = string.Format("{0}{1} {2}{3}  :  {4} {5} '{6}'", date[1], text_controll.data[390][setting_controll.lang_int],
                date[0], text_controll.data[389][setting_controll.lang_int], Award_N[0], text_controll.data[1349][setting_controll.lang_int],
                text_controll.data[1287 + int.Parse(Award_N[1])][setting_controll.lang_int]);

            }

        }

        // The icon depends only on the event code, so it is set for every language code, including
        // codes that matched neither text block.
        if (info[1] == "0")
        {
            Icon.sprite = Resources.Load<Sprite>("icon_159_4");
        }
        if (info[1] == "1")
        {
            Icon.sprite = Resources.Load<Sprite>("icon_171");
        }
        // The album code and the three milestone codes share one sprite.
        if (info[1] == "2" || info[1] == "4" || info[1] == "5" || info[1] == "6")
        {
            Icon.sprite = Resources.Load<Sprite>("icon_166");
        }
        if (info[1] == "3")
        {
            Icon.sprite = Resources.Load<Sprite>("icon_171_1");
        }
        if (info[1] == "7")
        {
            Icon.sprite = Resources.Load<Sprite>("icon_167");
        }
        if (info[1] == "8")
        {
            Icon.sprite = Resources.Load<Sprite>("icon_119_mini_b");
        }
        // SetNativeSize resizes the Image to the current sprite. It runs even when no event code
        // matched and the sprite was left unchanged.
        Icon.SetNativeSize();
    }
}
