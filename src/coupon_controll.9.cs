/*
 * Awake clears the coupon text and runs the coupon check; Start then reads the saved trainee cap,
 * finds the main panel's controller and loads the CJ XML entries into nodes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml;
public partial class coupon_controll : MonoBehaviour
{
    private void Awake()
    {
        Coupon_Number.text = string.Empty;
        coupon_check_get();
    }
    public void Start()
    {
        // Falls back to 30 when no TraineeMaxint value has been saved.
        manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);	
        _Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
        LoadFile();

    }
    public void LoadFile()
    {
        textAsset = (TextAsset)Resources.Load("Xml/CJ");
        xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(textAsset.text);
        // Selects every CJ element directly under dataroot; nodes stays unset until Start runs, so
        // Awake runs without it.
        nodes = xmlDoc.SelectNodes("dataroot/CJ");
    }
}
