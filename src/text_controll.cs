/*
 * Sets up the UI language at launch: it picks a language code, stores it, fills the main menu
 * labels from a loaded table and swaps the font of every canvas text to match. Awake loads the
 * language and product-name tables into static lists before Start runs. Start settles
 * setting_controll.lang_int from saved prefs or the device language, then calls G_text_controll,
 * change_lang and CustomProcess in that order, raising the loading bar to 60, 70 and finally 100.
 * CustomProcess_2 repeats the font pass outside launch and then refreshes an open settings panel
 * instead of the loading bar.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic; 
using UnityEngine.UI.Extensions;

public partial class text_controll : MonoBehaviour {
    
    public static void CustomProcess() {
        // FindObjectsOfType returns only active canvases, while passing true to
        // GetComponentsInChildren also reaches inactive Text objects inside them, so hidden panels
        // under an active canvas still get the font.
        var canvases = FindObjectsOfType<Canvas>();
        // Codes fall into three font groups: 7; 1, 2, 5 and 6; 3, 4, 8 and 9. Any other value
        // leaves every font as it is.
        if(setting_controll.lang_int == "7"){
            Font kor_font = Resources.Load<Font>("Garuda");
            foreach(var canvas in canvases) { 
                var componentsInChildren = canvas.GetComponentsInChildren<Text>(true);
                foreach(var component in componentsInChildren) {
                    component.font = kor_font;
                }
            }
        }
        if(setting_controll.lang_int == "1"||setting_controll.lang_int == "2"||setting_controll.lang_int == "5" || setting_controll.lang_int == "6"){
            Font kor_font = Resources.Load<Font>("BMJUA_otf");
            foreach(var canvas in canvases) { 
                var componentsInChildren = canvas.GetComponentsInChildren<Text>(true);
                foreach(var component in componentsInChildren) {
                    component.font = kor_font;
                }
            }
        }
        if (setting_controll.lang_int == "3" || setting_controll.lang_int == "4" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9"){
            Font kor_font = Resources.Load<Font>("ARIALNB");
            foreach(var canvas in canvases) { 
                var componentsInChildren = canvas.GetComponentsInChildren<Text>(true);
                foreach(var component in componentsInChildren) {
                    component.font = kor_font;
                }
            }
        }
        // Setting the gauge to 100 ends the startup sequence begun in Start, so this static method
        // also expects an active object named Main_panel with a MainPlayerprefs component.
        MainPlayerprefs.LoadingGage=100f;        
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
    }
    public void CustomProcess_2() {
        var canvases = FindObjectsOfType<Canvas>();
        if(setting_controll.lang_int == "7"){
            Font kor_font = Resources.Load<Font>("Garuda");
            foreach(var canvas in canvases) { 
                var componentsInChildren = canvas.GetComponentsInChildren<Text>(true);
                foreach(var component in componentsInChildren) {
                    component.font = kor_font;
                }
            }
        }
        if(setting_controll.lang_int == "1"||setting_controll.lang_int == "2"||setting_controll.lang_int == "5" || setting_controll.lang_int == "6"){
            Font kor_font = Resources.Load<Font>("BMJUA_otf");
            foreach(var canvas in canvases) { 
                var componentsInChildren = canvas.GetComponentsInChildren<Text>(true);
                foreach(var component in componentsInChildren) {
                    component.font = kor_font;
                }
            }
        }
        if (setting_controll.lang_int == "3" || setting_controll.lang_int == "4" || setting_controll.lang_int == "8" || setting_controll.lang_int == "9"){
            Font kor_font = Resources.Load<Font>("ARIALNB");
            foreach(var canvas in canvases) { 
                var componentsInChildren = canvas.GetComponentsInChildren<Text>(true);
                foreach(var component in componentsInChildren) {
                    component.font = kor_font;
                }
            }
        }                 
        // GameObject.Find returns null when no active object has that name, and a Unity object
        // converts to false when null, so this runs only while the settings panel exists. The
        // panel then reapplies its own fonts after the canvas pass.
        if (GameObject.Find("SETTING(Clone)") != false){
            GameObject.Find("SETTING(Clone)").GetComponent<setting_controll>().setting_font_controll();
        }
    }

    public void Awake() {
        // Awake runs before Start, so both tables are loaded before change_lang indexes data; data
        // is static, so every instance shares the rows loaded last.
        data = CSVReader.Read("langua1");
        data_produname = CSVReader.Read("produname");
    }

    public void Start() {

        // PlayerPrefs.GetString returns an empty string for a missing key, which on first launch
        // sends control to the device-language branch below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");


        // Saved codes 5 and 6 are rewritten to 2 and saved, so later reads, including
        // G_text_controll, see code 2.
        if (setting_controll.lang_int == "5"||setting_controll.lang_int == "6"){
            PlayerPrefs.SetString("systemLanguage", "English");
            setting_controll.lang_int = "2";
            PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
            G_text="G";
        }
        // The branches below write systemLanguage, lang_int and G_text together. Korean maps to 1,
        // Portuguese to 3 and Japanese to 4, while English, every Chinese variant, Thai,
        // Indonesian, Spanish and any unlisted language map to 2; a French device, for example,
        // gets code 2 and G.
        if (setting_controll.lang_int == string.Empty||setting_controll.lang_int == null){
        string systemLang = UnityEngine.Application.systemLanguage.ToString();

            if (systemLang == "Korean") {
                PlayerPrefs.SetString("systemLanguage", "Korean");
                setting_controll.lang_int = "1";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="원";
            }
            if (systemLang == "English" || systemLang == "Chinese" || systemLang == "ChineseSimplified" || systemLang == "ChineseTraditional") {
                PlayerPrefs.SetString("systemLanguage", "English");
                setting_controll.lang_int = "2";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="G";
            }
            if (systemLang == "Portuguese") {
                PlayerPrefs.SetString("systemLanguage", "Portuguese");            
                setting_controll.lang_int = "3";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="G";
            }
            if (systemLang == "Japanese") {
                PlayerPrefs.SetString("systemLanguage", "Japanese");
                setting_controll.lang_int = "4";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="円";
            }
            if (systemLang == "Thai") {
                PlayerPrefs.SetString("systemLanguage", "English");
                setting_controll.lang_int = "2";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="G";
            }
            if (systemLang == "Indonesian") {
                PlayerPrefs.SetString("systemLanguage", "English");
                setting_controll.lang_int = "2";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="G";
            }
            if (systemLang == "Spanish") {
                PlayerPrefs.SetString("systemLanguage", "English");
                setting_controll.lang_int = "2";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="G";
            }
            // This catch-all has to list every name tested above, or that language's code would be
            // overwritten with 2.
            if (systemLang != "Spanish" && systemLang != "Indonesian" && 
            systemLang != "Thai" && systemLang != "Chinese" && 
            systemLang != "Japanese" && systemLang != "Portuguese" && 
            systemLang != "English" && systemLang != "Korean" && 
            systemLang != "ChineseTraditional" && systemLang != "ChineseSimplified") {
                PlayerPrefs.SetString("systemLanguage", "English");
                setting_controll.lang_int = "2";
                PlayerPrefs.SetString("lang_int", setting_controll.lang_int);
                G_text="G";
            }
        }
        // The bar is set to 50 here, and the next three calls raise it to 60, 70 and 100, so their
        // order is what makes the bar advance.
        CallText=true;
        MainPlayerprefs.LoadingGage=50f;        
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
        G_text_controll();
        change_lang();
        CustomProcess();
    }

    public static void G_text_controll(){
        // lang_int is re-read from PlayerPrefs, so this relies on Start having saved the chosen
        // code first. G_text becomes 원 for code 1, 円 for code 4 and G for codes 2, 3 and 5 through
        // 9; any other value keeps the previous G_text.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");          
        if (setting_controll.lang_int == "1"){
            G_text="원";
        }
        if (setting_controll.lang_int == "2"){
            G_text="G";
        }
        if (setting_controll.lang_int =="3"){
            G_text="G";
        }
        if (setting_controll.lang_int =="4"){
            G_text="円";
        }
        if (setting_controll.lang_int =="5"){
            G_text="G";
        }
        if (setting_controll.lang_int =="6"){
            G_text="G";
        }
        if (setting_controll.lang_int =="7"){
            G_text="G";
        }
        if (setting_controll.lang_int =="8"){
            G_text="G";
        }
        if (setting_controll.lang_int =="9"){
            G_text="G";
        }
        MainPlayerprefs.LoadingGage=60f;        
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
    }
    public void change_lang() {
            // Each label reads a fixed row of data and the column named by the current code
            // string, for example row 1435 for the invest label, so the table needs a column for
            // every code in use.
            invest_text.text=string.Format("{0}", (string)data[1435][setting_controll.lang_int]);
            level_text.text =string.Format("{0}", (string)data[0][setting_controll.lang_int]);
            manage_text.text=string.Format("{0}", (string)data[1][setting_controll.lang_int]);
            this.casting_text.text=string.Format("{0}", (string)data[2][setting_controll.lang_int]);
            quest_text.text=string.Format("{0}", (string)data[3][setting_controll.lang_int]);
            this.producing_text.text=string.Format("{0}", (string)data[4][setting_controll.lang_int]);
            schedule_text.text =string.Format("{0}", (string)data[5][setting_controll.lang_int]);
            concert_text.text =string.Format("{0}", (string)data[6][setting_controll.lang_int]);
            this.shop_text.text=string.Format("{0}", (string)data[7][setting_controll.lang_int]);
            event_text.text=string.Format("{0}", (string)data[1394][setting_controll.lang_int]);
            inven_text.text=string.Format("{0}", (string)data[275][setting_controll.lang_int]);
            // This label does not come from the table: code 1 gets Korean text, and every other
            // code, including an unset one, gets ALL HP FULL.
            if (setting_controll.lang_int =="1"){
                HP_FULL_text.text=string.Format("{0}", "모든 HP FULL");
            }
            if (setting_controll.lang_int !="1"){
                HP_FULL_text.text=string.Format("{0}", "ALL HP FULL");
            }
        MainPlayerprefs.LoadingGage=70f;        
        GameObject.Find("Main_panel").GetComponent<MainPlayerprefs>().SettingLoadingBAR();
    }
    





    /// <summary>
    /// Rows of the langua1 table, each a dictionary looked up by strings such as the language
    /// codes; being public and static, the same rows can be read from other classes.
    /// </summary>
    public static List<Dictionary<string, object>> data = new List<Dictionary<string, object>>();



    public void all_font_change() {

    }



}
