using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.IO;
using System.Net;
using System.Xml;

/// <summary>
/// The fields CallTime's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class CallTime : MonoBehaviour
{
    public static bool TimeSpandMore3Days;
    public static string Local_st;
    public static DateTime local;
    static DateTime InsteadLocalTime;
    static int Compare_i;
    static int start_i;
    static System.Net.WebClient wc;
    static string buffer;
    static StringReader sr;
    static XmlDocument doc;
    public static XmlNodeList forecastNodes;
    public GameObject Noti_r;
    public GameObject Noti;
}
