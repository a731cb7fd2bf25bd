using System.Xml;
using UnityEngine;

/// <summary>
/// The game's XML data, on Main_panel. The bundled table (Resources "Xml/trainee") has trainees,
/// hairs, outfits, special hairs and special outfits. SaveResourceToFile copies it beside the
/// save file; the save file (persistentDataPath/trainee.xml) starts as a copy of it and is the one
/// LoadFile reads, SaveFile writes and the cloud buttons upload.
/// The Load_*_Xml methods read the loaded save file; LoadResourceFile reads the bundled copy into
/// the Resource_ lists, which MainPlayerprefs imports from when the bundle has more items than
/// the saved count.
/// </summary>
public class xmlcont : MonoBehaviour
{
    const string ResourceName = "Xml/trainee";
    const string SaveName = "trainee.xml";
    const string ResourceCopyName = "Resource_trainee.xml";

    const string TraineePath = "dataroot/CharacterInfo/trainee";
    const string HairPath = "dataroot/HairControll/gotcha_hair";
    const string CloPath = "dataroot/CloControll/gotcha_clo";
    const string SpHairPath = "dataroot/SpHairControll/SpecialHair";
    const string SpCloPath = "dataroot/SpCloControll/SpecialClo";

    /// <summary>The loaded save file.</summary>
    public static XmlDocument xmlDoc;
    /// <summary>The bundled table, as copied beside the save file.</summary>
    public static XmlDocument Resource_xmlDoc;

    /// <summary>Trainee nodes, filled by Load_trainee_Xml and SaveNesNames.</summary>
    public XmlNodeList nodes;

    public static XmlNodeList NumOfHair;
    public static XmlNodeList NumOfClo;
    public static XmlNodeList NumOfSpHair;
    public static XmlNodeList NumOfSpClo;

    public static XmlNodeList Resource_nodes_hair;
    public static XmlNodeList Resource_nodes_clo;
    public static XmlNodeList Resource_nodes_Sphair;
    public static XmlNodeList Resource_nodes_Spclo;
    public static XmlNodeList Resource_NumOfHair;
    public static XmlNodeList Resource_NumOfClo;
    public static XmlNodeList Resource_NumOfSphair;
    public static XmlNodeList Resource_NumOfSpClo;

    static string SavePath { get { return Application.persistentDataPath + "/" + SaveName; } }
    static string ResourceCopyPath { get { return Application.persistentDataPath + "/" + ResourceCopyName; } }

    /// <summary>
    /// Writes the bundled table beside the save file, and makes the save file from it when there is
    /// none yet.
    /// </summary>
    public void SaveResourceToFile()
    {
        TextAsset textAsset = (TextAsset)Resources.Load(ResourceName);
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(textAsset.text);
        doc.Save(ResourceCopyPath);
        if (!System.IO.File.Exists(SavePath))
        {
            doc.Save(SavePath);
        }
    }

    /// <summary>
    /// Reads the bundled copy written by SaveResourceToFile into the Resource_ lists.
    /// </summary>
    public void LoadResourceFile()
    {
        Resource_xmlDoc = new XmlDocument();
        Resource_xmlDoc.Load(ResourceCopyPath);

        Resource_nodes_hair = Resource_xmlDoc.SelectNodes(HairPath);
        Resource_nodes_clo = Resource_xmlDoc.SelectNodes(CloPath);
        Resource_nodes_Sphair = Resource_xmlDoc.SelectNodes(SpHairPath);
        Resource_nodes_Spclo = Resource_xmlDoc.SelectNodes(SpCloPath);

        Resource_NumOfHair = Resource_xmlDoc.GetElementsByTagName("Hnumber");
        Resource_NumOfClo = Resource_xmlDoc.GetElementsByTagName("Cnumber");
        Resource_NumOfSphair = Resource_xmlDoc.GetElementsByTagName("Shnumber");
        Resource_NumOfSpClo = Resource_xmlDoc.GetElementsByTagName("Scnumber");
    }

