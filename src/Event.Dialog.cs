/*
 * Drives one event popup. SetData fills the panel for the current Event_N, and the button handlers
 * send the player's choice to per-event handlers and sound cues. Event ids fall into three
 * families, and every method here must agree on them. Paid choices 0–4 and 44 are priced in
 * Price_alone. Paid choices 5–21 are priced in Price_living by group rank. Reward events 22–43 and
 * 45–95 set Get_Alone to 5 and are closed with OK. SetData leaves each event's price or reward in
 * fields instead of returning it, Result swaps the buttons for the result view, and ExitBtn tears
 * the popup down and calls InvokeRandomTimeEvent on the Main_panel controller.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Event : MonoBehaviour
{
    /// <summary>
    /// Fills the popup for the current Event_N and EventType. Each Event_N branch below is a
    /// separate if, not an else-if, so exactly one matches for ids 0–95. Any other id matches none,
    /// and the price icon, prices and Yes label keep their earlier values. For example, Event_N 13
    /// shows icon 1, gets its Price_living from article_price, runs event_13 and labels Yes with
    /// text row 851.
    /// </summary>
    public void SetData(){
        // EventType indexes EventType_obj directly, so it must be within the array's bounds. Only
        // the matching layout is switched on here; none is switched off.
        EventType_obj[EventType].SetActive(true);

        // A custom stage name saved under Me_Idol_stagename plus EventNumber_st takes priority.
        // PlayerPrefs.GetString returns an empty string for a missing key, so Length > 0 means a
        // non-empty name was saved.
        if(PlayerPrefs.GetString("Me_Idol_stagename" + (EventNumber_st)).Length > 0)
            EventIdol_Name = PlayerPrefs.GetString("Me_Idol_stagename"+(EventNumber_st));
        else
        {
            // Falls back to the stock name stored per language, chosen by the string code lang_int
            // "1" to "9". Any other code matches no branch, and EventIdol_Name keeps its previous
            // value.
            if(setting_controll.lang_int == "1"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_kr");
            }
            if(setting_controll.lang_int == "2"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_eng");
            }
            if(setting_controll.lang_int == "3"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_port");
            }
            if(setting_controll.lang_int == "4"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_jp");
            }
            if(setting_controll.lang_int == "5"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_ch");
            }
            if(setting_controll.lang_int == "6"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_ch_b");
            }
            if(setting_controll.lang_int == "7"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_tl");
            }
            if(setting_controll.lang_int == "8"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_ind");
            }
            if(setting_controll.lang_int == "9"){
                EventIdol_Name = PlayerPrefs.GetString("BCD_N_"+ (EventNumber_st) +"_stagename_esp");
            }
        }
        SetIdolImg ();
        // Type 3 uses a second text box. The text in Content_t is copied into Content_t_3 at this
        // point, before the per-event handler further down runs. The original box is then hidden
        // so only one is visible.
        if (EventType == 3) {
            SetGroupIdols();
            Content_t_3.gameObject.SetActive(true);
            Content_t_3.text = Content_t.text;
            Content_t.gameObject.SetActive(false);
        }
        else
        {
            Content_t.gameObject.SetActive(true);
            Content_t_3.gameObject.SetActive(false);
        }
        // Default Cancel label. Only events 0–4 replace it with the localized text row 1427, so
        // every other event, 44 included, keeps the plain "No".
        Cancel_t.text = string.Format("No");

        // Events 0–3 share one setup: a cost of 1000 in Price_alone, shown with icon 0, and a Yes
        // label from row 849. The price is set before event_N() is called, so it is already in
        // place if the handler reads it.
        if (Event_N == 0) {
            // text_controll.data is indexed first by text row and then by the language code string
            // lang_int, so every label here follows the current language setting.
            Cancel_t.text = string.Format("{0}",text_controll.data[1427][setting_controll.lang_int]);
            Price_icon.sprite = Price_icon_sp[0];
            Price_alone = 1000;
            event_0 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[849][setting_controll.lang_int]);

        }
        if (Event_N == 1) {
            Cancel_t.text = string.Format("{0}",text_controll.data[1427][setting_controll.lang_int]);
            Price_icon.sprite = Price_icon_sp[0];
            Price_alone = 1000;
            event_1 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[849][setting_controll.lang_int]);
        }
        if (Event_N == 2) {
            Cancel_t.text = string.Format("{0}",text_controll.data[1427][setting_controll.lang_int]);
            Price_icon.sprite = Price_icon_sp[0];
            Price_alone = 1000;
            event_2 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[849][setting_controll.lang_int]);
        }
        if (Event_N == 3) {
            Cancel_t.text = string.Format("{0}",text_controll.data[1427][setting_controll.lang_int]);
            Price_icon.sprite = Price_icon_sp[0];
            Price_alone = 1000;
            event_3 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[849][setting_controll.lang_int]);
        }
        // Event 4 doubles the cost to 2000 and takes its Yes label from row 850 instead of 849.
        if (Event_N == 4) {
            Cancel_t.text = string.Format("{0}",text_controll.data[1427][setting_controll.lang_int]);
            Price_icon.sprite = Price_icon_sp[0];
            Price_alone = 2000;
            event_4 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        // Events 5–19 and 21 are priced in Price_living through article_price and shown with icon
        // 1. Most use Yes label row 850; events 13, 14 and 15 use rows 851, 852 and 853.
        if (Event_N == 5) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_5 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }    
        if (Event_N == 6) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_6 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }      
        if (Event_N == 7) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_7 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }        
        if (Event_N == 8) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_8 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        if (Event_N == 9) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_9 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        if (Event_N == 10) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_10 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        if (Event_N == 11) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_11 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        if (Event_N == 12) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_12 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        if (Event_N == 13) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_13 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[851][setting_controll.lang_int]);
        }
        if (Event_N == 14) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_14 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[852][setting_controll.lang_int]);
        }
        if (Event_N == 15) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_15 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[853][setting_controll.lang_int]);
        }
        if (Event_N == 16) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_16 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }
        if (Event_N == 17) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_17 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        }                     
        if (Event_N == 18) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_18 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        } 
        if (Event_N == 19) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_19 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        } 
        // Event 20 uses its own cheaper rank table instead of article_price; for example, rank C
        // costs 1500000 here against 40000000 there. A rank other than F, D, C, B, A, S, SS or P
        // matches nothing, and Price_living keeps whatever value it held.
        if (Event_N == 20) {
            Price_icon.sprite = Price_icon_sp[1];
            if(EventGroupRank == "F")
            {
                Price_living = 150000;
            }
            if(EventGroupRank == "D")
            {
                Price_living = 750000;
            }
            if(EventGroupRank == "C")
            {
                Price_living = 1500000;
            }
            if(EventGroupRank == "B")
            {
                Price_living = 3000000;
            }
            if(EventGroupRank == "A")
            {
                Price_living = 7500000;
            }
            if(EventGroupRank == "S")
            {
                Price_living = 15000000;
            }
            if(EventGroupRank == "SS")
            {
                Price_living = 75000000;
            }
            if(EventGroupRank == "P")
            {
                Price_living = 150000000;
            }
            event_20 ();
            // Row 854 is used by event 20 alone.
            YesBtnText.text = string.Format("{0}",text_controll.data[854][setting_controll.lang_int]);
        } 
        if (Event_N == 21) {
            Price_icon.sprite = Price_icon_sp[1];
            article_price ();
            event_21 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        } 
        // Events 22–43 and 45–95 are reward events with icon 0 and Get_Alone = 5. They set no Yes
        // label or cancel text, because Ok_Btn handles them, not Yes_Btn or NO_Btn.
        if (Event_N == 22) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_22 ();
        }
        if (Event_N == 23) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_23 ();
        }             
        if (Event_N == 24) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_24 ();
        }         
        if (Event_N == 25) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_25 ();
        }
        if (Event_N == 26) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_26 ();
        }
        if (Event_N == 27) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_27 ();
        }
        if (Event_N == 28) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_28 ();
        }
        if (Event_N == 29) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_29 ();
        }
        if (Event_N == 30) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_30 ();
        }
        if (Event_N == 31) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_31 ();
        }
        if (Event_N == 32) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_32 ();
        }
        if (Event_N == 33) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_33 ();
        }
        if (Event_N == 34) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_34 ();
        }
        if (Event_N == 35) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_35 ();
        }             
        if (Event_N == 36) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_36 ();
        }    
        if (Event_N == 37) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_37 ();
        }         
        if (Event_N == 38) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_38 ();
        }         
        if (Event_N == 39) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_39 ();
        }
        if (Event_N == 40) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_40 ();
        }
        if (Event_N == 41) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_41 ();
        }
        if (Event_N == 42) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_42 ();
        }
        if (Event_N == 43) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_43 ();
        }                                                           
        // Event 44 sits inside the reward range but behaves like a paid event: it costs 1000 with
        // icon 0, has a No handler and takes the Yes path through event_Yes_Alone.
        if (Event_N == 44) {
            Price_icon.sprite = Price_icon_sp[0];
            Price_alone = 1000;
            event_44 ();
            YesBtnText.text = string.Format("{0}",text_controll.data[850][setting_controll.lang_int]);
        } 
        // Reward handling resumes at 45, after the paid event 44.
        if (Event_N == 45) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_45 ();
        } 
        if (Event_N == 46) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_46 ();
        } 
        if (Event_N == 47) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_47 ();
        } 
        if (Event_N == 48) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_48 ();
        } 
        if (Event_N == 49) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_49 ();
        } 
        if (Event_N == 50) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_50 ();
        } 
        if (Event_N == 51) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_51 ();
        }
        if (Event_N == 52) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_52 ();
        }     
        if (Event_N == 53) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_53 ();
        }    
        if (Event_N == 54) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_54 ();
        }    
        if (Event_N == 55) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_55 ();
        }             
        if (Event_N == 56) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_56 ();
        }    
        if (Event_N == 57) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_57 ();
        }      
        if (Event_N == 58) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_58 ();
        }      
        if (Event_N == 59) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_59 ();
        }        
        if (Event_N == 60) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_60 ();
        }        
        if (Event_N == 61) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_61 ();
        }         
        if (Event_N == 62) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_62 ();
        }          
        if (Event_N == 63) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_63 ();
        }             
        if (Event_N == 64) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_64 ();
        }         
        if (Event_N == 65) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_65 ();
        }           
        if (Event_N == 66) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_66 ();
        }      
        if (Event_N == 67) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_67 ();
        }      
        if (Event_N == 68) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_68 ();
        }       
        if (Event_N == 69) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_69 ();
        }       
        if (Event_N == 70) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_70 ();
        }         
        if (Event_N == 71) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_71 ();
        }           
        if (Event_N == 72) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_72 ();
        }             
        if (Event_N == 73) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_73 ();
        }         
        if (Event_N == 74) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_74 ();
        }              
        if (Event_N == 75) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_75 ();
        }          
        if (Event_N == 76) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_76 ();
        }           
        if (Event_N == 77) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_77 ();
        }           
        if (Event_N == 78) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_78 ();
        }             
        if (Event_N == 79) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_79 ();
        }            
        if (Event_N == 80) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_80 ();
        } 
        if (Event_N == 81) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_81 ();
        }           
        if (Event_N == 82) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_82 ();
        }          
        if (Event_N == 83) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_83 ();
        }          
        if (Event_N == 84) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_84 ();
        }        
        if (Event_N == 85) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_85 ();
        }            
        if (Event_N == 86) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_86 ();
        }
        if (Event_N == 87) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_87 ();
        }   
        if (Event_N == 88) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_88 ();
        }        
        if (Event_N == 89) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_89 ();
        }         
        if (Event_N == 90) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_90 ();
        }           
        if (Event_N == 91) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_91 ();
        }           
        if (Event_N == 92) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_92 ();
        }            
        if (Event_N == 93) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_93 ();
        }          
        if (Event_N == 94) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_94 ();
        }            
        if (Event_N == 95) {
            Price_icon.sprite = Price_icon_sp[0];
            Get_Alone = 5;
            event_95 ();
        }   
    }
    /// <summary>
    /// Sets Price_living from EventGroupRank, with one separate if per rank. Values double from F
    /// to B (10000000, 20000000, 40000000, 80000000), then run A 150000000, S 300000000, SS
    /// 500000000 and P 1000000000. Any rank text other than these eight, an empty string included,
    /// leaves Price_living unchanged.
    /// </summary>
    public void article_price()
    {
        if(EventGroupRank == "F")
        {
            Price_living = 10000000;
        }
        if(EventGroupRank == "D")
        {
            Price_living = 20000000;
        }
        if(EventGroupRank == "C")
        {
            Price_living = 40000000;
        }
        if(EventGroupRank == "B")
        {
            Price_living = 80000000;
        }
        if(EventGroupRank == "A")
        {
            Price_living = 150000000;
        }
        if(EventGroupRank == "S")
        {
            Price_living = 300000000;
        }
        if(EventGroupRank == "SS")
        {
            Price_living = 500000000;
        }
        if(EventGroupRank == "P")
        {
            Price_living = 1000000000;
        }
    }
    /// <summary>
    /// Handles the No choice. It plays the click, then runs the event's own No handler for paid
    /// events 0–21 and 44. It then always shows the result view and plays the fail cue. For any
    /// other Event_N only Result and the fail cue run, so this path never plays the good cue.
    /// </summary>
    public void NO_Btn(){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        if(Event_N == 0){
            event_0_No();
        }
        if(Event_N == 1){
            event_1_No();
        }     
        if(Event_N == 2){
            event_2_No();
        }  
        if(Event_N == 3){
            event_3_No();
        } 
        if(Event_N == 4){
            event_4_No();
        }                     
        if(Event_N == 5){
            event_5_No();
        }         
        if(Event_N == 6){
            event_6_No();
        }   
        if(Event_N == 7){
            event_7_No();
        }           
        if(Event_N == 8){
            event_8_No();
        }  
        if(Event_N == 9){
            event_9_No();
        }         
        if(Event_N == 10){
            event_10_No();
        }   
        if(Event_N == 11){
            event_11_No();
        }           
        if(Event_N == 12){
            event_12_No();
        }   
           
        if(Event_N == 13){
            event_13_No();
        }   
        if(Event_N == 14){
            event_14_No();
        } 
        if(Event_N == 15){
            event_15_No();
        } 
        if(Event_N == 16){
            event_16_No();
        }
        if(Event_N == 17){
            event_17_No();
        }
        if(Event_N == 18){
            event_18_No();
        }
        if(Event_N == 19){
            event_19_No();
        }
        if(Event_N == 20){
            event_20_No();
        }
        if(Event_N == 21){
            event_21_No();
        }
        if(Event_N == 44){
            event_44_No();
        }
        // Result only toggles objects, so calling it after the No handler lets the handler act
        // before the buttons are hidden.
        Result();
        BGM_Bad();
    }
    /// <summary>
    /// Sends Yes to the shared payment handler for the event's family. Unlike NO_Btn, it neither
    /// calls Result nor plays a cue itself. Event_N 22–43 and 45–95 match no range, so for those
    /// ids Yes only plays the click.
    /// </summary>
    public void Yes_Btn(){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The ranges must match SetData: 0 to 4 and 44 were priced with Price_alone, and 5 to 21
        // with Price_living.
        if(Event_N >= 0 && Event_N <=4){
            event_Yes_Alone();
        }
        // This range includes event 20, whose Price_living came from its own rank table in SetData
        // rather than from article_price.
        if(Event_N >= 5 && Event_N <=21){
            event_Yes_Living();
        }
        if(Event_N == 44){
            event_Yes_Alone();
        }
    }
    /// <summary>
    /// Alternative Yes that starts a video ad instead of paying. VideoADs_N = 2 is set on the
    /// static ads controller before ShowAds, so it is already in place when the ad is shown. This
    /// method calls neither Result nor any event handler.
    /// </summary>
    public void Yes_Btn_Ad(){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        UnityAds_controller.VideoADs_N = 2;
        UnityAds_controller.ShowAds();
    }
    /// <summary>
    /// Closes a reward event. Ids 22–43 and 45–95 go to event_Ok_Alone, then the result view and
    /// the per-event cue follow for any id. Event 44 sits outside both ranges because it is a paid
    /// event handled by Yes_Btn. Unlike the other buttons, this one plays no click sound.
    /// </summary>
    public void Ok_Btn(){
        if(Event_N >= 22 && Event_N <=43){
            event_Ok_Alone();
        }
        if(Event_N >= 45 && Event_N <=95){
            event_Ok_Alone();
        }
        Result();
        OK_Btn_Sound();
    }
    /// <summary>
    /// Shows the result view, then runs event_Yes_Result, then the OK cue. OK_Btn_Sound has
    /// branches only for reward ids 22–43 and 45–95, so for a paid event this path plays no cue.
    /// </summary>
    public void HP_OK_btn(){
        Result();
        event_Yes_Result();
        OK_Btn_Sound();
    }
    #region 사운드
    /// <summary>
    /// Plays the good or bad cue for a paid event's Yes outcome. It is good for 0–3, 14 and 20, and
    /// bad for 4–13, 16–19, 21 and 44. Event 15 and every reward id have no branch, so they play
    /// nothing.
    /// </summary>
    public void Yes_Btn_Sound(){
        if(Event_N == 0){
            BGM_Good();
        }
        if(Event_N == 1){
            BGM_Good();
        }     
        if(Event_N == 2){
            BGM_Good();
        }  
        if(Event_N == 3){
            BGM_Good();
        } 
        if(Event_N == 4){
            BGM_Bad();
        }                     
        if(Event_N == 5){
            BGM_Bad();
        }         
        if(Event_N == 6){
            BGM_Bad();
        }   
        if(Event_N == 7){
            BGM_Bad();
        }           
        if(Event_N == 8){
            BGM_Bad();
        }  
        if(Event_N == 9){
            BGM_Bad();
        }         
        if(Event_N == 10){
            BGM_Bad();
        }   
        if(Event_N == 11){
            BGM_Bad();
        }           
        if(Event_N == 12){
            BGM_Bad();
        }   
        if(Event_N == 13){
            BGM_Bad();
        }      
        if(Event_N == 14){
            BGM_Good();
        } 
        if(Event_N == 16){
            BGM_Bad();
        } 
        if(Event_N == 17){
            BGM_Bad();
        }
        if(Event_N == 18){
            BGM_Bad();
        }
        if(Event_N == 19){
            BGM_Bad();
        }
        if(Event_N == 20){
            BGM_Good();
        }
        if(Event_N == 21){
            BGM_Bad();
        }
        if(Event_N == 44){
            BGM_Bad();
        }
    }
    /// <summary>
    /// Picks the cue for a reward event from a fixed per-id table. It is bad for 29–30, 40–42,
    /// 45–50, 52–57, 83–86, 90 and 95, and good for the rest of 22–43 and 45–95. Ids outside those
    /// ranges, paid events included, play nothing.
    /// </summary>
    public void OK_Btn_Sound(){
        if(Event_N == 22){
            BGM_Good();
        }
        if(Event_N == 23){
            BGM_Good();
        }     
        if(Event_N == 24){
            BGM_Good();
        }  
        if(Event_N == 25){
            BGM_Good();
        } 
        if(Event_N == 26){
            BGM_Good();
        }                     
        if(Event_N == 27){
            BGM_Good();
        }         
        if(Event_N == 28){
            BGM_Good();
        }   
        if(Event_N == 29){
            BGM_Bad();
        }           
        if(Event_N == 30){
            BGM_Bad();
        }  
        if(Event_N == 31){
            BGM_Good();
        }         
        if(Event_N == 32){
            BGM_Good();
        }   
        if(Event_N == 33){
            BGM_Good();
        }           
        if(Event_N == 34){
            BGM_Good();
        }   
        if(Event_N == 35){
            BGM_Good();
        }   
        if(Event_N == 36){
            BGM_Good();
        }      
        if(Event_N == 37){
            BGM_Good();
        } 
        if(Event_N == 38){
            BGM_Good();
        } 
        if(Event_N == 39){
            BGM_Good();
        }
        if(Event_N == 40){
            BGM_Bad();
        }
        if(Event_N == 41){
            BGM_Bad();
        }
        if(Event_N == 42){
            BGM_Bad();
        }
        if(Event_N == 43){
            BGM_Good();
        }
        if(Event_N == 45){
            BGM_Bad();
        }
        if(Event_N == 46){
            BGM_Bad();
        }
        if(Event_N == 47){
            BGM_Bad();
        }
        if(Event_N == 48){
            BGM_Bad();
        }
        if(Event_N == 49){
            BGM_Bad();
        }
        if(Event_N == 50){
            BGM_Bad();
        }
        if(Event_N == 51){
            BGM_Good();
        }
        if(Event_N == 52){
            BGM_Bad();
        }
        if(Event_N == 53){
            BGM_Bad();
        }
        if(Event_N == 54){
            BGM_Bad();
        }
        if(Event_N == 55){
            BGM_Bad();
        }
        if(Event_N == 56){
            BGM_Bad();
        }
        if(Event_N == 57){
            BGM_Bad();
        }
        if(Event_N == 58){
            BGM_Good();
        }
        if(Event_N == 59){
            BGM_Good();
        }
        if(Event_N == 60){
            BGM_Good();
        }
        if(Event_N == 61){
            BGM_Good();
        }
        if(Event_N == 62){
            BGM_Good();
        }
        if(Event_N == 63){
            BGM_Good();
        }
        if(Event_N == 64){
            BGM_Good();
        }
        if(Event_N == 65){
            BGM_Good();
        }
        if(Event_N == 66){
            BGM_Good();
        }
        if(Event_N == 67){
            BGM_Good();
        }
        if(Event_N == 68){
            BGM_Good();
        }
        if(Event_N == 69){
            BGM_Good();
        }
        if(Event_N == 70){
            BGM_Good();
        }
        if(Event_N == 71){
            BGM_Good();
        }
        if(Event_N == 72){
            BGM_Good();
        }
        if(Event_N == 73){
            BGM_Good();
        }
        if(Event_N == 74){
            BGM_Good();
        }
        if(Event_N == 75){
            BGM_Good();
        }
        if(Event_N == 76){
            BGM_Good();
        }
        if(Event_N == 77){
            BGM_Good();
        }
        if(Event_N == 78){
            BGM_Good();
        }
        if(Event_N == 79){
            BGM_Good();
        }
        if(Event_N == 80){
            BGM_Good();
        }
        if(Event_N == 81){
            BGM_Good();
        }
        if(Event_N == 82){
            BGM_Good();
        }
        if(Event_N == 83){
            BGM_Bad();
        }
        if(Event_N == 84){
            BGM_Bad();
        }
        if(Event_N == 85){
            BGM_Bad();
        }
        if(Event_N == 86){
            BGM_Bad();
        }
        if(Event_N == 87){
            BGM_Good();
        }
        if(Event_N == 88){
            BGM_Good();
        }
        if(Event_N == 89){
            BGM_Good();
        }
        if(Event_N == 90){
            BGM_Bad();
        }
        if(Event_N == 91){
            BGM_Good();
        }
        if(Event_N == 92){
            BGM_Good();
        }
        if(Event_N == 93){
            BGM_Good();
        }
        if(Event_N == 94){
            BGM_Good();
        }
        if(Event_N == 95){
            BGM_Bad();
        }
    }
    /// <summary>
    /// Looks up the BGM_cont object by name on every call. GameObject.Find returns only active
    /// objects, and if none is found, GetComponent is called on null and throws.
    /// </summary>
    public void BGM_Good(){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
    }
   /// <summary>
   /// Uses the same lookup as BGM_Good but plays the fail cue.
   /// </summary>
   public void BGM_Bad(){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
    }
    #endregion

    /// <summary>
    /// Switches the popup to its result state: EventResult on and the three buttons in
    /// Btn_obj[0..2] off, so Btn_obj needs at least three entries. NO_Btn, Ok_Btn and HP_OK_btn all
    /// end in this call, and with the buttons hidden, the same event cannot take a second choice.
    /// </summary>
    public void Result(){
        EventResult.SetActive(true);
        Btn_obj[0].SetActive(false);
        Btn_obj[1].SetActive(false);
        Btn_obj[2].SetActive(false);
    }
    /// <summary>
    /// Tears down the popup and hands control back to Event_controller, using its static
    /// NoEventFalse and NowEvent members and its instance on Main_panel.
    /// </summary>
    public void ExitBtn(){
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Event_controller.NoEventFalse();
        Main_controll.GameOBJ_name = string.Empty;
        SetTopic();
        // Unity defers Destroy to the end of the frame, so the resets and the controller call
        // below still run on this component.
        Destroy(this.gameObject);
        EventIdol_Number = 0;
        Calculate_AD = false;

        // NowEvent is already false by the time InvokeRandomTimeEvent runs.
        Event_controller.NowEvent = false;
        // The timer call needs the Event_controller instance on Main_panel, found by name. That
        // object must exist and be active, or GetComponent is called on null.
        Event_controller EC = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        EC.InvokeRandomTimeEvent();
    }
}
