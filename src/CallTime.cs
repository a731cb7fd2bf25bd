/*
 * Fetches the current time when the game opens and uses it for daily reset logic. When online,
 * Start first loads an RSS feed into an XmlDocument, ignoring any failure, then queries an NTP
 * server. GetNetworkTime stores the local time in the static fields local and Local_st and calls
 * CompareGameTime. That method compares the calendar day with the last saved time, runs daily
 * resets and attendance when the day changed, and saves the new time. Offline, a notification
 * prefab is shown instead and no comparison runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.UI;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.IO;

public partial class CallTime : MonoBehaviour
{
    public static string TIME_SERVER_URL = "time.google.com";
    public static string FEED_URL = "http://blog.rss.naver.com/welnorel.xml";

    public void Start()
    {
        Main_controll.notice_int = PlayerPrefs.GetInt("notice_int_17", 0);

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            // Notification id 32 is set before the prefab is created, because the prefab reads
            // notifi_N.
            notification_controll.notifi_N = 32;
            Notification();
        }
        else
        {

            try
            {
                // Any exception from the feed download or XML parse is discarded, so the time
                // check still runs.
                SetXmlLoadHtml();
            }
            catch (Exception)
            {
            }
            // The returned value is unused; only the side effects through CompareGameTime matter
            // here.
            GetNetworkTime();
        }


        QUEST.DQ_3_acess_i = PlayerPrefs.GetInt("DQ_3_acess_i", 0);
        // While DQ_3_acess_i is 0, each game start adds one point, capped at the maximum (default
        // 3). Reaching the maximum flags Quest_Dq and refreshes the quest notice.
        if (QUEST.DQ_3_acess_i == 0)
        {
            QUEST.DQ_3_acess_pt = PlayerPrefs.GetFloat("DQ_3_acess_pt", 0);
            QUEST.DQ_3_acess_max = PlayerPrefs.GetFloat("DQ_3_acess_max", 3);

            if (QUEST.DQ_3_acess_pt < QUEST.DQ_3_acess_max)
            {
                QUEST.DQ_3_acess_pt += 1;
                PlayerPrefs.SetFloat("DQ_3_acess_pt", QUEST.DQ_3_acess_pt);
            }

            QUEST.DQ_3_acess_pt = PlayerPrefs.GetFloat("DQ_3_acess_pt", 0);
            QUEST.DQ_3_acess_max = PlayerPrefs.GetFloat("DQ_3_acess_max", 3);

            if (QUEST.DQ_3_acess_pt >= QUEST.DQ_3_acess_max)
            {
                PlayerPrefs.SetInt("Quest_Dq", 1);
                GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
            }

        }
    }
    public void Notification()
    {
        Noti_r = Resources.Load("Prefab/NOTIFICATION") as GameObject;
        Noti = Instantiate(Resources.Load("Prefab/NOTIFICATION")) as GameObject;
        Noti.transform.SetParent(GameObject.Find("Main_panel").transform);
        // The instance copies the prefab's own local position and scale, because parenting would
        // otherwise keep world values.
        Noti.transform.localPosition = Noti_r.transform.localPosition;
        Noti.transform.localScale = Noti_r.transform.localScale;
    }
    public static DateTime GetNetworkTime()
    {
        try
        {
            string ntpServer = TIME_SERVER_URL;
            var ntpData = new byte[48];
            // The 48-byte NTP request has only its first header byte set and is sent to UDP port
            // 123, with a 5-second receive timeout.
            ntpData[0] = 0x1B;

            var addresses = System.Net.Dns.GetHostEntry(ntpServer).AddressList;
            var ipEndPoint = new System.Net.IPEndPoint(addresses[0], 123);

            var socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
            socket.ReceiveTimeout = 5000;
            socket.Connect(ipEndPoint);
            socket.Send(ntpData);
            socket.Receive(ntpData);
            socket.Close();

            const byte serverReplyTime = 40;
            // Bytes 40 to 47 of the reply are the server's transmit timestamp: 32 bits of seconds
            // since 1900, then 32 bits of fraction.
            ulong intPart = (ulong)ntpData[serverReplyTime] << 24 | (ulong)ntpData[serverReplyTime + 1] << 16 | (ulong)ntpData[serverReplyTime + 2] << 8 | (ulong)ntpData[serverReplyTime + 3];
            ulong fractPart = (ulong)ntpData[serverReplyTime + 4] << 24 | (ulong)ntpData[serverReplyTime + 5] << 16 | (ulong)ntpData[serverReplyTime + 6] << 8 | (ulong)ntpData[serverReplyTime + 7];
            // The fraction is scaled to milliseconds. For example, 0x80000000 gives 2147483648 ×
            // 1000 / 4294967296 = 500 ms.
            var milliseconds = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);
            var networkDateTime = (new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Local)).AddMilliseconds((long)milliseconds);
            TimeZone local_Zone = TimeZone.CurrentTimeZone;
            TimeSpan offsetBetweenDate = local_Zone.GetUtcOffset(networkDateTime);
            // The current zone's UTC offset is added to get local, which CompareGameTime reads.
            local = networkDateTime + offsetBetweenDate;
            Local_st = local.ToString();
            CompareGameTime();

            return networkDateTime.ToUniversalTime();
        }
        catch
        {
            // On any failure, such as DNS, timeout or parsing, the device clock is used instead,
            // so CompareGameTime still runs.
            InsteadLocalTime = DateTime.UtcNow;
            TimeZone local_Zone = TimeZone.CurrentTimeZone;
            TimeSpan offsetBetweenDate = local_Zone.GetUtcOffset(DateTime.UtcNow);
            local = DateTime.UtcNow + offsetBetweenDate;
            Local_st = local.ToString();
            CompareGameTime();

            return DateTime.UtcNow;
        }
    }

    public static void CompareGameTime()
    {
        string gameTime = PlayerPrefs.GetString("SavedTime", "1/1/2018 12:00:00 AM");
        DateTime TodayDate;
        // Local_st is written with the current culture, so that culture is tried first. If parsing
        // with the invariant culture also fails, it throws.
        if (!DateTime.TryParse(gameTime, out TodayDate))
            TodayDate = DateTime.Parse(gameTime, System.Globalization.CultureInfo.InvariantCulture);

        // Only calendar dates are compared. For example, 23:59 on one day and 00:01 on the next
        // count as a new day.
        Compare_i = DateTime.Compare(TodayDate.Date, local.Date);

        TimeSpan diffRest = local - TodayDate;

        if (Compare_i != 0)
        {

            PlayerPrefs.SetInt("TodayReview", 0);

            Main_controll.ResetDqQuest();
            Main_controll.Attendance_open();

            
         


            // For example, a saved time of 10:00 on the 1st and a current time of 11:00 on the 4th
            // is 3.04 days, which sets the flag; 23:00 on the 3rd is 2.54 days and does not.
            if (Tutorial_controll.Tutorial_N!=0 && diffRest.TotalDays >= 3)
            {
                TimeSpandMore3Days = true;
            }

            Social.localUser.Authenticate(success =>
            {
                if (success)
                {


                    GPGS_controll.GPGS_Achieve_6 = PlayerPrefs.GetInt("GPGS_Achieve_6", 0);
                    GPGS_controll.GPGS_Achieve_6 += 1;
                    PlayerPrefs.SetInt("GPGS_Achieve_6", GPGS_controll.GPGS_Achieve_6);

                    // The counter rises once per new day while sign-in succeeds, and the
                    // attendance achievement fires at 3, 7, 14, 21 and 30 days.
                    if (GPGS_controll.GPGS_Achieve_6 == 3 || GPGS_controll.GPGS_Achieve_6 == 7 || GPGS_controll.GPGS_Achieve_6 == 14 || GPGS_controll.GPGS_Achieve_6 == 21 || GPGS_controll.GPGS_Achieve_6 == 30)
                    {
                        GPGS_controll.Achieve_Attendence();

                    }
                }

            });

        }

        // start_i limits the notice to once per process. It is skipped for language values 5 and 6
        // and when notice_int is nonzero.
        if (setting_controll.lang_int!="5" && setting_controll.lang_int != "6" && start_i == 0 && Main_controll.notice_int == 0)
        {
            Main_controll.open_notice();
            start_i = 1;
        }
        if (Tutorial_controll.Tutorial_N == 0)
        {
            PlayerPrefs.SetString("Reset_1_GotTime", Local_st);
            PlayerPrefs.SetString("Reset_2_GotTime", Local_st);
        }


        // Saving the time last makes the next comparison run against this session's time.
        PlayerPrefs.SetString("SavedTime", Local_st);

        PlayerPrefs.SetString("Reset_1_GotTime", Local_st);
        PlayerPrefs.SetString("Reset_2_GotTime", Local_st);
    }


    public static void SetXmlLoadHtml()
    {

        /*웹에서 Load를 받아옴 */
        wc = new System.Net.WebClient();
        wc.Encoding = System.Text.Encoding.UTF8;
        buffer = wc.DownloadString(FEED_URL);
        wc.Dispose();
        sr = new StringReader(buffer);

        /*데이터 읽어오기*/
        doc = new XmlDocument();
        // With no resolver set, the parser does not fetch external resources named in the
        // document.
        doc.XmlResolver = null;
        doc.Load(sr);
        sr.Close();

        // The item nodes under rss/channel are kept in a static field for other code to read.
        forecastNodes = doc.SelectNodes("rss/channel/item");
    }
}
