/*
 * Rolls and raises in-game event popups. Each trigger method first checks the shared static
 * NowEvent flag. If its chance roll and any saved-stat conditions pass, it writes the event
 * number, type, answer mode and often a member number into static fields on Event, sets NowEvent
 * to true, and calls InstantEvent to spawn a single EVENT prefab under Money_panel. Two Unity
 * invoke loops run RandomTimeEvent and EventFromIdol once a minute during tutorial stage 1, and
 * NoEventTrue and NoEventFalse stop and restart the random-time loop. Schedule-driven events take
 * two steps: InvokeRandomTimeFromSche reserves one by setting NowEvent and Event_N, and
 * RandomTimeFromSche shows it three seconds later.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Event_controller : MonoBehaviour
{
    /// <summary>
    /// Starts both one-minute loops only when Tutorial_controll.Tutorial_N is 1; at any other value
    /// neither RandomTimeEvent nor EventFromIdol is scheduled here. InvokeRepeating with 60 and 60
    /// waits 60 seconds before the first call and then repeats every 60 seconds.
    /// </summary>
    void Start()
    {
        if(Tutorial_controll.Tutorial_N == 1)
        {
           // Both helpers check NowEvent, so if it is already true at startup neither loop is
           // scheduled.
           InvokeRandomTimeEvent();
           InvokeEventFromIdol();
        }
    }

    /// <summary>
    /// Static entry point that marks an event as active and stops the random-time loop and any
    /// pending schedule delivery on the Event_controller of the Main_panel object. The
    /// EventFromIdol loop keeps running, but its body checks NowEvent, so it does nothing while the
    /// flag is true. GameObject.Find returns null when no active object has that name, so
    /// Main_panel must be active or GetComponent fails.
    /// </summary>
    public static void NoEventTrue()
    {
        // Setting the flag also blocks every trigger in this class that is called directly rather
        // than by invoke, since each one tests NowEvent first.
        NowEvent = true;
        Event_controller event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
        event_controller.CacleInvokeRandomTimeEvent();
        // Cancelling a pending RandomTimeFromSche drops a reserved schedule event before its popup
        // appears; NowEvent stays true from the line above.
        event_controller.CacleInvokeRandomTimeFromSche();
    }

    /// <summary>
    /// Clears the active-event flag and, in tutorial stage 1, restarts the one-minute random-time
    /// loop that NoEventTrue cancelled; the first new call comes a full 60 seconds later.
    /// </summary>
    public static void NoEventFalse()
    {
        NowEvent = false;
        if(Tutorial_controll.Tutorial_N == 1)
        {
            Event_controller event_controller = GameObject.Find("Main_panel").GetComponent<Event_controller>();
            // Unity keeps each InvokeRepeating it is given, so this restart relies on NoEventTrue
            // having cancelled the earlier loop; otherwise two loops would call RandomTimeEvent.
            event_controller.InvokeRandomTimeEvent();
        }
    } 

    /// <summary>
    /// CancelInvoke with a method name stops every pending and repeating invoke of that name on
    /// this component, including the loop started by InvokeRandomTimeEvent.
    /// </summary>
    public void CacleInvokeRandomTimeEvent()
    {
        CancelInvoke("RandomTimeEvent");
    }

    public void InvokeRandomTimeEvent()
    {

        // Skipped while an event is active, so the loop is not restarted while a popup is pending;
        // a caller must try again after NowEvent is cleared, as NoEventFalse does.
        if (NowEvent == false)
        {
            InvokeRepeating("RandomTimeEvent", 60, 60);
        }
    }

    public void CacleInvokeEventFromIdol()
    {
        // Stops the one-minute EventFromIdol loop by name, the counterpart of InvokeEventFromIdol.
        CancelInvoke("EventFromIdol");
    }

    public void InvokeEventFromIdol()
    {
        // Same NowEvent gate as InvokeRandomTimeEvent, with a 60-second delay and a 60-second
        // period.
        if (NowEvent == false)
        {
            InvokeRepeating("EventFromIdol", 60, 60);
        }
    }

    /// <summary>
    /// Rebuilds two candidate lists of member number strings for the current group from saved
    /// passion values. Numberlist_20 gets members under 20 and Numberlist_0 those under 1, so every
    /// entry of Numberlist_0 is also in Numberlist_20. Both lists are cleared first, so each call
    /// reflects only the present group. Example: passions 0.5, 15 and 30 put the first two members
    /// in Numberlist_20 and only the first in Numberlist_0.
    /// </summary>
    public static void SetNumber()
    {
        Numberlist_20.Clear();
        Numberlist_0.Clear();

        float idol_Me;
        string Idol_Num;

        // The member count is read with the PlayerPrefs default of 0, so a group with no saved
        // count leaves both lists empty.
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        for (int j = 0; j < NumofIdols; j++)
        {
            // Members are stored by slot under Idol_Member_Numbers_<group>_<slot>; the value is
            // the member's number string, which forms the passion key below and is later parsed
            // into EventIdol_Number by the callers.
            Idol_Num = PlayerPrefs.GetString("Idol_Member_Numbers_" + IdolGroup.NowGroup_N + "_" + j);
            // A member with no saved passion key reads the PlayerPrefs default of 0 and so lands
            // in both lists.
            idol_Me = PlayerPrefs.GetFloat("Me_Idol_Passion_" + Idol_Num);

            if (idol_Me < 20)
            {
                Numberlist_20.Add(Idol_Num);
            }

            // A separate if, not else-if: a value below 1 has also passed the first test, which is
            // what makes Numberlist_0 a subset of Numberlist_20.
            if (idol_Me < 1)
            {
               Numberlist_0.Add(Idol_Num);
            }
        }
    }

    /// <summary>
    /// Static roll for low-passion events, only for groups with more than one member: one 0–99 roll
    /// picks a band, and a member is drawn from Numberlist_0, those with passion under 1. Bands as
    /// written: 0–5 gives event 0 (6 in 100), 6–15 event 1, 16–25 event 2, 26–35 event 3 only for a
    /// member aged 20 or more, and 35–44 event 4; rolls from 45 up do nothing.
    /// </summary>
    public static void PassionZeroEvent()
    {
        int NumberOfIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomNumber = Random.Range(0, 100);
            // A group with zero or one saved member never gets these events, even when that
            // member's passion is zero.
            if (NumberOfIdols > 1)
            {
                if (RandomNumber <= 5)
                {
                    // SetNumber runs inside each band, so the list is rebuilt only when a band is
                    // hit; a missed roll makes no per-member PlayerPrefs reads.
                    SetNumber();
                    // Random.Range with int arguments excludes the upper bound, so the index runs
                    // from 0 to Count-1.
                    int RandomNumber0 = Random.Range(0, Numberlist_0.Count);

                    // The member number string is parsed to int; int.Parse throws FormatException
                    // on a non-numeric string, ending the call before NowEvent is set.
                    Event.EventIdol_Number = int.Parse(Numberlist_0[RandomNumber0]);
                    Debug.Log("IIIIIIII" + Event.EventIdol_Number);

                    // NowEvent and Event_N are written before InstantEvent, so they stay set even
                    // when a popup already exists and InstantEvent spawns nothing.
                    NowEvent = true;
                    Event.Event_N = 0; //열정 0
                    InstantEvent();
                }
                if (RandomNumber > 5 && RandomNumber <= 15)
                {
                    SetNumber();
                    int RandomNumber1 = Random.Range(0, Numberlist_0.Count);

                    Event.EventIdol_Number = int.Parse(Numberlist_0[RandomNumber1]);
                    Debug.Log("aaaaaaa" + Event.EventIdol_Number);

                    NowEvent = true;
                    Event.Event_N = 1; //명랑&순수
                    InstantEvent();
                }
                if (RandomNumber > 15 && RandomNumber <= 25)
                {
                    SetNumber();
                    int RandomNumber2 = Random.Range(0, Numberlist_0.Count);

                    Event.EventIdol_Number = int.Parse(Numberlist_0[RandomNumber2]);
                    Debug.Log("dddddddddd" + Event.EventIdol_Number);

                    NowEvent = true;
                    Event.Event_N = 2; //싸가지
                    InstantEvent();
                }
                if (RandomNumber > 25 && RandomNumber <= 35)
                {
                    SetNumber();
                    int RandomNumber3 = Random.Range(0, Numberlist_0.Count);

                    Event.EventIdol_Number = int.Parse(Numberlist_0[RandomNumber3]);
                    Debug.Log("ccccccccc" + Event.EventIdol_Number);
             
                    // The age check comes after the member has been written to EventIdol_Number;
                    // for a member under 20 that field stays changed, but no event is raised and
                    // NowEvent stays false.
                    int Ageofidol = PlayerPrefs.GetInt("Me_Idol_age_" + Event.EventIdol_Number);
                    if (Ageofidol >= 20)
                    {
                        NowEvent = true;
                        Event.Event_N = 3; // 세계여행
                        InstantEvent();
                    }
                }
                // Rolls 35 through 44, ten values in 100, raise event 4 after a fresh SetNumber
                // and member draw.
                if (RandomNumber >= 35 && RandomNumber < 45)
                {
                    SetNumber();
                    int RandomNumber4 = Random.Range(0, Numberlist_0.Count);

                    Event.EventIdol_Number = int.Parse(Numberlist_0[RandomNumber4]);
                    Debug.Log("hhhhhhh" + Event.EventIdol_Number);

                    NowEvent = true;
                    Event.Event_N = 4; // 성과부진
                    InstantEvent();
                }
            }
        }
    }

    /// <summary>
    /// Static 30 in 100 chance, for groups with more than one member, to raise event 5 for a random
    /// member whose passion is under 20. Here NowEvent is set before the list is built, so it is
    /// already true if the member parse below throws.
    /// </summary>
    public static void Passion20Event()
    {
        int NumberOfIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomNumber = Random.Range(0, 100);
            if (NumberOfIdols > 1)
            {
                // Rolls 0–29 pass, 30 of the 100 values from Random.Range(0, 100).
                if (RandomNumber < 30)
                {
                    NowEvent = true;
                    SetNumber();
                    int RandomNumber20 = Random.Range(0, Numberlist_20.Count);
                    Event.EventIdol_Number = int.Parse(Numberlist_20[RandomNumber20]);
                    Debug.Log("eeeeeee" + Event.EventIdol_Number);

                    Event.Event_N = 5; //숙취
                    InstantEvent();
                }
            }
        }
    }

    /// <summary>
    /// Gives a 1 in 300 chance per call, when no event is active, of event 44 for a random member
    /// of the office list, with type 1 and YesOrNot 0.
    /// </summary>
    public void EventFromAlbum()
    { 
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300); //0.333333 number;

           
            if (RandomPersentage == 0)
            {
                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                // The index is drawn from the saved group count but used on
                // setIdolsinOffice.Idol_Numbers, so that array must hold at least NumofIdols
                // entries or the lookup throws IndexOutOfRangeException.
                int random_idolnumber_1 = Random.Range(0, NumofIdols);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber_1]));
                Event.Event_N = 44; //식당
                InstantEvent();
      
            }
        }
    }

    /// <summary>
    /// Body of the one-minute loop started by Start and InvokeRandomTimeEvent. A 0–99 roll under 30
    /// opens a second 0–299 roll, and that value picks one of the random-time events; values 24 and
    /// above pick nothing. Example: event 8 covers second-roll values 0–4, so its chance per call
    /// is 0.30 × 5/300 = 0.5 percent, while each single-value event has 0.30 × 1/300 = 0.1 percent.
    /// </summary>
    public void RandomTimeEvent()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        int RandomEvent = Random.Range(0, 100);

        if (RandomEvent < 30 && NowEvent == false)
        {
            int RandomPersentage = Random.Range(0, 300);
            // The member is drawn and written to Event.EventIdol_Number before any event is
            // chosen, so every pass through the 30 percent gate overwrites that field, even when
            // the second roll matches nothing.
            int random_idolnumber_1_ = Random.Range(0, NumofIdols);
            Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber_1_]));

         
            // Values 0–4 give event 8 with no further condition; this is the only band in this
            // method that covers more than one value.
            if (RandomPersentage < 5)
            {
                Event.EventType = 0;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 8; //해외출장
                InstantEvent();
                
            }



            if (RandomPersentage == 5)
            {
                // Age is read for the drawn member; a missing key reads 0, which fails the
                // 20-or-over test, so value 5 then does nothing.
                int Ageofidol_random = PlayerPrefs.GetInt("Me_Idol_age_" + Event.EventIdol_Number);
                if(Ageofidol_random >= 20)
                {
                    Event.EventType = 1;
                    Event.YesOrNot = 0;

                    NowEvent = true;
                    Event.Event_N = 9; //체이서 꿈을 꾸고있어요
                    InstantEvent();
                }
            }



            {
                // This bare block only scopes the check for value 6; it runs on every pass like
                // the checks around it.
                if (RandomPersentage == 6)
                {

                    Event.EventType = 1;
                    Event.YesOrNot = 0;

                    NowEvent = true;
                    Event.Event_N = 10; //물건 훔침
                    InstantEvent();
                }
            }

            if (RandomPersentage == 7)
            {

                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 11; //건강관리 소홀히
                InstantEvent();

            }

            if (RandomPersentage == 8)
            {

                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 12; //엉덩이 멍
                InstantEvent();

            }
           
            if (RandomPersentage == 9)
            {

                Event.EventType = 0;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 13; // 스튜디오 정리
                InstantEvent();

            }
         

            //팬수확인
            if (RandomPersentage == 10)
            {
                // Fan counts are kept as strings and parsed as float; a missing or non-numeric
                // value makes float.Parse throw and ends this call. Event 14 needs at least 30,000
                // fans.
                string fan3 = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_fan");
                if (float.Parse(fan3) >= 30000)
                {
   
                    Event.EventType = 2;
                    Event.YesOrNot = 0;

                    NowEvent = true;
                    Event.Event_N = 14; // 편의점
                    InstantEvent();
                }
            }

            // Event 15 also needs date_controll.year to be at least 1, so it cannot happen in year
            // 0.
            if (RandomPersentage == 11 && date_controll.year >= 1)
            {
                Event.EventType = 0;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 15; // 멤버 다같이
                InstantEvent();

            }
            // From value 12 on, every event here sets YesOrNot to 1, while the events for values 0
            // to 11 set it to 0.
            if (RandomPersentage == 12)
            {
   
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 35; //광고
                InstantEvent();

            }
            if (RandomPersentage == 13)
            {
            
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 36; //카페
                InstantEvent();

            }
            if (RandomPersentage == 14)
            {
              
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 37; //피부
                InstantEvent();
            }

            if (RandomPersentage == 15)
            {

                // Type 3 here and at value 19, while the neighbouring values use type 0.
                Event.EventType = 3;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 38; //피부
                InstantEvent();
            }

            if (RandomPersentage == 16)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 39; //잠옷
                InstantEvent();
            }


            if (RandomPersentage == 17)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 40; 
                InstantEvent();
            }

            if (RandomPersentage == 18)
            {
               
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 41;
                InstantEvent(); 
            }

            if (RandomPersentage == 19)
            {

                Event.EventType = 3;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 42;
                InstantEvent();
            }

            if (RandomPersentage == 20)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 43;
                InstantEvent();
            }


            //팬수 확인
            if (RandomPersentage == 21)
            {
                // Values 21, 22 and 23 share the same fan test, 3,000,000 or more, and raise
                // events 58, 59 and 60; below that count the value does nothing and NowEvent stays
                // false.
                string fan1 = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_fan");
                if (float.Parse(fan1) >= 3000000)
                {

                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 58;
                    InstantEvent();
                }
            }

            //팬수 확인
            if (RandomPersentage == 22)
            {
                string fan2 = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_fan");
                if (float.Parse(fan2) >= 3000000)
                {
     
                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 59;
                    InstantEvent();
                }
            }

            // 팬수 확인
            if (RandomPersentage == 23)
            {
                string fan3 = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_fan");

                if (float.Parse(fan3) >= 3000000)
                {

                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 60;
                    InstantEvent();
                }
            }
        }
    }

    /// <summary>
    /// Drops a delivery scheduled by InvokeRandomTimeFromSche; NowEvent is not changed here, so a
    /// flag set during selection stays true.
    /// </summary>
    public void CacleInvokeRandomTimeFromSche()
    {
        CancelInvoke("RandomTimeFromSche");
    }

    /// <summary>
    /// First step of schedule-driven events: when no event is active, one 0–299 roll picks an
    /// event. If its conditions pass, the method sets NowEvent, Event_N and usually the member
    /// number at once, then invokes RandomTimeFromSche after 3 seconds to raise the popup. Setting
    /// NowEvent at selection time keeps every other trigger out during the delay. Values above 20
    /// pick nothing.
    /// </summary>
    public void InvokeRandomTimeFromSche()
    {

        int NumofIdols_random_from = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        if (NowEvent == false)
        {


            // Each single value has a 1 in 300 chance per call; the room-state band 1–5 has 5 in
            // 300 before its own stat test.
            int ScheduleRandom = Random.Range(0, 300);
            // Delay in seconds for Invoke; NoEventTrue can cancel the delivery within this window.
            float times_ = 3f;
            if (ScheduleRandom == 0)  //인터넷뉴스 1/300
            {
                int random_from_person = Random.Range(0, NumofIdols_random_from);
                // The chosen index is also kept in the random_6 field.
                random_6 = random_from_person;
                NowEvent = true;

                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_6]));
                Event.EventType = 1;
                Event.YesOrNot = 0;
                Event.Event_N = 6; //인터넷뉴스
                Invoke("RandomTimeFromSche", times_);
            }

            // Event 7 needs every member to have cool, cute, pretty and sexy all at 10 or less;
            // conceptcheck counts such members and must reach the group count. Example: with three
            // members, one of them with cute at 11, conceptcheck ends at 2 and nothing fires.
            if (ScheduleRandom >= 1 && ScheduleRandom <= 5) //날정리  5/300
            {
                conceptcheck = 0;
                for (int i = 0; i < NumofIdols_random_from; i++)
                {
                    string Number_random_from_person = setIdolsinOffice.Idol_Numbers[i];
                    string idol_cool = PlayerPrefs.GetString("Char_N_" + Number_random_from_person + "_cool");
                    string idol_cute = PlayerPrefs.GetString("Char_N_" + Number_random_from_person + "_cute");
                    string idol_pretty = PlayerPrefs.GetString("Char_N_" + Number_random_from_person + "_pretty");
                    string idol_sexy = PlayerPrefs.GetString("Char_N_" + Number_random_from_person + "_sexy");

                    // All four stats go through int.Parse, so a member without saved stats makes
                    // it throw; NowEvent is set only later, so the flag is left false.
                    if (int.Parse(idol_cool) <= 10 && int.Parse(idol_cute) <= 10 && int.Parse(idol_pretty) <= 10 && int.Parse(idol_sexy) <= 10)
                    {
                        // conceptcheck is a field that is reset before this loop, so only this
                        // call's members are counted.
                        conceptcheck++;
                    }
                }

                if (conceptcheck >= NumofIdols_random_from)
                {
                    Event.EventType = 3;
                    Event.YesOrNot = 0;

                    NowEvent = true;
                    // Events 7 and 20 always use the first entry of the office list rather than a
                    // random member.
                    Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[0]));
                    Event.Event_N = 7; //방이 지저분
                    Invoke("RandomTimeFromSche", times_);
                }
            }

            if (ScheduleRandom == 6) //광고 촬영 1/300
            {
                NowEvent = true;

                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[0]));
                Event.EventType = 3;
                Event.YesOrNot = 0;
                Event.Event_N = 20; //광고 촬영
                Invoke("RandomTimeFromSche", times_);
            }
            if (ScheduleRandom == 7) //인터넷 방송 1/300
            {
                NowEvent = true;
                int random_idolnumber_ = Random.Range(0, NumofIdols_random_from);

                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber_]));
                Event.EventType = 1;
                Event.YesOrNot = 0;
                Event.Event_N = 21; //인터넷 방송
                Invoke("RandomTimeFromSche", times_);
            }
            // Events 22, 26, 27, 29 and 30 leave Event.EventIdol_Number at whatever value it
            // already held.
            if (ScheduleRandom == 8) //스캔들 유출  1/300
            {
                NowEvent = true;
                Event.EventType = 2;
                Event.YesOrNot = 1;
                Event.Event_N = 22; //스캔들 유출
                Invoke("RandomTimeFromSche", times_);
            }
            if (ScheduleRandom == 9) //커뮤니티
            {
                NowEvent = true;
                int random_idolnumber9 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber9]));
                Event.EventType = 0;
                Event.YesOrNot = 1;
                Event.Event_N = 23; 
                Invoke("RandomTimeFromSche", times_);
            }
            if (ScheduleRandom == 10) //커뮤니티2
            {
                NowEvent = true;
                int random_idolnumber10 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber10]));
                Event.EventType = 0;
                Event.YesOrNot = 1;
                Event.Event_N = 24;
                Invoke("RandomTimeFromSche", times_);
            }
            if (ScheduleRandom == 11) //커뮤니티3
            {
                NowEvent = true;
                int random_idolnumber11 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber11]));
                Event.EventType = 0;
                Event.YesOrNot = 1;
                Event.Event_N = 25;
                Invoke("RandomTimeFromSche", times_);
            }
            // Event 26 is allowed only while the saved event_26 flag is 0, which is also its value
            // when it was never saved; this method only reads the flag.
            int event_26 = PlayerPrefs.GetInt("event_26", 0);
            if (ScheduleRandom == 12 && event_26 == 0) //스캔들 1/300
            {
                NowEvent = true;
                Event.EventType = 2;
                Event.YesOrNot = 1;
                Event.Event_N = 26; 
                Invoke("RandomTimeFromSche", times_);
            }

            if (ScheduleRandom == 13) //커뮤니티5
            {
                NowEvent = true;
                Event.EventType = 3;
                Event.YesOrNot = 1;
                Event.Event_N = 27; 
                Invoke("RandomTimeFromSche", times_);
            }

            if (ScheduleRandom == 14) //앨범 녹음
            {
                NowEvent = true;
                int random_idolnumber14 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber14]));
                Event.EventType = 0;
                Event.YesOrNot = 1;
                Event.Event_N = 28; 
                Invoke("RandomTimeFromSche", times_);
            }

            if (ScheduleRandom == 15) //앨범 녹음2
            {
                NowEvent = true;
                Event.EventType = 2;
                Event.YesOrNot = 1;
                Event.Event_N = 29;
                Invoke("RandomTimeFromSche", times_);
            }

            if (ScheduleRandom == 16) //앨범 녹음3
            {
                NowEvent = true;
                Event.EventType = 3;
                Event.YesOrNot = 1;
                Event.Event_N = 30;
                Invoke("RandomTimeFromSche", times_);
            }

            if (ScheduleRandom == 17) //최대치
            {
                // For values 17 to 20 the member is written to EventIdol_Number before the stat
                // test, so a failed test still changes that field while NowEvent stays false.
                int random_idolnumber17 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber17]));
                string check_17_idol_cool = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_cool");
                string check_17_idol_cute = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_cute");
                string check_17_idol_pretty = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_pretty");
                string check_17_idol_sexy = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_sexy");

                // Any one of the four stats at 20 or more is enough for event 31, unlike event 7,
                // which needs all four low for every member.
                if (int.Parse(check_17_idol_cool) >= 20 || int.Parse(check_17_idol_cute) >= 20 || int.Parse(check_17_idol_pretty) >= 20 || int.Parse(check_17_idol_sexy) >= 20)
                {
                    NowEvent = true;
                    Event.EventType = 0;
                    Event.YesOrNot = 1;
                    Event.Event_N = 31; 
                    Invoke("RandomTimeFromSche", times_);
                }
            }

            if (ScheduleRandom == 18) //청초 상
            {
                int random_idolnumber18 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber18]));
                string check_18_idol_pretty = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_pretty");

                // Event 32 checks only the pretty stat, at 20 or more.
                if (int.Parse(check_18_idol_pretty) >= 20)
                {
                    NowEvent = true;
                    Event.EventType = 0;
                    Event.YesOrNot = 1;
                    Event.Event_N = 32;
                    Invoke("RandomTimeFromSche", times_);
                }
            }

            if (ScheduleRandom == 19) //버라이어티  
            {
                int random_idolnumber19 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber19]));
                // Variety is parsed as long, so values beyond the int range still compare. Event
                // 33 needs 10,000 and event 34, at value 20, needs 50,000. Neither sets EventType
                // or YesOrNot here; RandomTimeFromSche sets both at delivery.
                string check_19_idol = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_variety");
                if (long.Parse(check_19_idol) >= 10000L)
                {
                    NowEvent = true;
                    Event.Event_N = 33;
                    Invoke("RandomTimeFromSche", times_);
                }
            }

            if (ScheduleRandom == 20) //버라이어티  
            {
                int random_idolnumber20 = Random.Range(0, NumofIdols_random_from);
                Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[random_idolnumber20]));
                string check_19_idol = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_variety");
                if (long.Parse(check_19_idol) >= 50000L)
                {
                    NowEvent = true;
                    Event.Event_N = 34;
                    Invoke("RandomTimeFromSche", times_);
                }
            }
        }
    }

    /// <summary>
    /// Second step of schedule-driven events, run by Invoke three seconds after selection. It reads
    /// the current Event_N, sets the final EventType and YesOrNot for it, and spawns the popup.
    /// Values set during selection are replaced here; event 20, for example, is type 3 at selection
    /// but type 2 when shown. Event_N values other than 6, 7 and 20 to 34 raise nothing and leave
    /// NowEvent as it was.
    /// </summary>
    public void RandomTimeFromSche()
    {
        // Event_N is read at delivery rather than passed along, so any code that changes Event_N
        // during the three seconds changes which popup appears.
        if (Event.Event_N == 6)
        {
            Event.EventType = 1;
            Event.YesOrNot = 0;
            InstantEvent(); //인터넷 뉴스
        }

        if (Event.Event_N == 7)
        {
            Event.EventType = 1;
            Event.YesOrNot = 0;
            InstantEvent(); //방이 지저분
        }

        // Event 20 is the only one here with type 2 and YesOrNot 0; events 22 to 34 all get type 2
        // with YesOrNot 1.
        if (Event.Event_N == 20)
        {
            Event.EventType = 2;
            Event.YesOrNot = 0;
            InstantEvent(); //광고 촬영
        }

        if (Event.Event_N == 21)
        {
            Event.EventType = 1;
            Event.YesOrNot = 0;
            InstantEvent(); //인터넷 방송
        }

        if (Event.Event_N == 22)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); //스캔들 유출
        }

        if (Event.Event_N == 23)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 24)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 25)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 26)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 27)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 28)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 29)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 30)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent();  
        }

        if (Event.Event_N == 31)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 32)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent(); 
        }

        if (Event.Event_N == 33)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent();  
        }

        if (Event.Event_N == 34)
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;
            InstantEvent();  
        }

        
    }

    /// <summary>
    /// Body of the one-minute idol loop started in Start. It raises one-time events tied to
    /// particular member numbers: each has a saved flag, a member number and a band of a single
    /// 0–299 roll, and once raised its flag is saved as 1 so it does not fire again. The loop walks
    /// the office member list and returns at the first event raised, so at most one fires per call.
    /// </summary>
    public void EventFromIdol()
    {
        int NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);

        if (NowEvent == false) //이벤트가 없는경우
        {
            // The flags are read once before the loop; a missing key reads 0, meaning the event
            // has not fired yet.
            int eventFromIdol_45 = PlayerPrefs.GetInt("eventFromIdol_45", 0);
            int eventFromIdol_46 = PlayerPrefs.GetInt("eventFromIdol_46", 0);
            int eventFromIdol_47 = PlayerPrefs.GetInt("eventFromIdol_47", 0);
            int eventFromIdol_48 = PlayerPrefs.GetInt("eventFromIdol_48", 0);
            int eventFromIdol_49 = PlayerPrefs.GetInt("eventFromIdol_49", 0);
            int eventFromIdol_50 = PlayerPrefs.GetInt("eventFromIdol_50", 0);
            int eventFromIdol_51 = PlayerPrefs.GetInt("eventFromIdol_51", 0);
            int eventFromIdol_52 = PlayerPrefs.GetInt("eventFromIdol_52", 0);
           

                int resa = 0;
                // One roll is shared across all members; a roll of 14, for example, can only raise
                // event 47, and only if member 5 is in the group and its flag is 0.
                int RandomPersentage = Random.Range(0, 300);
                for (int i = 0; i < NumofIdols; i++)
                {
                    // Each iteration overwrites Event.EventIdol_Number with the current member, so
                    // when nothing fires the field ends as the last member's number.
                    Event.EventIdol_Number = int.Parse((setIdolsinOffice.Idol_Numbers[i]));
                    // Members 0 and 2 both use the 0–9 band; if both are present, the one earlier
                    // in the list wins because of the return.
                    if (Event.EventIdol_Number == 0 && eventFromIdol_45 == 0 && RandomPersentage < 10)
                    {
                        Event.EventType = 0;
                        Event.YesOrNot = 1;

                        NowEvent = true;
                        Event.Event_N = 45;
                        InstantEvent();
                        // Saving 1 here is what makes event 45 one-time; the return then stops the
                        // loop so no later member is checked this call.
                        PlayerPrefs.SetInt("eventFromIdol_45", 1);
                        return;
                    }

                    if (Event.EventIdol_Number == 2 && eventFromIdol_46 == 0 && RandomPersentage < 10)
                    {
                        Event.EventType = 0;
                        Event.YesOrNot = 1;

                        NowEvent = true;
                        Event.Event_N = 46;
                        InstantEvent();
                        PlayerPrefs.SetInt("eventFromIdol_46", 1);
                        return;
                    }


                if (Event.EventIdol_Number == 5 && eventFromIdol_47 == 0 && RandomPersentage >=10 && RandomPersentage < 20)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 47;
                    InstantEvent();
                    PlayerPrefs.SetInt("eventFromIdol_47", 1);
                    return;
                }


                if (Event.EventIdol_Number == 11 && eventFromIdol_48 == 0 && RandomPersentage >= 20 && RandomPersentage < 30)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 48;
                    InstantEvent();
                    PlayerPrefs.SetInt("eventFromIdol_48", 1);
                    return;
                }


                if (Event.EventIdol_Number == 16 && eventFromIdol_49 == 0 && RandomPersentage >= 30 && RandomPersentage < 40)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 49;
                    InstantEvent();
                    PlayerPrefs.SetInt("eventFromIdol_49", 1);
                    return;
                }


                if (Event.EventIdol_Number == 17 && eventFromIdol_50 == 0 && RandomPersentage >= 40 && RandomPersentage < 50)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 50;
                    InstantEvent();
                    PlayerPrefs.SetInt("eventFromIdol_50", 1);
                    return;
                }

                // Event 51 is the only band-checked event in this loop with type 1.
                if (Event.EventIdol_Number == 21 && eventFromIdol_51 == 0  && RandomPersentage >= 50 && RandomPersentage < 60)
                {
                    Event.EventType = 1;
                    Event.YesOrNot = 1;

                    NowEvent = true;
                    Event.Event_N = 51;
                    InstantEvent();
                    PlayerPrefs.SetInt("eventFromIdol_51", 1);
                    return;
                }

                // Event 52 needs both member 15 and member 17 in the group: resa counts them and
                // reaches 2 only once both have been passed. From that iteration on, each
                // iteration makes a fresh 0–99 roll, separate from the 0–299 roll, and fires on a
                // value under 30.
                if (eventFromIdol_52 == 0)
                    {
                        if (Event.EventIdol_Number == 15)
                        {
                            resa++;
                        }

                        // Member 17 also belongs to event 50, whose check runs earlier in the same
                        // iteration.
                        if (Event.EventIdol_Number == 17)
                        {
                            resa++;
                        }

                        if (resa == 2)
                        {
                            int RandomPersentage_idol_from = Random.Range(0, 100);
                            if (RandomPersentage_idol_from < 30)
                            {
                                Event.EventType = 1;
                                Event.YesOrNot = 1;

                                NowEvent = true;
                                Event.Event_N = 52;
                                InstantEvent();
                                PlayerPrefs.SetInt("eventFromIdol_52", 1);
                                return;
                            }
                        }
                    }


            }
        }
    }

    /// <summary>
    /// On each call with no active event, one 0–299 roll selects among four SNS events. Values 0–4
    /// always give event 16; 5 gives 17 and 6–10 give 18 only while Event.SNS_i is 0; 11–15 give 19
    /// only while SNS_i is 2. None of them changes the member number. Example: with SNS_i at 1,
    /// only event 16 can fire, at 5 in 300.
    /// </summary>
    public void EventFromSNS()  //playertime 이벤트
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);

         
            if (RandomPersentage < 5)
            {
                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 16; //SNS 연동
                InstantEvent();
                
            }

            if (RandomPersentage == 5 && Event.SNS_i == 0)
            {
                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 17; //인스 업로드
                InstantEvent();

            }

            if (RandomPersentage >= 6 && RandomPersentage <= 10 && Event.SNS_i == 0)
            {
                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 18; //유튜브 업로드
                InstantEvent();
 
            }

            if (RandomPersentage >= 11 && RandomPersentage <= 15 && Event.SNS_i == 2)
            {
                Event.EventType = 1;
                Event.YesOrNot = 0;

                NowEvent = true;
                Event.Event_N = 19; //트위터 업로드
                InstantEvent();
        
            }
        }
    }

    /// <summary>
    /// Raises health events from the EventHP and EventHPmax fields, all with YesOrNot 2. At EventHP
    /// of 1 or less, a 0–99 roll under 30 gives event 53. If that does not fire and EventHP is at
    /// most half of EventHPmax, a fresh roll gives event 56 on 0–9 and 57 on 10–29. Example:
    /// EventHPmax 100 and EventHP 40 skip the first test, pass 40 &lt;= 50, and give 56 at 10
    /// percent and 57 at 20 percent.
    /// </summary>
    public void EventFromHP() //판매손실액
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            if (EventHP <= 1)
            {
                int RandomvIdol = Random.Range(0, 100);
                if (RandomvIdol < 30)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 2;

                    NowEvent = true;
                    Event.Event_N = 53; //출혈(바로)
                    InstantEvent();
                    // The return keeps the half-HP test from making a second roll after event 53
                    // has fired.
                    return;
                }
            }

            // The limit is computed as a float, so a max of 9 gives 4.5 and an EventHP of 4
            // passes.
            if (EventHP <= (EventHPmax * 0.5f))
            {
                int RandomvIdol_ = Random.Range(0, 100);
                if (RandomvIdol_ < 10)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 2;

                    NowEvent = true;
                    Event.Event_N = 56; //출혈(바로)
                    InstantEvent();
                    return;
                }

                if (RandomvIdol_ >= 10 && RandomvIdol_ < 30)
                {
                    Event.EventType = 0;
                    Event.YesOrNot = 2;

                    NowEvent = true;
                    Event.Event_N = 57; //출혈(다음날)
                    InstantEvent();
                    return;
                }
            }
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call, when no event is active, of event 54; no member is chosen.
    /// </summary>
    public void Event_Prac() //연습생
    {

        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);
            if (RandomPersentage == 0)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 54;
                InstantEvent();
                return;
            }
        }
    }

    /// <summary>
    /// The same 1 in 300 roll as Event_Prac, raising event 55 instead.
    /// </summary>
    public void Event_Reco() //연습생
    {

        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);
            if (RandomPersentage == 0)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 55;
                InstantEvent();
                return;
            }

        }

    }

    /// <summary>
    /// Uses whatever member number Event.EventIdol_Number already holds; this method does not
    /// choose one. The member's fan count sets a tier, and higher tiers get higher odds: 30,000 to
    /// under 200,000 gives event 61 on rolls 0–50 (51 in 100), then 62 at 56, 63 at 61, 64 at 66,
    /// 65 at 71, and event 66 at 76 in 100 for 2,000,000,000 or more. Below 30,000 nothing happens.
    /// </summary>
    public void EventFromBirthday() //생일
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
        // The fan string is parsed again in each comparison, so a missing or non-numeric value
        // throws at the first test.
        string fan_Num = PlayerPrefs.GetString("Char_N_" + Event.EventIdol_Number + "_fan");
        if (float.Parse(fan_Num) >= 30000 && float.Parse(fan_Num) < 200000)
        {
            int RandomPersentage = Random.Range(0, 100);
            // <= 50 includes 50, so 51 of the 100 values pass; each later tier's bound counts the
            // same way.
            if (RandomPersentage <= 50) //30000
            {
                Event.EventType = 1;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 61;
                InstantEvent();
            }
        }
        else if (float.Parse(fan_Num) >= 200000 && float.Parse(fan_Num) < 3000000)
        {
            int RandomPersentage1 = Random.Range(0, 100);
            // Example: 250,000 fans fails the first tier's upper bound, matches this tier, and
            // fires on rolls 0–55.
            if (RandomPersentage1 <= 55) //200000
            {
                Event.EventType = 1;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 62;
                InstantEvent();
            }
        }

        else if (float.Parse(fan_Num) >= 3000000 && float.Parse(fan_Num) < 20000000)
        {
            int RandomPersentage2 = Random.Range(0, 100);
            if (RandomPersentage2 <= 60) //3000000
            {
                Event.EventType = 1;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 63;
                InstantEvent();
            }
        }
        else if (float.Parse(fan_Num) >= 20000000 && float.Parse(fan_Num) < 200000000)
        {
            int RandomPersentage3 = Random.Range(0, 100);
            if (RandomPersentage3 <= 65) //20000000
            {
                Event.EventType = 1;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 64;
                InstantEvent();
            }
        }
        else if (float.Parse(fan_Num) >= 200000000 && float.Parse(fan_Num) < 2000000000)
        {
            int RandomPersentage4 = Random.Range(0, 100);
            if (RandomPersentage4 <= 70) //200000000
            {
                Event.EventType = 1;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 65;
                InstantEvent();
            }
        }
        else if (float.Parse(fan_Num) >= 2000000000) //2000000000
        {
            int RandomPersentage5 = Random.Range(0, 100);
            if (RandomPersentage5 <= 75)
            {
                Event.EventType = 1;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 66;
                InstantEvent();
            }
        }
        }
    }

    /// <summary>
    /// Raises the training event for the current Training_N with no chance roll: values 0 to 5 map
    /// to events 73 to 78, and any other value raises nothing.
    /// </summary>
    public void EventFromTraining_1() //트레이닝
    { 
        if (NowEvent == false) //이벤트가 없는경우
        {

            if (Training_N == 0)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;
                NowEvent = true;
                Event.Event_N = 73;
                InstantEvent();
            }
            if (Training_N == 1)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 74;
                InstantEvent();
            }
            if (Training_N == 2)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 75;
                InstantEvent();
            }
            if (Training_N == 3)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 76;
                InstantEvent();
            }
            if (Training_N == 4)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 77;
                InstantEvent();
            }
            if (Training_N == 5)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 78;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// The same mapping as EventFromTraining_1, also with no roll, but to events 67 to 72 for
    /// Training_N 0 to 5.
    /// </summary>
    public void EventFromTraining_100() //트레이닝
    {
       
        if (NowEvent == false) //이벤트가 없는경우
        {
          

            if (Training_N == 0)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 67;
                InstantEvent();
            }
            if (Training_N == 1)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 68;
                InstantEvent();
            }
            if (Training_N == 2)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 69;
                InstantEvent();
            }
            if (Training_N == 3)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 70;
                InstantEvent();
            }
            if (Training_N == 4)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 71;
                InstantEvent();
            }
            if (Training_N == 5)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 72;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call of event 79, type 2 with YesOrNot 1.
    /// </summary>
    public void EventFromFestival() //음악방송 
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);


            if (RandomPersentage == 0)
            {

                Event.EventType = 2;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 79;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// No chance roll: whenever no event is active, event 80 is raised on every call, so the odds
    /// depend on how often the caller calls it.
    /// </summary>
    public void EventFromVeriaty() //버라이어티 
    {
        if (NowEvent == false) //이벤트가 없는경우
        {

            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 80;
            InstantEvent();
        }
    }

    /// <summary>
    /// Also unconditional apart from NowEvent, raising event 81 with type 0.
    /// </summary>
    public void EventFromVeriaty_s() //버라이어티사베 
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            
            Event.EventType = 0;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 81;
            InstantEvent();
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call of event 82; the methods for events 83 to 86 below use the same
    /// roll.
    /// </summary>
    public void EventFromFirstPitch_s() //첫방
    {

        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);


            if (RandomPersentage == 0)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 82;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call of event 83.
    /// </summary>
    public void EventFromRadio() //라디오
    { 
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);


            if (RandomPersentage == 0)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 83;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call of event 84.
    /// </summary>
    public void EventFromFcountdown() //첫시카운트다운
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);


            if (RandomPersentage == 0)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 84;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call of event 85.
    /// </summary>
    public void EventFromVeraPyojung() //베라표정
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);


            if (RandomPersentage == 0)
            {
                Event.EventType = 0;
                Event.YesOrNot = 1;
                NowEvent = true;
                Event.Event_N = 85;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// A 1 in 300 chance per call of event 86.
    /// </summary>
    public void EventFromShooting() //패션화보
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);


            if (RandomPersentage == 0)
            {

                Event.EventType = 0;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 86;
                InstantEvent();
            }
        }
    }

    /// <summary>
    /// The saved HomeMaster flag is loaded into a field on each call, with a missing key reading 0.
    /// While it is 0, a 0–299 roll under 30, which is 10 percent, raises event 87 and saves the
    /// flag as 1 so the event does not fire again.
    /// </summary>
    public void EventFromHomeMaster() //난 집주인
    {
        HomeMaster = PlayerPrefs.GetInt("HomeMaster", 0);
        if (HomeMaster == 0 && NowEvent == false) //이벤트가 없는경우
        {
            int RandomPersentage = Random.Range(0, 300);
            if (RandomPersentage < 30)
            {
                Event.EventType = 2;
                Event.YesOrNot = 1;

                NowEvent = true;
                Event.Event_N = 87;
                InstantEvent();
                // Saved after InstantEvent, so the flag is stored even when a popup already
                // existed and nothing new was spawned.
                PlayerPrefs.SetInt("HomeMaster", 1);
            }
        }
    }

    /// <summary>
    /// The rank-driven events 88 to 95 have no chance roll; each is raised whenever no event is
    /// active, so the caller decides when the rank condition holds.
    /// </summary>
    public void EventFromAlbum1stRanked() //앨범1위했을때
    {

        if (NowEvent == false) //이벤트가 없는경우
        {

            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 88;
            InstantEvent();
        }
    }

    /// <summary>
    /// Raises event 89 under the same rule as the other rank events.
    /// </summary>
    public void EventFromFirstAlbum1stRanked() //첫 활동이 앨범에 1위일 때 ex)hot12
    {
        if (NowEvent == false) //이벤트가 없는경우
        {

            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 89;
            InstantEvent();

            
        }
    }

    /// <summary>
    /// Raises event 90 under the same rule.
    /// </summary>
    public void EventFromOutAlbumRanked() //앨범 100위
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 90;
            InstantEvent();
        }
    }

    /// <summary>
    /// Raises event 91; the following rank methods raise 92 to 95 the same way.
    /// </summary>
    public void EventFromMSRank100()
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 91;
            InstantEvent();
        }
    }

    public void EventFromMSRank50()
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 92;
            InstantEvent();
        }
    }

    public void EventFromMSRank10()
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 93;
            InstantEvent();
        }
    }

    public void EventFromMSRank3()
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 94;
            InstantEvent();
        }
    }

    public void EventFromMSRankOut()
    {
        if (NowEvent == false) //이벤트가 없는경우
        {
            Event.EventType = 2;
            Event.YesOrNot = 1;

            NowEvent = true;
            Event.Event_N = 95;
            InstantEvent();
        }
    }

    /// <summary>
    /// Spawns at most one event popup: if no active object is named EVENT(Clone), it loads the
    /// EVENT prefab from Resources/Prefab, instantiates it and parents it under Money_panel. Unity
    /// names an instance after its prefab with a (Clone) suffix, which is why the Find check
    /// matches popups made here. When a popup already exists nothing is spawned, although the
    /// caller has already written the Event fields and NowEvent.
    /// </summary>
    public static void InstantEvent()
    {
        if (GameObject.Find("EVENT(Clone)") == null)
        {
            Debug.Log("InstantEvent");
            GameObject instance;
            // The loaded prefab is kept as the source of the local position and scale applied
            // below.
            GameObject instance_0 = Resources.Load("Prefab/" + "EVENT") as GameObject;
            instance = Instantiate(Resources.Load("Prefab/" + "EVENT")) as GameObject;
            // SetParent with one argument keeps the world position, so the next two lines reset
            // the local position and scale to the prefab's own values relative to Money_panel.
            instance.transform.SetParent(GameObject.Find("Money_panel").transform);
            instance.transform.localPosition = instance_0.transform.localPosition;
            instance.transform.localScale = instance_0.transform.localScale;
        }
    }

    /// <summary>
    /// The static constructor creates both lists before the class is first used, so SetNumber can
    /// call Clear on them directly.
    /// </summary>
    static Event_controller()
    {
        Numberlist_20 = new List<string>();
        Numberlist_0 = new List<string>();
    }
}
