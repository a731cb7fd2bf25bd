/*
 * Unlocks dialogue topics at the end of an event and shows an ad notification under the money
 * panel. SetTopic maps the current Event_N, and for some events the SayNo answer, to a topic
 * number. It acts only while the PlayerPrefs key "Topic_<n>" is still 0 or absent. It then writes
 * that number into NewTopic.NewTopic_N before calling an instant-topic method, which it must do
 * first. Notification_ad is separate and shares no state with SetTopic.
 */
using UnityEngine;

public partial class Event : MonoBehaviour
{
    /// <summary>
    /// The blocks are independent ifs, but every Event_N value they test is distinct, so one call
    /// starts at most one topic. For example, Event_N 8 leads only to topic 8, and Event_N 5
    /// matches nothing.
    /// </summary>
    public void SetTopic()
    {
        // A missing key reads as 0 through the default argument, so a topic never saved counts as
        // not yet unlocked.
        if (Event_N == 0)
        {
            int int1 = PlayerPrefs.GetInt("Topic_1", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 1;
                // Events 0 and 15 call InstantNewTopic on date_controll, while every other block
                // calls this object's own InstantNewTopic.
                date_controll.InstantNewTopic();
            }
        }

        // Events 2, 3, 4 and 15 need SayNo true, and events 6 and 20 need it false. So Event_N 2
        // with SayNo false does nothing, while the remaining events ignore SayNo.
        if (Event_N == 2 && SayNo == true)
        {
            int int1 = PlayerPrefs.GetInt("Topic_38", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 38;
                InstantNewTopic();
            }
        }

        if (Event_N == 3 && SayNo == true)
        {
            int int1 = PlayerPrefs.GetInt("Topic_23", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 23;
                InstantNewTopic();
            }
        }

        if (Event_N == 4 && SayNo == true)
        {
            int int1 = PlayerPrefs.GetInt("Topic_32", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 32;
                InstantNewTopic();
            }
        }

        if (Event_N == 6 && SayNo == false)
        {
            int int1 = PlayerPrefs.GetInt("Topic_16", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 16;
                InstantNewTopic();
            }
        }

        if (Event_N == 8)
        {
            int int1 = PlayerPrefs.GetInt("Topic_8", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 8;
                InstantNewTopic();
            }
        }

        if (Event_N == 10)
        {
            int int1 = PlayerPrefs.GetInt("Topic_21", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 21;
                InstantNewTopic();
            }
        }

        if (Event_N == 11)
        {
            int int1 = PlayerPrefs.GetInt("Topic_33", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 33;
                InstantNewTopic();
            }
        }

        if (Event_N == 15 && SayNo == true)
        {
            int int1 = PlayerPrefs.GetInt("Topic_3", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 3;
                date_controll.InstantNewTopic();
            }
        }

        if (Event_N == 18)
        {
            int int1 = PlayerPrefs.GetInt("Topic_19", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 19;
                InstantNewTopic();
            }
        }

        if (Event_N == 20 && SayNo == false)
        {
            int int1 = PlayerPrefs.GetInt("Topic_12", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 12;
                InstantNewTopic();
            }
        }

        if (Event_N == 30)
        {
            int int1 = PlayerPrefs.GetInt("Topic_37", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 37;
                InstantNewTopic();
            }
        }

        if (Event_N == 39)
        {
            int int1 = PlayerPrefs.GetInt("Topic_39", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 39;
                InstantNewTopic();
            }
        }

        if (Event_N == 42)
        {
            int int1 = PlayerPrefs.GetInt("Topic_31", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 31;
                InstantNewTopic();
            }
        }

        if (Event_N == 51)
        {
            int int1 = PlayerPrefs.GetInt("Topic_15", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 15;
                InstantNewTopic();
            }
        }


        // Any event from 61 to 66 leads to the same topic 13. Once that key is nonzero, later
        // events in the range add nothing.
        if (Event_N == 61 || Event_N == 62 || Event_N == 63 || Event_N == 64 || Event_N == 65 || Event_N == 66)
        {
            int int1 = PlayerPrefs.GetInt("Topic_13", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 13;
                InstantNewTopic();
            }
        }


        // Likewise, events 67 to 72 all share topic 4.
        if (Event_N == 67 || Event_N == 68 || Event_N == 69 ||
            Event_N == 70 || Event_N == 71 || Event_N == 72)
        {
            int int1 = PlayerPrefs.GetInt("Topic_4", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 4;
                InstantNewTopic();
            }
        }

        if (Event_N == 90)
        {
            int int1 = PlayerPrefs.GetInt("Topic_6", 0);
            if (int1 == 0)
            {
                NewTopic.NewTopic_N = 6;
                InstantNewTopic();
            }
        }
    }

    /// <summary>
    /// Creates the ad notification from the NOTIFICATION_AD prefab in Resources and places it under
    /// the object named Money_panel.
    /// </summary>
    public void Notification_ad()
    {
        GameObject original =
            Resources.Load("Prefab/NOTIFICATION_AD") as GameObject;
        GameObject gameObject;
        gameObject =
            Instantiate(Resources.Load("Prefab/NOTIFICATION_AD")) as GameObject;
        // GameObject.Find returns null when no active object has this name, and reading transform
        // would then throw. Money_panel must therefore be active when this runs.
        gameObject.transform.SetParent(GameObject.Find("Money_panel").transform);
        // SetParent keeps the world transform by default, so the prefab's own local position and
        // scale are copied afterwards to set the layout relative to the panel.
        gameObject.transform.localPosition = original.transform.localPosition;
        gameObject.transform.localScale = original.transform.localScale;
    }
}