    /// <summary>Loads the save file into xmlDoc.</summary>
    public void LoadFile()
    {
        xmlDoc = new XmlDocument();
        xmlDoc.Load(SavePath);
    }

    public void Load_trainee_Xml()
    {
        nodes = xmlDoc.SelectNodes(TraineePath);
    }

    public void Load_hair_Xml()
    {
        NumOfHair = xmlDoc.GetElementsByTagName("Hnumber");
    }

    public void Load_clo_Xml()
    {
        NumOfClo = xmlDoc.GetElementsByTagName("Cnumber");
    }

    public void Load_Sphair_Xml()
    {
        NumOfSpHair = xmlDoc.GetElementsByTagName("Shnumber");
    }

    public void Load_Spclo_Xml()
    {
        NumOfSpClo = xmlDoc.GetElementsByTagName("Scnumber");
    }

    /// <summary>
    /// Adds to the save file's hairs each bundled hair whose Hnumber it lacks. The caller then
    /// saves xmlDoc, and NumOfHair counts the added hairs too.
    /// </summary>
    public void Save_Hair_Xml()
    {
        AddMissing(Resource_nodes_hair, "dataroot/HairControll", "HairControll", "Hnumber");
    }

    public void Save_Clo_Xml()
    {
        AddMissing(Resource_nodes_clo, "dataroot/CloControll", "CloControll", "Cnumber");
    }

    public void Save_SpHair_Xml()
    {
        AddMissing(Resource_nodes_Sphair, "dataroot/SpHairControll", "SpHairControll", "Shnumber");
    }

    public void Save_SpClo_Xml()
    {
        AddMissing(Resource_nodes_Spclo, "dataroot/SpCloControll", "SpCloControll", "Scnumber");
    }

    void AddMissing(XmlNodeList resourceNodes, string sectionPath, string sectionName, string numberName)
    {
        XmlNode section = Section(sectionPath, sectionName);
        foreach (XmlNode node in resourceNodes)
        {
            string number = node.SelectSingleNode(numberName).InnerText;
            bool found = false;
            foreach (XmlNode saved in section.SelectNodes(node.Name))
            {
                if (saved.SelectSingleNode(numberName).InnerText == number)
                {
                    found = true;
                    break;
                }
            }
            if (!found)
                section.AppendChild(xmlDoc.ImportNode(node, true));
        }
    }

    /// <summary>
    /// Copies the bundled names (name, stagename_kr, hometown, hobby_kr, speciality_kr) into the
    /// save file's trainees of the same Number, saves the file, and leaves the bundled trainees in
    /// nodes for the caller to read.
    /// </summary>
    public void SaveNesNames()
    {
        if (Resource_xmlDoc == null)
            LoadResourceFile();
        nodes = Resource_xmlDoc.SelectNodes(TraineePath);
        XmlNodeList saved = xmlDoc.SelectNodes(TraineePath);
        string[] names = { "name", "stagename_kr", "hometown", "hobby_kr", "speciality_kr" };
        foreach (XmlNode node in nodes)
        {
            string number = node.SelectSingleNode("Number").InnerText;
            foreach (XmlNode s in saved)
            {
                if (s.SelectSingleNode("Number").InnerText != number)
                    continue;
                foreach (string n in names)
                    SetValue(s, n, node.SelectSingleNode(n).InnerText);
            }
        }
        xmlDoc.Save(SavePath);
    }

    /// <summary>
    /// Writes the current PlayerPrefs state into the save file, in the elements the cloud restore
    /// (GPGS_controll.SetXmlGameData) reads back: each item's style values, and each trainee's
    /// age, saved stats, HP, passion and worn items.
    /// </summary>
    public void SaveFile()
    {
        if (xmlDoc == null)
            LoadFile();

        SaveItems(HairPath, "Hnumber", "Hair_N_");
        SaveItems(CloPath, "Cnumber", "Clo_N_");
        SaveItems(SpHairPath, "Shnumber", "SHair_N_");
        SaveItems(SpCloPath, "Scnumber", "SClo_N_");

        foreach (XmlNode node in xmlDoc.SelectNodes(TraineePath))
        {
            string ss = node.SelectSingleNode("Number").InnerText;
            SetValue(node, "age", PlayerPrefs.GetInt("Me_Idol_age_" + ss).ToString());
            SetValue(node, "SV_stagename", PlayerPrefs.GetString("Me_Idol_stagename" + ss));
            SetValue(node, "SV_sing", PlayerPrefs.GetString("Char_N_" + ss + "_sing"));
            SetValue(node, "SV_dance", PlayerPrefs.GetString("Char_N_" + ss + "_dance"));
            SetValue(node, "SV_variety", PlayerPrefs.GetString("Char_N_" + ss + "_variety"));
            SetValue(node, "SV_act", PlayerPrefs.GetString("Char_N_" + ss + "_act"));
            SetValue(node, "SV_write", PlayerPrefs.GetString("Char_N_" + ss + "_write"));
            SetValue(node, "SV_comp", PlayerPrefs.GetString("Char_N_" + ss + "_comp"));
            SetValue(node, "SV_cool", PlayerPrefs.GetString("Char_N_" + ss + "_cool"));
            SetValue(node, "SV_cute", PlayerPrefs.GetString("Char_N_" + ss + "_cute"));
            SetValue(node, "SV_pretty", PlayerPrefs.GetString("Char_N_" + ss + "_pretty"));
            SetValue(node, "SV_sexy", PlayerPrefs.GetString("Char_N_" + ss + "_sexy"));
            SetValue(node, "SV_fan", PlayerPrefs.GetString("Char_N_" + ss + "_fan"));
            SetValue(node, "HP", PlayerPrefs.GetFloat("Me_Idol_HP_" + ss).ToString());
            SetValue(node, "HPmax", PlayerPrefs.GetFloat("Me_Idol_HPmax_" + ss).ToString());
            SetValue(node, "Passion", PlayerPrefs.GetFloat("Me_Idol_Passion_" + ss).ToString());
            SetValue(node, "NewHair", PlayerPrefs.GetString("IdolHair" + ss));
            SetValue(node, "NewClo", PlayerPrefs.GetString("IdolClo" + ss));
            SetValue(node, "NewSpHair", PlayerPrefs.GetString("IdolSpHair" + ss));
            SetValue(node, "NewSpClo", PlayerPrefs.GetString("IdolSpClo" + ss));
        }

        xmlDoc.Save(SavePath);
    }

    void SaveItems(string path, string numberName, string key)
    {
        foreach (XmlNode node in xmlDoc.SelectNodes(path))
        {
            string ss = node.SelectSingleNode(numberName).InnerText;
            SetValue(node, "cool", PlayerPrefs.GetString(key + ss + "_cool"));
            SetValue(node, "cute", PlayerPrefs.GetString(key + ss + "_cute"));
            SetValue(node, "pretty", PlayerPrefs.GetString(key + ss + "_pretty"));
            SetValue(node, "sexy", PlayerPrefs.GetString(key + ss + "_sexy"));
        }
    }

    XmlNode Section(string path, string name)
    {
        XmlNode section = xmlDoc.SelectSingleNode(path);
        if (section == null)
        {
            section = xmlDoc.CreateElement(name);
            xmlDoc.DocumentElement.AppendChild(section);
        }
        return section;
    }

    static void SetValue(XmlNode node, string name, string value)
    {
        XmlNode child = node.SelectSingleNode(name);
        if (child == null)
        {
            child = node.OwnerDocument.CreateElement(name);
            node.AppendChild(child);
        }
        child.InnerText = value;
    }
}
