/*
 * Keeps the game's save data as an XML document that mirrors Unity PlayerPrefs, and merges in new
 * items from the table shipped in the build. The expected order is SaveResourceToFile, then
 * LoadFile and LoadResourceFile, then either the Load_*_Xml readers or the merging Save_*_Xml
 * methods. SaveFile and SaveNesNames write the result back to disk. The documents and item lists
 * are static, so every instance that calls these methods shares them. Values are written through
 * SetValue, which creates any missing child and overwrites its text, so saving works the same on a
 * fresh file and an old one.
 */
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
    /// <summary>
    /// Resources.Load takes the path without its file extension, relative to a Resources folder, so
    /// this finds a TextAsset named trainee under Xml.
    /// </summary>
    const string ResourceName = "Xml/trainee";
    /// <summary>
    /// Plain file names, joined to Application.persistentDataPath by SavePath and ResourceCopyPath.
    /// </summary>
    const string SaveName = "trainee.xml";
    /// <summary>
    /// This name differs from SaveName, so writing the bundle copy never touches the player's save.
    /// </summary>
    const string ResourceCopyName = "Resource_trainee.xml";

    /// <summary>
    /// The XPath paths are evaluated from the document node, so they only match when the root
    /// element is named dataroot. Each path selects every item element of one kind inside its
    /// section.
    /// </summary>
    const string TraineePath = "dataroot/CharacterInfo/trainee";
    /// <summary>
    /// The section names in these paths are the same ones Save_*_Xml passes to AddMissing, which
    /// creates a section under those names when it is absent.
    /// </summary>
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

    /// <summary>
    /// These are live lists from GetElementsByTagName covering every Hnumber, Cnumber, Shnumber or
    /// Scnumber element anywhere in xmlDoc. Count equals the item count as long as each item holds
    /// exactly one such element. They follow items that AddMissing appends. A later LoadFile builds
    /// a new xmlDoc, and these lists still point at the old one until the Load_*_Xml methods run
    /// again.
    /// </summary>
    public static XmlNodeList NumOfHair;
    public static XmlNodeList NumOfClo;
    public static XmlNodeList NumOfSpHair;
    public static XmlNodeList NumOfSpClo;

    /// <summary>
    /// These are the bundled item elements, selected from Resource_xmlDoc by the same paths as the
    /// save. AddMissing walks them to find items the save lacks. They stay null until
    /// LoadResourceFile runs, and the Save_*_Xml methods need them set.
    /// </summary>
    public static XmlNodeList Resource_nodes_hair;
    public static XmlNodeList Resource_nodes_clo;
    public static XmlNodeList Resource_nodes_Sphair;
    public static XmlNodeList Resource_nodes_Spclo;
    /// <summary>
    /// These count the bundled number elements the same way the NumOf lists count the saved ones,
    /// so the two Counts can be compared kind by kind.
    /// </summary>
    public static XmlNodeList Resource_NumOfHair;
    public static XmlNodeList Resource_NumOfClo;
    public static XmlNodeList Resource_NumOfSphair;
    public static XmlNodeList Resource_NumOfSpClo;

    /// <summary>
    /// Both paths are rebuilt on every read from persistentDataPath, the writable per-platform
    /// folder, so the save and the bundle copy always sit side by side.
    /// </summary>
    static string SavePath { get { return Application.persistentDataPath + "/" + SaveName; } }
    static string ResourceCopyPath { get { return Application.persistentDataPath + "/" + ResourceCopyName; } }

    /// <summary>
    /// Writes the bundled table beside the save file, and makes the save file from it when there is
    /// none yet.
    /// </summary>
    public void SaveResourceToFile()
    {
        // Resources.Load returns null when no asset exists at that path, and reading .text would
        // then throw before anything is written.
        TextAsset textAsset = (TextAsset)Resources.Load(ResourceName);
        XmlDocument doc = new XmlDocument();
        // LoadXml throws XmlException on malformed text, so a broken bundle stops here and leaves
        // both files on disk unchanged.
        doc.LoadXml(textAsset.text);
        // The copy is overwritten on every call, so it always holds the bundle of the running
        // build, even after an update adds items.
        doc.Save(ResourceCopyPath);
        // The save file is written only when it is absent, so later calls keep the player's
        // progress and only the copy above is refreshed.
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
        // This assigns a fresh document each call, replacing the static one that SaveNesNames and
        // other instances share.
        Resource_xmlDoc = new XmlDocument();
        // This reads the file SaveResourceToFile wrote. If that method has never run on this
        // device there is no file, and Load throws.
        Resource_xmlDoc.Load(ResourceCopyPath);

        // These lists feed AddMissing. Each holds the bundled items of one kind, in document
        // order.
        Resource_nodes_hair = Resource_xmlDoc.SelectNodes(HairPath);
        Resource_nodes_clo = Resource_xmlDoc.SelectNodes(CloPath);
        Resource_nodes_Sphair = Resource_xmlDoc.SelectNodes(SpHairPath);
        Resource_nodes_Spclo = Resource_xmlDoc.SelectNodes(SpCloPath);

        // These are tag-name counts over the whole bundled document, built like the saved NumOf
        // lists so the two can be compared.
        Resource_NumOfHair = Resource_xmlDoc.GetElementsByTagName("Hnumber");
        Resource_NumOfClo = Resource_xmlDoc.GetElementsByTagName("Cnumber");
        Resource_NumOfSphair = Resource_xmlDoc.GetElementsByTagName("Shnumber");
        Resource_NumOfSpClo = Resource_xmlDoc.GetElementsByTagName("Scnumber");
    }

    /// <summary>Loads the save file into xmlDoc.</summary>
    public void LoadFile()
    {
        // This builds a new document on every call, so changes made in memory and not yet saved
        // are dropped. The old NumOf lists and nodes keep pointing at the previous document.
        xmlDoc = new XmlDocument();
        // Load throws when the save file does not exist. SaveResourceToFile creates it first, so
        // it has to run before the first LoadFile.
        xmlDoc.Load(SavePath);
    }

    /// <summary>
    /// Needs LoadFile first, since xmlDoc is null until then.
    /// </summary>
    public void Load_trainee_Xml()
    {
        // SaveNesNames later assigns bundled trainees to this same field, so what it holds depends
        // on which of the two ran last.
        nodes = xmlDoc.SelectNodes(TraineePath);
    }

    /// <summary>
    /// Each Load_*_Xml reassigns one static count list from the current xmlDoc. Call it again after
    /// LoadFile so the list tracks the new document.
    /// </summary>
    public void Load_hair_Xml()
    {
        // Counts every Hnumber in the save. After Save_Hair_Xml appends items, the live list
        // includes them without being reloaded.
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
        // The section path and the section name must name the same element, so that a section
        // created once is found again on the next call.
        AddMissing(Resource_nodes_hair, "dataroot/HairControll", "HairControll", "Hnumber");
    }

    /// <summary>
    /// The clothes, special hair and special clothes variants differ from hair only in the bundled
    /// list, the section and the number element they match on.
    /// </summary>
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

    /// <summary>
    /// AddMissing appends a deep copy of each bundled item whose number text no saved item of the
    /// same element name carries. Matching is exact string comparison, so "07" and "7" count as
    /// different items. Appended items go after the existing ones, in bundle order. Nothing is
    /// removed or updated. Example: the save has Hnumber 0 to 2 and the bundle has 0 to 4, so items
    /// 3 and 4 are appended and the hair count goes from 3 to 5.
    /// </summary>
    void AddMissing(XmlNodeList resourceNodes, string sectionPath, string sectionName, string numberName)
    {
        // Section creates the section under the root when an old save lacks it, so the loop below
        // always has a parent to append to.
        XmlNode section = Section(sectionPath, sectionName);
        foreach (XmlNode node in resourceNodes)
        {
            // Each bundled item needs its number child. If one is absent, SelectSingleNode returns
            // null and reading InnerText throws.
            string number = node.SelectSingleNode(numberName).InnerText;
            bool found = false;
            // Only direct children of the section with the same element name are checked, for
            // example gotcha_hair. Items appended earlier in this loop are included, so two
            // bundled items with one number add only the first.
            foreach (XmlNode saved in section.SelectNodes(node.Name))
            {
                // Every saved item of that name must also have the number child, for the same
                // reason as above.
                if (saved.SelectSingleNode(numberName).InnerText == number)
                {
                    found = true;
                    break;
                }
            }
            // ImportNode is needed because the node belongs to Resource_xmlDoc, and AppendChild
            // rejects a node owned by a different document. Passing true copies all its children,
            // including the style values.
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
        // Loading on demand still needs the bundle copy on disk, so SaveResourceToFile must have
        // run. xmlDoc is used without a check and needs LoadFile first.
        if (Resource_xmlDoc == null)
            LoadResourceFile();
        // From here on, nodes holds bundled trainees rather than saved ones, and the caller reads
        // those.
        nodes = Resource_xmlDoc.SelectNodes(TraineePath);
        XmlNodeList saved = xmlDoc.SelectNodes(TraineePath);
        // Every bundled trainee must have all five of these children. A missing one makes
        // SelectSingleNode return null and the copy throws.
        string[] names = { "name", "stagename_kr", "hometown", "hobby_kr", "speciality_kr" };
        foreach (XmlNode node in nodes)
        {
            // Trainees are matched on the exact text of Number. A saved trainee with no bundled
            // match keeps its own text. Several saved trainees with one Number all receive the
            // bundled values.
            string number = node.SelectSingleNode("Number").InnerText;
            foreach (XmlNode s in saved)
            {
                if (s.SelectSingleNode("Number").InnerText != number)
                    continue;
                foreach (string n in names)
                    SetValue(s, n, node.SelectSingleNode(n).InnerText);
            }
        }
        // The file is written straight away, so the copied names persist even if SaveFile never
        // runs.
        xmlDoc.Save(SavePath);
    }

    /// <summary>
    /// Writes the current PlayerPrefs state into the save file, in the elements the cloud restore
    /// (GPGS_controll.SetXmlGameData) reads back: each item's style values, each trainee's age,
    /// saved stats, HP, passion and worn items, the game data and the per-idol lists.
    /// </summary>
    public void SaveFile()
    {
        // SaveFile is the only writer that loads on demand. It reads the file from disk only when
        // nothing has been loaded yet.
        if (xmlDoc == null)
            LoadFile();

        // Each item kind reads its style values from PlayerPrefs keys made of a prefix, the item's
        // number and a style. For example, hair number 3 reads Hair_N_3_cool.
        SaveItems(HairPath, "Hnumber", "Hair_N_");
        SaveItems(CloPath, "Cnumber", "Clo_N_");
        SaveItems(SpHairPath, "Shnumber", "SHair_N_");
        SaveItems(SpCloPath, "Scnumber", "SClo_N_");

        // Every saved trainee is refreshed from PlayerPrefs keys built from its Number text. For
        // trainee "5" these are Me_Idol_age_5, Char_N_5_sing and so on.
        foreach (XmlNode node in xmlDoc.SelectNodes(TraineePath))
        {
            string ss = node.SelectSingleNode("Number").InnerText;
            // GetInt returns 0 and GetString returns an empty string when a key was never set, so
            // trainees with no stored prefs get "0" or empty elements rather than being skipped.
            SetValue(node, "age", PlayerPrefs.GetInt("Me_Idol_age_" + ss).ToString());
            // This key has no underscore before the number, unlike the age key above it, so
            // trainee 5 reads Me_Idol_stagename5.
            SetValue(node, "SV_stagename", PlayerPrefs.GetString("Me_Idol_stagename" + ss));
            // The ten SV_ stats are copied as the strings PlayerPrefs holds, with no parsing, so
            // their format is whatever the game stored.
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
            // HP, HPmax and Passion are floats. ToString without a format gives the default text
            // form of the value.
            SetValue(node, "HP", PlayerPrefs.GetFloat("Me_Idol_HP_" + ss).ToString());
            SetValue(node, "HPmax", PlayerPrefs.GetFloat("Me_Idol_HPmax_" + ss).ToString());
            SetValue(node, "Passion", PlayerPrefs.GetFloat("Me_Idol_Passion_" + ss).ToString());
            // The worn-item elements take the New prefix, while their keys are IdolHair, IdolClo,
            // IdolSpHair and IdolSpClo followed by the Number.
            SetValue(node, "NewHair", PlayerPrefs.GetString("IdolHair" + ss));
            SetValue(node, "NewClo", PlayerPrefs.GetString("IdolClo" + ss));
            SetValue(node, "NewSpHair", PlayerPrefs.GetString("IdolSpHair" + ss));
            SetValue(node, "NewSpClo", PlayerPrefs.GetString("IdolSpClo" + ss));
        }

        // These two fill the GameData and CreatAndDelete sections, both in memory. If either
        // throws, the file on disk stays as it was, but xmlDoc is already partly updated.
        Save_GD_File();
        Save_CreatAndDelete_File();

        // A single write to disk at the end carries everything set above.
        xmlDoc.Save(SavePath);
    }

    /// <summary>
    /// SaveItems overwrites the cool, cute, pretty and sexy children of every saved item of one
    /// kind, creating them if they are absent. It only covers items already present in xmlDoc, so
    /// merge new items with the Save_*_Xml methods before calling SaveFile.
    /// </summary>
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

    /// <summary>
    /// The node dataroot/section/elem of the save file (dataroot/section when elem is null), made
    /// when missing.
    /// </summary>
    XmlNode Record(string section, string elem)
    {
        // Record never returns null. It creates dataroot/section when absent, and then elem inside
        // it.
        XmlNode node = Section("dataroot/" + section, section);
        if (elem == null)
            return node;
        // Only the first child with that name is used, so one GameData element takes all the
        // values.
        XmlNode record = node.SelectSingleNode(elem);
        if (record == null)
        {
            // The new record is appended as the last child of its section.
            record = xmlDoc.CreateElement(elem);
            node.AppendChild(record);
        }
        return record;
    }

    /// <summary>
    /// Put boxes ints and floats and writes them with ToString, so every value ends up as element
    /// text.
    /// </summary>
    static void Put(XmlNode node, string name, object value)
    {
        SetValue(node, name, value.ToString());
    }

    // The two methods below write, element by element, what GPGS_controll.Save_GD_Xml and
    // CreateAndSave_Change read back, from the PlayerPrefs keys they restore. Elements those read
    // only when present are always written; values they set only for saves without the element
    // have nothing to write.

    void Save_GD_File()
    {
        // On the first save this makes dataroot/GameDataControll/GameData. Every Put below then
        // adds or overwrites one child of that single node.
        XmlNode node = Record("GameDataControll", "GameData");
        // GroupInt stays 0 until it is set just before the group loop.
        int GroupInt = 0;

        if (node != null)
        {
            // This writes Mail_0 through Mail_10. Mail_11 through Mail_30 come in a later loop,
            // giving 31 mail values in the same node.
            for (int kkk = 0; kkk < 11; kkk++)
                Put(node, "Mail_" + kkk, PlayerPrefs.GetInt("Mail_" + kkk));
            Put(node, "cat_love", PlayerPrefs.GetInt("cat_love"));
            Put(node, "Tutorial_N", PlayerPrefs.GetInt("Tutorial_N"));
            // The living element takes its value from the living_text key, so its name differs
            // from the key it copies.
            Put(node, "living", PlayerPrefs.GetString("living_text"));
            Put(node, "alone", PlayerPrefs.GetInt("alone"));
            Put(node, "idol", PlayerPrefs.GetInt("idol"));
            Put(node, "all_sell_check", PlayerPrefs.GetInt("all_sell_check"));
            // The "0" default means a total that was never set is written as "0" rather than as an
            // empty element. TotalProfit below does the same.
            Put(node, "CompanyTotalRS", PlayerPrefs.GetString("CompanyTotalRS", "0"));
            Put(node, "DontEncry", PlayerPrefs.GetInt("DontEncry"));
            Put(node, "PlusTimes", PlayerPrefs.GetInt("PlusTimes"));
            Put(node, "TraineeMaxint", PlayerPrefs.GetInt("TraineeMaxint"));
            // The three security elements use shorter names than the PlayerPrefs keys they copy.
            // Their names and keys must stay paired exactly as written, here and in the restore.
            Put(node, "google_security", PlayerPrefs.GetString("Goolgle_SecuritySystem.01.2018"));
            Put(node, "ios_security", PlayerPrefs.GetString("IOS_SecuritySystem.06.2018"));
            Put(node, "window_security", PlayerPrefs.GetString("WINDOW_SecuritySystem.01.0.2015"));
            // The element name notice_int drops the _17 suffix of the key it reads.
            Put(node, "notice_int", PlayerPrefs.GetInt("notice_int_17"));

            Put(node, "Operate_year", PlayerPrefs.GetInt("Operate_year"));
            Put(node, "Operate_month", PlayerPrefs.GetInt("Operate_month"));

            // NumOfGroups and NumofTrainees are also the loop bounds in Save_CreatAndDelete_File,
            // so these stored counts tell how many indexed entries that section holds.
            Put(node, "NumOfGroups", PlayerPrefs.GetInt("NumOfGroups"));
            Put(node, "MadeFirstGroup", PlayerPrefs.GetInt("MadeFirstGroup"));
            Put(node, "NumofTrainees", PlayerPrefs.GetInt("NumofTrainees"));

            // Names are free text from GetString. InnerText escapes characters such as < and &
            // when the document is saved, so they don't break the file.
            Put(node, "CompanyName", PlayerPrefs.GetString("CompanyName"));
            Put(node, "Company_Exp", PlayerPrefs.GetFloat("Company_Exp"));
            Put(node, "Company_Lv", PlayerPrefs.GetInt("Company_Lv"));
            // Group slots 0 to 4 match the five groups the loop below writes. The element names
            // drop the underscore the keys have, so GroupName0 reads GroupName_0.
            Put(node, "GroupName0", PlayerPrefs.GetString("GroupName_0"));
            Put(node, "GroupName1", PlayerPrefs.GetString("GroupName_1"));
            Put(node, "GroupName2", PlayerPrefs.GetString("GroupName_2"));
            Put(node, "GroupName3", PlayerPrefs.GetString("GroupName_3"));
            Put(node, "GroupName4", PlayerPrefs.GetString("GroupName_4"));
            Put(node, "FanClubName0", PlayerPrefs.GetString("FanClubName_0"));
            Put(node, "FanClubName1", PlayerPrefs.GetString("FanClubName_1"));
            Put(node, "FanClubName2", PlayerPrefs.GetString("FanClubName_2"));
            Put(node, "FanClubName3", PlayerPrefs.GetString("FanClubName_3"));
            Put(node, "FanClubName4", PlayerPrefs.GetString("FanClubName_4"));
            Put(node, "Group_Gender_0", PlayerPrefs.GetString("Group_Gender_0"));
            Put(node, "Group_Gender_1", PlayerPrefs.GetString("Group_Gender_1"));
            Put(node, "Group_Gender_2", PlayerPrefs.GetString("Group_Gender_2"));
            Put(node, "Group_Gender_3", PlayerPrefs.GetString("Group_Gender_3"));
            Put(node, "Group_Gender_4", PlayerPrefs.GetString("Group_Gender_4"));
            Put(node, "CompanyHistory_st", PlayerPrefs.GetString("CompanyHistory_st"));
            // The _N room counters and the _T_ and _lv values further down are separate keys, each
            // in its own element.
            Put(node, "Office_N", PlayerPrefs.GetInt("Office_N"));
            Put(node, "Off_N", PlayerPrefs.GetInt("Off_N"));
            Put(node, "Reco_N", PlayerPrefs.GetInt("Reco_N"));
            Put(node, "Prac_N", PlayerPrefs.GetInt("Prac_N"));
            Put(node, "Vera_N", PlayerPrefs.GetInt("Vera_N"));
            Put(node, "Act_N", PlayerPrefs.GetInt("Act_N"));
            Put(node, "Write_N", PlayerPrefs.GetInt("Write_N"));
            Put(node, "Comp_N", PlayerPrefs.GetInt("Comp_N"));
            Put(node, "Ven_N", PlayerPrefs.GetInt("Ven_N"));
            // The group block always runs five times, whatever NumOfGroups says, so every slot's
            // values are saved even when that slot is empty.
            GroupInt = 5;
            for (int i = 0; i < GroupInt; i++)
            {
                // NumofIdols_i is read again on each pass of the inner loop. With 3 idols in group
                // 2, this writes MemberN_2_0 to MemberN_2_2 from the keys Idol_Member_Numbers_2_0
                // to _2_2.
                Put(node, "NumofIdols_" + i, PlayerPrefs.GetInt("NumofIdols_" + i));
                for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
                {
                    Put(node, "MemberN_" + i + "_" + j, PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j));
                }
                Put(node, "Memeber_N_limit_" + i, PlayerPrefs.GetInt("Memeber_N_limit_" + i));
                Put(node, "GroupTitleNumber" + i, PlayerPrefs.GetString("GroupTitleNumber" + i));
                Put(node, "NumofTitle" + i, PlayerPrefs.GetInt("NumofTitle" + i));

                Put(node, "ResultStick_ID_" + i, PlayerPrefs.GetString("ResultStick_ID_" + i));

                // Per-group names add the index with or without an underscore depending on the
                // key, for example year_0 but ContractYear0. The restore looks names up exactly,
                // so keep each pattern as it is.
                Put(node, "year_" + i, PlayerPrefs.GetInt("year_" + i));
                Put(node, "month_" + i, PlayerPrefs.GetInt("month_" + i));
                Put(node, "ContractYear" + i, PlayerPrefs.GetInt("ContractYear" + i));
                Put(node, "ContractCheck" + i, PlayerPrefs.GetInt("ContractCheck" + i));

                Put(node, "Eventfestival" + i, PlayerPrefs.GetInt("Eventfestival" + i));
                Put(node, "Eventfestival_b" + i, PlayerPrefs.GetInt("Eventfestival_b" + i));
                Put(node, "EventVera" + i, PlayerPrefs.GetInt("EventVera" + i));
                Put(node, "EventVera_b" + i, PlayerPrefs.GetInt("EventVera_b" + i));
                Put(node, "EventHomeMaster" + i, PlayerPrefs.GetInt("EventHomeMaster" + i));
                Put(node, "EventHomMaster_b" + i, PlayerPrefs.GetInt("EventHomMaster_b" + i));
                Put(node, "FirstRank1" + i, PlayerPrefs.GetInt("FirstRank1" + i));

                // all_RS_ and Group_TotalProfit_ are read as strings and the new_all_ values as
                // floats. Both go through ToString, so the text keeps the form PlayerPrefs held.
                Put(node, "all_RS_" + i, PlayerPrefs.GetString("all_RS_" + i));
                Put(node, "new_all_RS_" + i, PlayerPrefs.GetFloat("new_all_RS_" + i));
                Put(node, "new_all_MS_" + i, PlayerPrefs.GetFloat("new_all_MS_" + i));
                Put(node, "new_all_YV_" + i, PlayerPrefs.GetFloat("new_all_YV_" + i));
                Put(node, "Group_TotalProfit_" + i, PlayerPrefs.GetString("Group_TotalProfit_" + i));
                Put(node, "ConcertTimes_" + i, PlayerPrefs.GetInt("ConcertTimes_" + i));
                // These are the room slots for each group, with the index added directly, for
                // example Living_Wall_N3 and Room0_Fur_N3. There are 28 elements per group,
                // counting the Sup strings and HOME_N.
                Put(node, "Living_Wall_N"+i, PlayerPrefs.GetInt("Living_Wall_N"+i));
                Put(node, "Toilet_Wall_N" + i, PlayerPrefs.GetInt("Toilet_Wall_N" + i));
                Put(node, "Room0_Wall_N" + i, PlayerPrefs.GetInt("Room0_Wall_N" + i));
                Put(node, "Room1_Wall_N" + i, PlayerPrefs.GetInt("Room1_Wall_N" + i));
                Put(node, "Room2_Wall_N" + i, PlayerPrefs.GetInt("Room2_Wall_N" + i));
                Put(node, "Room3_Wall_N" + i, PlayerPrefs.GetInt("Room3_Wall_N" + i));
                Put(node, "Room4_Wall_N" + i, PlayerPrefs.GetInt("Room4_Wall_N" + i));
                Put(node, "Kitchen_Fur_N" + i, PlayerPrefs.GetInt("Kitchen_Fur_N" + i));
                Put(node, "TV_Fur_N"+ i, PlayerPrefs.GetInt("TV_Fur_N"+ i));
                Put(node, "Toilet_Fur_N"+i, PlayerPrefs.GetInt("Toilet_Fur_N"+i));
                Put(node, "Room0_Fur_N"+i, PlayerPrefs.GetInt("Room0_Fur_N"+i));
                Put(node, "Room1_Fur_N"+i, PlayerPrefs.GetInt("Room1_Fur_N"+i));
                Put(node, "Room2_Fur_N"+i, PlayerPrefs.GetInt("Room2_Fur_N"+i));
                Put(node, "Room3_Fur_N"+i, PlayerPrefs.GetInt("Room3_Fur_N"+i));
                Put(node, "Room4_Fur_N"+i, PlayerPrefs.GetInt("Room4_Fur_N"+i));
                Put(node, "Fur_living_Select"+i, PlayerPrefs.GetInt("Fur_living_Select"+i));
                Put(node, "Fur_Toilet_Select"+i, PlayerPrefs.GetInt("Fur_Toilet_Select"+i));
                Put(node, "Fur_Room0_Select"+i, PlayerPrefs.GetInt("Fur_Room0_Select"+i));
                Put(node, "Fur_Room1_Select"+i, PlayerPrefs.GetInt("Fur_Room1_Select"+i));
                Put(node, "Fur_Room2_Select"+i, PlayerPrefs.GetInt("Fur_Room2_Select"+i));
                Put(node, "Fur_Room3_Select"+i, PlayerPrefs.GetInt("Fur_Room3_Select"+i));
                Put(node, "Fur_Room4_Select"+i, PlayerPrefs.GetInt("Fur_Room4_Select"+i));
                Put(node, "Room0_Sup"+i, PlayerPrefs.GetString("Room0_Sup"+i));
                Put(node, "Room1_Sup"+i, PlayerPrefs.GetString("Room1_Sup"+i));
                Put(node, "Room2_Sup"+i, PlayerPrefs.GetString("Room2_Sup"+i));
                Put(node, "Room3_Sup"+i, PlayerPrefs.GetString("Room3_Sup"+i));
                Put(node, "Room4_Sup"+i, PlayerPrefs.GetString("Room4_Sup"+i));
                Put(node, "HOME_N" + i, PlayerPrefs.GetInt("HOME_N"+i));
                // roomCount runs from 2 to 6 and j from 0 to 1, giving ten elements per group. For
                // group 1, room 3, slot 0 the name is RoomMate13_0. The name has no separator
                // between the group and room digits.
                for (int roomCount = 2; roomCount < 7; roomCount++)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        Put(node, "RoomMate" + i + roomCount + "_" + j, PlayerPrefs.GetInt("RoomMate" + i + roomCount + "_" + j));
                    }
                }
            }
            // This is written once after the group loop, with the same "0" default as
            // CompanyTotalRS.
            Put(node, "TotalProfit", PlayerPrefs.GetString("TotalProfit", "0"));

            Put(node, "Group_N_limit", PlayerPrefs.GetInt("Group_N_limit"));
            Put(node, "SecondGroup", PlayerPrefs.GetInt("SecondGroup"));
            Put(node, "SpecialIdol_Numbers", PlayerPrefs.GetString("SpecialIdol_Numbers"));
            Put(node, "SpecialIdol_Int", PlayerPrefs.GetInt("SpecialIdol_Int"));
            Put(node, "HowManyTimesSpIdol", PlayerPrefs.GetInt("HowManyTimesSpIdol"));
            Put(node, "PlusAbility_i", PlayerPrefs.GetInt("PlusAbility_i"));
            Put(node, "HowManyGold", PlayerPrefs.GetInt("HowManyGold"));

            // There are five fixed AkYukDaeApear slots, each written as 0 when its key is unset.
            Put(node, "AkYukDaeApear_0", PlayerPrefs.GetInt("AkYukDaeApear_0"));
            Put(node, "AkYukDaeApear_1", PlayerPrefs.GetInt("AkYukDaeApear_1"));
            Put(node, "AkYukDaeApear_2", PlayerPrefs.GetInt("AkYukDaeApear_2"));
            Put(node, "AkYukDaeApear_3", PlayerPrefs.GetInt("AkYukDaeApear_3"));
            Put(node, "AkYukDaeApear_4", PlayerPrefs.GetInt("AkYukDaeApear_4"));

            // NumofTrophy and concept_count also bound the TrophyInfo and TopicList loops in
            // Save_CreatAndDelete_File.
            Put(node, "NumofTrophy", PlayerPrefs.GetInt("NumofTrophy"));
            Put(node, "concept_count", PlayerPrefs.GetInt("concept_count"));
            // Topic_0 to Topic_39 are always written, 40 elements, whatever concept_count is.
            for (int i = 0; i < 40; i++)
            {
                Put(node, "Topic_" + i, PlayerPrefs.GetInt("Topic_" + i));
            }

            Put(node, "NumofProduce", PlayerPrefs.GetInt("NumofProduce"));
            Put(node, "topic_select_N", PlayerPrefs.GetInt("topic_select_N"));
            // album_N0 to album_N4 follow the same five-slot layout as the group names.
            Put(node, "album_N0", PlayerPrefs.GetInt("album_N0"));
            Put(node, "album_N1", PlayerPrefs.GetInt("album_N1"));
            Put(node, "album_N2", PlayerPrefs.GetInt("album_N2"));
            Put(node, "album_N3", PlayerPrefs.GetInt("album_N3"));
            Put(node, "album_N4", PlayerPrefs.GetInt("album_N4"));

            Put(node, "AttendanceCheck_N", PlayerPrefs.GetInt("AttendanceCheck_N"));

            // effectPosicionX is a float and, like every float here, goes through ToString with no
            // format.
            Put(node, "effectPosicionX", PlayerPrefs.GetFloat("effectPosicionX"));

            Put(node, "AloneLv", PlayerPrefs.GetInt("AloneLv"));
            // SavedTime is copied as the string PlayerPrefs holds. This code does not parse or
            // check it.
            Put(node, "SavedTime", PlayerPrefs.GetString("SavedTime"));

            // Quest points and their limits are floats in pairs, TQ_k_..._pt with TQ_k_..._max.
            // TQ_0_main writes its max beside its points, and the others follow in one run of
            // maxima.
            Put(node, "Quest_Tq", PlayerPrefs.GetInt("Quest_Tq"));
            Put(node, "Quest_Rq", PlayerPrefs.GetInt("Quest_Rq"));
            Put(node, "Tq_main_reward_Times", PlayerPrefs.GetInt("Tq_main_reward_Times"));
            Put(node, "TQ_0_main_pt", PlayerPrefs.GetFloat("TQ_0_main_pt"));
            Put(node, "TQ_0_main_max", PlayerPrefs.GetFloat("TQ_0_main_max"));
            Put(node, "TQ_0_traineePick_pt", PlayerPrefs.GetFloat("TQ_0_traineePick_pt"));
            Put(node, "TQ_1_schedule_pt", PlayerPrefs.GetFloat("TQ_1_schedule_pt"));
            Put(node, "TQ_2_concert_pt", PlayerPrefs.GetFloat("TQ_2_concert_pt"));
            Put(node, "TQ_3_Album_pt", PlayerPrefs.GetFloat("TQ_3_Album_pt"));
            Put(node, "TQ_4_Training_pt", PlayerPrefs.GetFloat("TQ_4_Training_pt"));
            Put(node, "TQ_5_Fancy_pt", PlayerPrefs.GetFloat("TQ_5_Fancy_pt"));
            Put(node, "TQ_6_companyLv_pt", PlayerPrefs.GetFloat("TQ_6_companyLv_pt"));
            Put(node, "TQ_7_companyIncome_pt", PlayerPrefs.GetFloat("TQ_7_companyIncome_pt"));
            Put(node, "TQ_8_GameAcess_pt", PlayerPrefs.GetFloat("TQ_8_GameAcess_pt"));
            Put(node, "TQ_9_adWatch_pt", PlayerPrefs.GetFloat("TQ_9_adWatch_pt"));

            Put(node, "TQ_0_traineePick_max", PlayerPrefs.GetFloat("TQ_0_traineePick_max"));
            Put(node, "TQ_1_schedule_max", PlayerPrefs.GetFloat("TQ_1_schedule_max"));
            Put(node, "TQ_2_concert_max", PlayerPrefs.GetFloat("TQ_2_concert_max"));
            Put(node, "TQ_3_Album_max", PlayerPrefs.GetFloat("TQ_3_Album_max"));
            Put(node, "TQ_4_Training_max", PlayerPrefs.GetFloat("TQ_4_Training_max"));
            Put(node, "TQ_5_Fancy_max", PlayerPrefs.GetFloat("TQ_5_Fancy_max"));
            Put(node, "TQ_6_companyLv_max", PlayerPrefs.GetFloat("TQ_6_companyLv_max"));
            Put(node, "TQ_7_companyIncome_max", PlayerPrefs.GetFloat("TQ_7_companyIncome_max"));
            Put(node, "TQ_8_GameAcess_max", PlayerPrefs.GetFloat("TQ_8_GameAcess_max"));
            Put(node, "TQ_9_adWatch_max", PlayerPrefs.GetFloat("TQ_9_adWatch_max"));
            // Each Complete_k_i flag is followed by the Quest_Idol_N entries of its set, and these
            // sets are fixed lists of numbers. A name that appears in two sets, as Quest_Idol_N_11
            // does, reaches the same element both times with the same value.
            Put(node, "Complete_0_i", PlayerPrefs.GetInt("Complete_0_i"));
            Put(node, "Quest_Idol_N_6", PlayerPrefs.GetInt("Quest_Idol_N_6"));
            Put(node, "Quest_Idol_N_9", PlayerPrefs.GetInt("Quest_Idol_N_9"));
            Put(node, "Quest_Idol_N_11", PlayerPrefs.GetInt("Quest_Idol_N_11"));
            Put(node, "Complete_1_i", PlayerPrefs.GetInt("Complete_1_i"));
            Put(node, "Quest_Idol_N_5", PlayerPrefs.GetInt("Quest_Idol_N_5"));
            Put(node, "Quest_Idol_N_15", PlayerPrefs.GetInt("Quest_Idol_N_15"));
            Put(node, "Quest_Idol_N_16", PlayerPrefs.GetInt("Quest_Idol_N_16"));
            Put(node, "Quest_Idol_N_17", PlayerPrefs.GetInt("Quest_Idol_N_17"));
            Put(node, "Complete_2_i", PlayerPrefs.GetInt("Complete_2_i"));
            Put(node, "Quest_Idol_N_7", PlayerPrefs.GetInt("Quest_Idol_N_7"));
            Put(node, "Quest_Idol_N_11", PlayerPrefs.GetInt("Quest_Idol_N_11"));
            Put(node, "Quest_Idol_N_22", PlayerPrefs.GetInt("Quest_Idol_N_22"));
            Put(node, "Quest_Idol_N_23", PlayerPrefs.GetInt("Quest_Idol_N_23"));
            Put(node, "Complete_3_i", PlayerPrefs.GetInt("Complete_3_i"));
            Put(node, "Quest_Idol_N_8", PlayerPrefs.GetInt("Quest_Idol_N_8"));
            Put(node, "Quest_Idol_N_12", PlayerPrefs.GetInt("Quest_Idol_N_12"));
            Put(node, "Quest_Idol_N_14", PlayerPrefs.GetInt("Quest_Idol_N_14"));
            Put(node, "Quest_Idol_N_24", PlayerPrefs.GetInt("Quest_Idol_N_24"));
            Put(node, "Complete_4_i", PlayerPrefs.GetInt("Complete_4_i"));
            Put(node, "Quest_Idol_N_3", PlayerPrefs.GetInt("Quest_Idol_N_3"));
            Put(node, "Quest_Idol_N_19", PlayerPrefs.GetInt("Quest_Idol_N_19"));
            Put(node, "Complete_5_i", PlayerPrefs.GetInt("Complete_5_i"));
            Put(node, "Quest_Idol_N_10", PlayerPrefs.GetInt("Quest_Idol_N_10"));
            Put(node, "Quest_Idol_N_13", PlayerPrefs.GetInt("Quest_Idol_N_13"));
            Put(node, "Quest_Idol_N_20", PlayerPrefs.GetInt("Quest_Idol_N_20"));
            Put(node, "Quest_Idol_N_48", PlayerPrefs.GetInt("Quest_Idol_N_48"));
            Put(node, "Complete_6_i", PlayerPrefs.GetInt("Complete_6_i"));
            Put(node, "Quest_Idol_N_28", PlayerPrefs.GetInt("Quest_Idol_N_28"));
            Put(node, "Quest_Idol_N_66", PlayerPrefs.GetInt("Quest_Idol_N_66"));
            Put(node, "Quest_Idol_N_81", PlayerPrefs.GetInt("Quest_Idol_N_81"));
            Put(node, "Complete_7_i", PlayerPrefs.GetInt("Complete_7_i"));
            Put(node, "Quest_Idol_N_39", PlayerPrefs.GetInt("Quest_Idol_N_39"));
            Put(node, "Quest_Idol_N_40", PlayerPrefs.GetInt("Quest_Idol_N_40"));
            Put(node, "Quest_Idol_N_50", PlayerPrefs.GetInt("Quest_Idol_N_50"));
            Put(node, "Quest_Idol_N_51", PlayerPrefs.GetInt("Quest_Idol_N_51"));
            Put(node, "Complete_8_i", PlayerPrefs.GetInt("Complete_8_i"));
            Put(node, "Quest_Idol_N_32", PlayerPrefs.GetInt("Quest_Idol_N_32"));
            Put(node, "Quest_Idol_N_33", PlayerPrefs.GetInt("Quest_Idol_N_33"));
            Put(node, "Quest_Idol_N_34", PlayerPrefs.GetInt("Quest_Idol_N_34"));
            Put(node, "Quest_Idol_N_64", PlayerPrefs.GetInt("Quest_Idol_N_64"));
            Put(node, "Complete_9_i", PlayerPrefs.GetInt("Complete_9_i"));
            Put(node, "Quest_Idol_N_30", PlayerPrefs.GetInt("Quest_Idol_N_30"));
            Put(node, "Quest_Idol_N_31", PlayerPrefs.GetInt("Quest_Idol_N_31"));
            Put(node, "Quest_Idol_N_60", PlayerPrefs.GetInt("Quest_Idol_N_60"));
            Put(node, "Quest_Idol_N_90", PlayerPrefs.GetInt("Quest_Idol_N_90"));
            Put(node, "Complete_10_i", PlayerPrefs.GetInt("Complete_10_i"));
            Put(node, "Quest_Idol_N_52", PlayerPrefs.GetInt("Quest_Idol_N_52"));
            Put(node, "Quest_Idol_N_53", PlayerPrefs.GetInt("Quest_Idol_N_53"));
            Put(node, "Quest_Idol_N_70", PlayerPrefs.GetInt("Quest_Idol_N_70"));
            Put(node, "Complete_11_i", PlayerPrefs.GetInt("Complete_11_i"));
            Put(node, "Quest_Idol_N_41", PlayerPrefs.GetInt("Quest_Idol_N_41"));
            Put(node, "Quest_Idol_N_91", PlayerPrefs.GetInt("Quest_Idol_N_91"));
            Put(node, "Quest_Idol_N_100", PlayerPrefs.GetInt("Quest_Idol_N_100"));
            Put(node, "Complete_12_i", PlayerPrefs.GetInt("Complete_12_i"));
            Put(node, "Quest_Idol_N_76", PlayerPrefs.GetInt("Quest_Idol_N_76"));
            Put(node, "Quest_Idol_N_77", PlayerPrefs.GetInt("Quest_Idol_N_77"));
            Put(node, "Quest_Idol_N_95", PlayerPrefs.GetInt("Quest_Idol_N_95"));
            Put(node, "Quest_Idol_N_102", PlayerPrefs.GetInt("Quest_Idol_N_102"));
            Put(node, "Complete_13_i", PlayerPrefs.GetInt("Complete_13_i"));
            Put(node, "Quest_Idol_N_62", PlayerPrefs.GetInt("Quest_Idol_N_62"));
            Put(node, "Quest_Idol_N_63", PlayerPrefs.GetInt("Quest_Idol_N_63"));
            Put(node, "Quest_Idol_N_92", PlayerPrefs.GetInt("Quest_Idol_N_92"));
            Put(node, "Quest_Idol_N_93", PlayerPrefs.GetInt("Quest_Idol_N_93"));
            Put(node, "Complete_14_i", PlayerPrefs.GetInt("Complete_14_i"));
            Put(node, "Quest_Idol_N_0", PlayerPrefs.GetInt("Quest_Idol_N_0"));
            Put(node, "Quest_Idol_N_1", PlayerPrefs.GetInt("Quest_Idol_N_1"));
            Put(node, "Quest_Idol_N_18", PlayerPrefs.GetInt("Quest_Idol_N_18"));
            Put(node, "Quest_Idol_N_143", PlayerPrefs.GetInt("Quest_Idol_N_143"));
            Put(node, "Complete_15_i", PlayerPrefs.GetInt("Complete_15_i"));
            Put(node, "Quest_Idol_N_130", PlayerPrefs.GetInt("Quest_Idol_N_130"));
            Put(node, "Quest_Idol_N_131", PlayerPrefs.GetInt("Quest_Idol_N_131"));
            Put(node, "Quest_Idol_N_135", PlayerPrefs.GetInt("Quest_Idol_N_135"));
            Put(node, "Quest_Idol_N_136", PlayerPrefs.GetInt("Quest_Idol_N_136"));
            // The BUFF_ upper-case keys and the buff_ lower-case keys further down land in
            // separate elements, because XML names and XPath steps are case sensitive.
            Put(node, "emotion_int", PlayerPrefs.GetInt("emotion_int"));
            Put(node, "BUFF_AD", PlayerPrefs.GetInt("BUFF_AD"));
            Put(node, "BUFF_PROFIT", PlayerPrefs.GetInt("BUFF_PROFIT"));
            Put(node, "BUFF_SPEED", PlayerPrefs.GetInt("BUFF_SPEED"));
            Put(node, "BUFF_AUTO", PlayerPrefs.GetInt("BUFF_AUTO"));
            Put(node, "BUFF_EXP", PlayerPrefs.GetInt("BUFF_EXP"));
            Put(node, "BUFF_HP", PlayerPrefs.GetInt("BUFF_HP"));
            // The training times are floats written with ToString, like the other float values.
            Put(node, "ven_speed", PlayerPrefs.GetFloat("ven_speed"));
            Put(node, "PlusOfficeS_hp", PlayerPrefs.GetFloat("PlusOfficeS_hp"));
            Put(node, "PracTrain_time", PlayerPrefs.GetFloat("PracTrain_time"));
            Put(node, "RecoTrain_time", PlayerPrefs.GetFloat("RecoTrain_time"));
            Put(node, "VeraTrain_time", PlayerPrefs.GetFloat("VeraTrain_time"));
            Put(node, "ActTrain_time", PlayerPrefs.GetFloat("ActTrain_time"));
            Put(node, "WriteTrain_time", PlayerPrefs.GetFloat("WriteTrain_time"));
            Put(node, "CompTrain_time", PlayerPrefs.GetFloat("CompTrain_time"));
            // The lock and level values are ints from GetInt, so an unset key is stored as 0.
            Put(node, "Lock_vera", PlayerPrefs.GetInt("Lock_vera"));
            Put(node, "Lock_act", PlayerPrefs.GetInt("Lock_act"));
            Put(node, "Lock_write", PlayerPrefs.GetInt("Lock_write"));
            Put(node, "Lock_comp", PlayerPrefs.GetInt("Lock_comp"));
            Put(node, "officeS_lv", PlayerPrefs.GetInt("officeS_lv"));
            Put(node, "vocalS_lv", PlayerPrefs.GetInt("vocalS_lv"));
            Put(node, "danceS_lv", PlayerPrefs.GetInt("danceS_lv"));
            Put(node, "enterS_lv", PlayerPrefs.GetInt("enterS_lv"));
            Put(node, "actingS_lv", PlayerPrefs.GetInt("actingS_lv"));
            Put(node, "lyrS_lv", PlayerPrefs.GetInt("lyrS_lv"));
            Put(node, "comS_lv", PlayerPrefs.GetInt("comS_lv"));
            Put(node, "audition_1", PlayerPrefs.GetInt("audition_1"));
            Put(node, "audition_2", PlayerPrefs.GetInt("audition_2"));
            Put(node, "eventFromIdol_45", PlayerPrefs.GetInt("eventFromIdol_45"));
            Put(node, "eventFromIdol_46", PlayerPrefs.GetInt("eventFromIdol_46"));
            Put(node, "eventFromIdol_47", PlayerPrefs.GetInt("eventFromIdol_47"));
            Put(node, "eventFromIdol_48", PlayerPrefs.GetInt("eventFromIdol_48"));
            Put(node, "eventFromIdol_49", PlayerPrefs.GetInt("eventFromIdol_49"));
            Put(node, "eventFromIdol_50", PlayerPrefs.GetInt("eventFromIdol_50"));
            Put(node, "eventFromIdol_51", PlayerPrefs.GetInt("eventFromIdol_51"));
            Put(node, "eventFromIdol_52", PlayerPrefs.GetInt("eventFromIdol_52"));
            Put(node, "event_26", PlayerPrefs.GetInt("event_26"));
            Put(node, "time_first_check", PlayerPrefs.GetInt("time_first_check"));
            Put(node, "event_time", PlayerPrefs.GetInt("event_time"));
            Put(node, "fill_int", PlayerPrefs.GetInt("fill_int"));
            // These four item counts bound the MyHair_, MyClo_, MySHair_ and MySClo_ loops in
            // Save_CreatAndDelete_File. The SavedNumof_ values are separate keys stored beside
            // them.
            Put(node, "NumOfSHair", PlayerPrefs.GetInt("NumOfSHair"));
            Put(node, "NumOfSClo", PlayerPrefs.GetInt("NumOfSClo"));
            Put(node, "NumOfHair", PlayerPrefs.GetInt("NumOfHair"));
            Put(node, "NumOfClo", PlayerPrefs.GetInt("NumOfClo"));
            Put(node, "SavedNumof_Hair", PlayerPrefs.GetInt("SavedNumof_Hair"));
            Put(node, "SavedNumof_Clo", PlayerPrefs.GetInt("SavedNumof_Clo"));
            Put(node, "SavedNumof_SpHair", PlayerPrefs.GetInt("SavedNumof_SpHair"));
            Put(node, "SavedNumof_SpClo", PlayerPrefs.GetInt("SavedNumof_SpClo"));
            // There are sixteen counters: four styles for clothes and four for hair, once with the
            // _m suffix and once with _f.
            Put(node, "NewClo_Cool_m", PlayerPrefs.GetInt("NewClo_Cool_m"));
            Put(node, "NewClo_Cute_m", PlayerPrefs.GetInt("NewClo_Cute_m"));
            Put(node, "NewClo_Pretty_m", PlayerPrefs.GetInt("NewClo_Pretty_m"));
            Put(node, "NewClo_Sexy_m", PlayerPrefs.GetInt("NewClo_Sexy_m"));
            Put(node, "NewHair_Cool_m", PlayerPrefs.GetInt("NewHair_Cool_m"));
            Put(node, "NewHair_Cute_m", PlayerPrefs.GetInt("NewHair_Cute_m"));
            Put(node, "NewHair_Pretty_m", PlayerPrefs.GetInt("NewHair_Pretty_m"));
            Put(node, "NewHair_Sexy_m", PlayerPrefs.GetInt("NewHair_Sexy_m"));
            Put(node, "NewClo_Cool_f", PlayerPrefs.GetInt("NewClo_Cool_f"));
            Put(node, "NewClo_Cute_f", PlayerPrefs.GetInt("NewClo_Cute_f"));
            Put(node, "NewClo_Pretty_f", PlayerPrefs.GetInt("NewClo_Pretty_f"));
            Put(node, "NewClo_Sexy_f", PlayerPrefs.GetInt("NewClo_Sexy_f"));
            Put(node, "NewHair_Cool_f", PlayerPrefs.GetInt("NewHair_Cool_f"));
            Put(node, "NewHair_Cute_f", PlayerPrefs.GetInt("NewHair_Cute_f"));
            Put(node, "NewHair_Pretty_f", PlayerPrefs.GetInt("NewHair_Pretty_f"));
            Put(node, "NewHair_Sexy_f", PlayerPrefs.GetInt("NewHair_Sexy_f"));
            Put(node, "InvenNotice_m", PlayerPrefs.GetInt("InvenNotice_m"));
            Put(node, "InvenNotice_f", PlayerPrefs.GetInt("InvenNotice_f"));
            Put(node, "S_InvenNotice", PlayerPrefs.GetInt("S_InvenNotice"));
            // Each trainer slot has an int level and a float point value, named Reco, Prac, Vera,
            // Act, Write and Comp as in the training times above.
            Put(node, "Reco_T_Lv", PlayerPrefs.GetInt("Reco_T_Lv"));
            Put(node, "Prac_T_Lv", PlayerPrefs.GetInt("Prac_T_Lv"));
            Put(node, "Vera_T_Lv", PlayerPrefs.GetInt("Vera_T_Lv"));
            Put(node, "Act_T_Lv", PlayerPrefs.GetInt("Act_T_Lv"));
            Put(node, "Write_T_Lv", PlayerPrefs.GetInt("Write_T_Lv"));
            Put(node, "Comp_T_Lv", PlayerPrefs.GetInt("Comp_T_Lv"));
            Put(node, "Reco_T_pt", PlayerPrefs.GetFloat("Reco_T_pt"));
            Put(node, "Prac_T_pt", PlayerPrefs.GetFloat("Prac_T_pt"));
            Put(node, "Vera_T_pt", PlayerPrefs.GetFloat("Vera_T_pt"));
            Put(node, "Act_T_pt", PlayerPrefs.GetFloat("Act_T_pt"));
            Put(node, "Write_T_pt", PlayerPrefs.GetFloat("Write_T_pt"));
            Put(node, "Comp_T_pt", PlayerPrefs.GetFloat("Comp_T_pt"));
            Put(node, "beverage_lv", PlayerPrefs.GetInt("beverage_lv"));
            Put(node, "venT_lv", PlayerPrefs.GetInt("venT_lv"));
            Put(node, "vocalT_lv", PlayerPrefs.GetInt("vocalT_lv"));
            Put(node, "danceT_lv", PlayerPrefs.GetInt("danceT_lv"));
            Put(node, "enterT_lv", PlayerPrefs.GetInt("enterT_lv"));
            Put(node, "actingT_lv", PlayerPrefs.GetInt("actingT_lv"));
            Put(node, "lyrT_lv", PlayerPrefs.GetInt("lyrT_lv"));
            Put(node, "comT_lv", PlayerPrefs.GetInt("comT_lv"));
            // The one-off flags that follow are each stored as 0 when their key was never set,
            // since GetInt without a default returns 0.
            Put(node, "FirstOnce", PlayerPrefs.GetInt("FirstOnce"));
            Put(node, "F100event", PlayerPrefs.GetInt("F100event"));
            Put(node, "SHAP1000GEM", PlayerPrefs.GetInt("SHAP1000GEM"));
            Put(node, "buff_body", PlayerPrefs.GetInt("buff_body"));
            Put(node, "buff_speed", PlayerPrefs.GetInt("buff_speed"));
            Put(node, "buff_auto", PlayerPrefs.GetInt("buff_auto"));
            Put(node, "buff_exp", PlayerPrefs.GetInt("buff_exp"));
            Put(node, "buff_income", PlayerPrefs.GetInt("buff_income"));
            Put(node, "buff_ads", PlayerPrefs.GetInt("buff_ads"));
            Put(node, "buff_pack_1", PlayerPrefs.GetInt("buff_pack_1"));
            // The LIV and ALONE element names carry their numeric suffixes exactly as the keys do.
            // The names are kept as they stand, and this code gives the numbers no meaning.
            Put(node, "LIV51", PlayerPrefs.GetInt("LIV51"));
            Put(node, "LIV251", PlayerPrefs.GetInt("LIV251"));
            Put(node, "LIV1251", PlayerPrefs.GetInt("LIV1251"));
            Put(node, "ALONE51", PlayerPrefs.GetInt("ALONE51"));
            Put(node, "ALONE251", PlayerPrefs.GetInt("ALONE251"));
            Put(node, "ALONE1251", PlayerPrefs.GetInt("ALONE1251"));
            Put(node, "ALONE7251", PlayerPrefs.GetInt("ALONE7251"));
            Put(node, "ALONE9251", PlayerPrefs.GetInt("ALONE9251"));
            Put(node, "ALONE19251", PlayerPrefs.GetInt("ALONE19251"));
            Put(node, "ALONE75251", PlayerPrefs.GetInt("ALONE75251"));
            Put(node, "ALONE95251", PlayerPrefs.GetInt("ALONE95251"));
            Put(node, "bethebest", PlayerPrefs.GetInt("bethebest"));
            Put(node, "NewItemPackage", PlayerPrefs.GetInt("NewItemPackage"));
            Put(node, "PMLOUNSEY", PlayerPrefs.GetInt("PMLOUNSEY"));
            Put(node, "GSSETSIX", PlayerPrefs.GetInt("GSSETSIX"));
            Put(node, "LANVERA_7", PlayerPrefs.GetInt("LANVERA_7"));
            Put(node, "GSSETRA", PlayerPrefs.GetInt("GSSETRA"));
            Put(node, "GSSETRBA", PlayerPrefs.GetInt("GSSETRBA"));
            Put(node, "GSSETRSsS", PlayerPrefs.GetInt("GSSETRSsS"));
            Put(node, "aa", PlayerPrefs.GetInt("aa"));
            Put(node, "GSSETRSsS3", PlayerPrefs.GetInt("GSSETRSsS3"));
            Put(node, "CONGRATSDD", PlayerPrefs.GetInt("CONGRATSDD"));
            Put(node, "GSSETRSsSPP", PlayerPrefs.GetInt("GSSETRSsSPP"));
            Put(node, "THANKTARA", PlayerPrefs.GetInt("THANKTARA"));
            Put(node, "asDestroy", PlayerPrefs.GetInt("asDestroy"));
            Put(node, "csDestroy", PlayerPrefs.GetInt("csDestroy"));
            Put(node, "sDestroy", PlayerPrefs.GetInt("sDestroy"));
            Put(node, "checkintreset", PlayerPrefs.GetInt("checkintreset"));
            Put(node, "asDestroyAG", PlayerPrefs.GetInt("asDestroyAG"));
            Put(node, "csDestroyAG", PlayerPrefs.GetInt("csDestroyAG"));
            Put(node, "sDestroyAG", PlayerPrefs.GetInt("sDestroyAG"));
            Put(node, "checkintresetAG", PlayerPrefs.GetInt("checkintresetAG"));
            Put(node, "CONGRATSDD0", PlayerPrefs.GetInt("CONGRATSDD0"));
            // ser runs from 0 to 24, and sixteen style values are written per pass, W_ and M_ for
            // both hair and clothes, so the loop writes 400 elements.
            for (int ser = 0; ser < 25; ser++)
            {
                Put(node, "W_HAIR_COOL" + ser, PlayerPrefs.GetInt("W_HAIR_COOL" + ser));
                Put(node, "W_HAIR_CUTE" + ser, PlayerPrefs.GetInt("W_HAIR_CUTE" + ser));
                Put(node, "W_HAIR_PRETTY" + ser, PlayerPrefs.GetInt("W_HAIR_PRETTY" + ser));
                Put(node, "W_HAIR_SEXY" + ser, PlayerPrefs.GetInt("W_HAIR_SEXY" + ser));
                Put(node, "M_HAIR_COOL" + ser, PlayerPrefs.GetInt("M_HAIR_COOL" + ser));
                Put(node, "M_HAIR_CUTE" + ser, PlayerPrefs.GetInt("M_HAIR_CUTE" + ser));
                Put(node, "M_HAIR_PRETTY" + ser, PlayerPrefs.GetInt("M_HAIR_PRETTY" + ser));
                Put(node, "M_HAIR_SEXY" + ser, PlayerPrefs.GetInt("M_HAIR_SEXY" + ser));
                Put(node, "W_CLO_COOL" + ser, PlayerPrefs.GetInt("W_CLO_COOL" + ser));
                Put(node, "W_CLO_CUTE" + ser, PlayerPrefs.GetInt("W_CLO_CUTE" + ser));
                Put(node, "W_CLO_PRETTY" + ser, PlayerPrefs.GetInt("W_CLO_PRETTY" + ser));
                Put(node, "W_CLO_SEXY" + ser, PlayerPrefs.GetInt("W_CLO_SEXY" + ser));
                Put(node, "M_CLO_COOL" + ser, PlayerPrefs.GetInt("M_CLO_COOL" + ser));
                Put(node, "M_CLO_CUTE" + ser, PlayerPrefs.GetInt("M_CLO_CUTE" + ser));
                Put(node, "M_CLO_PRETTY" + ser, PlayerPrefs.GetInt("M_CLO_PRETTY" + ser));
                Put(node, "M_CLO_SEXY" + ser, PlayerPrefs.GetInt("M_CLO_SEXY" + ser));
            }
            Put(node, "hairband_i", PlayerPrefs.GetInt("hairband_i"));
            // This continues the mail values from Mail_11 to Mail_30, after the Mail_0 to Mail_10
            // run at the top of the method.
            for (int ser = 11; ser < 31; ser++)
                    Put(node, "Mail_" + ser, PlayerPrefs.GetInt("Mail_" + ser));
            Put(node, "_how_num", PlayerPrefs.GetInt("_how_num"));
            Put(node, "home_lv", PlayerPrefs.GetInt("home_lv"));
            Put(node, "living_lv", PlayerPrefs.GetInt("living_lv"));
            Put(node, "kitchen_lv", PlayerPrefs.GetInt("kitchen_lv"));
            Put(node, "bathroom_lv", PlayerPrefs.GetInt("bathroom_lv"));
            Put(node, "room1_lv", PlayerPrefs.GetInt("room1_lv"));
            Put(node, "room2_lv", PlayerPrefs.GetInt("room2_lv"));
            Put(node, "room3_lv", PlayerPrefs.GetInt("room3_lv"));
            Put(node, "room4_lv", PlayerPrefs.GetInt("room4_lv"));
            Put(node, "room5_lv", PlayerPrefs.GetInt("room5_lv"));
            // Skin slots 20 and 21 each have a living, toilet and room element. Slots 22 and 23
            // follow further down with the same layout, plus BoughtSkin.
            Put(node, "Skin_Living_20", PlayerPrefs.GetInt("Skin_Living_20"));
            Put(node, "Skin_Toilet_20", PlayerPrefs.GetInt("Skin_Toilet_20"));
            Put(node, "Skin_Room_20", PlayerPrefs.GetInt("Skin_Room_20"));
            Put(node, "Skin_Living_21", PlayerPrefs.GetInt("Skin_Living_21"));
            Put(node, "Skin_Toilet_21", PlayerPrefs.GetInt("Skin_Toilet_21"));
            Put(node, "Skin_Room_21", PlayerPrefs.GetInt("Skin_Room_21"));
            Put(node, "BoughtSkin_20", PlayerPrefs.GetInt("BoughtSkin_20"));
            Put(node, "BoughtSkin_21", PlayerPrefs.GetInt("BoughtSkin_21"));
            // NumofSupport also bounds the Support_ID loop in Save_CreatAndDelete_File. The sup_
            // groups after it are fixed at six slots, 0 to 5, for each of co, cu, pt and s.
            Put(node, "NumofSupport", PlayerPrefs.GetInt("NumofSupport"));
            Put(node, "sup_co_0", PlayerPrefs.GetInt("sup_co_0"));
            Put(node, "sup_co_1", PlayerPrefs.GetInt("sup_co_1"));
            Put(node, "sup_co_2", PlayerPrefs.GetInt("sup_co_2"));
            Put(node, "sup_co_3", PlayerPrefs.GetInt("sup_co_3"));
            Put(node, "sup_co_4", PlayerPrefs.GetInt("sup_co_4"));
            Put(node, "sup_co_5", PlayerPrefs.GetInt("sup_co_5"));
            Put(node, "sup_cu_0", PlayerPrefs.GetInt("sup_cu_0"));
            Put(node, "sup_cu_1", PlayerPrefs.GetInt("sup_cu_1"));
            Put(node, "sup_cu_2", PlayerPrefs.GetInt("sup_cu_2"));
            Put(node, "sup_cu_3", PlayerPrefs.GetInt("sup_cu_3"));
            Put(node, "sup_cu_4", PlayerPrefs.GetInt("sup_cu_4"));
            Put(node, "sup_cu_5", PlayerPrefs.GetInt("sup_cu_5"));
            Put(node, "sup_pt_0", PlayerPrefs.GetInt("sup_pt_0"));
            Put(node, "sup_pt_1", PlayerPrefs.GetInt("sup_pt_1"));
            Put(node, "sup_pt_2", PlayerPrefs.GetInt("sup_pt_2"));
            Put(node, "sup_pt_3", PlayerPrefs.GetInt("sup_pt_3"));
            Put(node, "sup_pt_4", PlayerPrefs.GetInt("sup_pt_4"));
            Put(node, "sup_pt_5", PlayerPrefs.GetInt("sup_pt_5"));
            Put(node, "sup_s_0", PlayerPrefs.GetInt("sup_s_0"));
            Put(node, "sup_s_1", PlayerPrefs.GetInt("sup_s_1"));
            Put(node, "sup_s_2", PlayerPrefs.GetInt("sup_s_2"));
            Put(node, "sup_s_3", PlayerPrefs.GetInt("sup_s_3"));
            Put(node, "sup_s_4", PlayerPrefs.GetInt("sup_s_4"));
            Put(node, "sup_s_5", PlayerPrefs.GetInt("sup_s_5"));
            // PetPoint covers slots 1 to 6 and 8 to 9. No PetPoint_7 element is written.
            Put(node, "PetPoint_1", PlayerPrefs.GetInt("PetPoint_1"));
            Put(node, "PetPoint_2", PlayerPrefs.GetInt("PetPoint_2"));
            Put(node, "PetPoint_3", PlayerPrefs.GetInt("PetPoint_3"));
            Put(node, "PetPoint_4", PlayerPrefs.GetInt("PetPoint_4"));
            Put(node, "PetPoint_5", PlayerPrefs.GetInt("PetPoint_5"));
            Put(node, "PetPoint_6", PlayerPrefs.GetInt("PetPoint_6"));
            Put(node, "PetPoint_8", PlayerPrefs.GetInt("PetPoint_8"));
            Put(node, "PetPoint_9", PlayerPrefs.GetInt("PetPoint_9"));
            // The wallpaper skins for 20 and 21 are stored per room kind. Numbers 22 to 28 are
            // added below in the same living, toilet and room pattern.
            Put(node, "Skin_Wallpaper_living_20", PlayerPrefs.GetInt("Skin_Wallpaper_living_20"));
            Put(node, "Skin_Wallpaper_toilet_20", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_20"));
            Put(node, "Skin_Wallpaper_room_20", PlayerPrefs.GetInt("Skin_Wallpaper_room_20"));
            Put(node, "Skin_Wallpaper_living_21", PlayerPrefs.GetInt("Skin_Wallpaper_living_21"));
            Put(node, "Skin_Wallpaper_toilet_21", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_21"));
            Put(node, "Skin_Wallpaper_room_21", PlayerPrefs.GetInt("Skin_Wallpaper_room_21"));
            Put(node, "goodwinter", PlayerPrefs.GetInt("goodwinter"));
            Put(node, "lastmonth", PlayerPrefs.GetInt("lastmonth"));
            // ser runs from 0 to 9, writing f_0 to f_9 and m_0 to m_9, twenty elements.
            for (int ser = 0; ser < 10; ser++)
            {
                Put(node, "f_" + ser, PlayerPrefs.GetInt("f_" + ser));
                Put(node, "m_" + ser, PlayerPrefs.GetInt("m_" + ser));
            }
            // Wallpaper numbers 22 to 26 are written for living, toilet and room, fifteen
            // elements.
            Put(node, "Skin_Wallpaper_living_22", PlayerPrefs.GetInt("Skin_Wallpaper_living_22"));
            Put(node, "Skin_Wallpaper_living_23", PlayerPrefs.GetInt("Skin_Wallpaper_living_23"));
            Put(node, "Skin_Wallpaper_living_24", PlayerPrefs.GetInt("Skin_Wallpaper_living_24"));
            Put(node, "Skin_Wallpaper_living_25", PlayerPrefs.GetInt("Skin_Wallpaper_living_25"));
            Put(node, "Skin_Wallpaper_living_26", PlayerPrefs.GetInt("Skin_Wallpaper_living_26"));
            Put(node, "Skin_Wallpaper_toilet_22", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_22"));
            Put(node, "Skin_Wallpaper_toilet_23", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_23"));
            Put(node, "Skin_Wallpaper_toilet_24", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_24"));
            Put(node, "Skin_Wallpaper_toilet_25", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_25"));
            Put(node, "Skin_Wallpaper_toilet_26", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_26"));
            Put(node, "Skin_Wallpaper_room_22", PlayerPrefs.GetInt("Skin_Wallpaper_room_22"));
            Put(node, "Skin_Wallpaper_room_23", PlayerPrefs.GetInt("Skin_Wallpaper_room_23"));
            Put(node, "Skin_Wallpaper_room_24", PlayerPrefs.GetInt("Skin_Wallpaper_room_24"));
            Put(node, "Skin_Wallpaper_room_25", PlayerPrefs.GetInt("Skin_Wallpaper_room_25"));
            Put(node, "Skin_Wallpaper_room_26", PlayerPrefs.GetInt("Skin_Wallpaper_room_26"));
            // Skin slot 22 repeats the BoughtSkin and three-room layout used for 20 and 21.
            Put(node, "BoughtSkin_22", PlayerPrefs.GetInt("BoughtSkin_22"));
            Put(node, "Skin_Living_22", PlayerPrefs.GetInt("Skin_Living_22"));
            Put(node, "Skin_Toilet_22", PlayerPrefs.GetInt("Skin_Toilet_22"));
            Put(node, "Skin_Room_22", PlayerPrefs.GetInt("Skin_Room_22"));
            Put(node, "Skin_Wallpaper_living_27", PlayerPrefs.GetInt("Skin_Wallpaper_living_27"));
            Put(node, "Skin_Wallpaper_toilet_27", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_27"));
            Put(node, "Skin_Wallpaper_room_27", PlayerPrefs.GetInt("Skin_Wallpaper_room_27"));
            // FP_I sits between the wallpaper runs for 27 and 28. Element order does not matter,
            // because each value is found by name.
            Put(node, "FP_I", PlayerPrefs.GetInt("FP_I"));
            Put(node, "Skin_Wallpaper_living_28", PlayerPrefs.GetInt("Skin_Wallpaper_living_28"));
            Put(node, "Skin_Wallpaper_toilet_28", PlayerPrefs.GetInt("Skin_Wallpaper_toilet_28"));
            Put(node, "Skin_Wallpaper_room_28", PlayerPrefs.GetInt("Skin_Wallpaper_room_28"));
            // Skin slot 23 closes the block with the same four-element layout as slot 22.
            Put(node, "BoughtSkin_23", PlayerPrefs.GetInt("BoughtSkin_23"));
            Put(node, "Skin_Living_23", PlayerPrefs.GetInt("Skin_Living_23"));
            Put(node, "Skin_Toilet_23", PlayerPrefs.GetInt("Skin_Toilet_23"));
            Put(node, "Skin_Room_23", PlayerPrefs.GetInt("Skin_Room_23"));
        }


    }


    /// <summary>
    /// This writes the per-idol, trainee, trophy, topic, owned-item and support lists. Their counts
    /// come from the same keys Save_GD_File stores.
    /// </summary>
    void Save_CreatAndDelete_File()
    {
        // With a null elem, Record returns the section itself, so these values become direct
        // children of CreatAndDelete with no record element between.
        XmlNode node = Record("CreatAndDelete", null);
        if (node != null)
        {

            // Only the first NumOfGroups groups are visited here, unlike the fixed five in
            // Save_GD_File. Both bounds are read from PlayerPrefs again on each pass.
            for (int i = 0; i < PlayerPrefs.GetInt("NumOfGroups"); i++)
            {
                for (int j = 0; j < PlayerPrefs.GetInt("NumofIdols_" + i); j++)
                {
                    // The member number string becomes the suffix of each element name. Two
                    // members with the same number string write to the same elements, and the
                    // later one's values win.
                    string numbers = PlayerPrefs.GetString("Idol_Member_Numbers_" + i + "_" + j);
                    // Element names here equal their key names. Member "12" gives
                    // IdolHair_Number12 from the key IdolHair_Number12.
                    Put(node, "IdolHair_Number" + numbers, PlayerPrefs.GetString("IdolHair_Number" + numbers));
                    Put(node, "IdolClo_Number" + numbers, PlayerPrefs.GetString("IdolClo_Number" + numbers));
                    Put(node, "IdolSpHair_Number" + numbers, PlayerPrefs.GetString("IdolSpHair_Number" + numbers));
                    Put(node, "IdolSpClo_Number" + numbers, PlayerPrefs.GetString("IdolSpClo_Number" + numbers));
                    // The SNS values are ints: a have flag and a level for each of four services,
                    // per member.
                    Put(node, "SNS_have_Insta" + numbers, PlayerPrefs.GetInt("SNS_have_Insta" + numbers));
                    Put(node, "SNS_have_Face" + numbers, PlayerPrefs.GetInt("SNS_have_Face" + numbers));
                    Put(node, "SNS_have_Twi" + numbers, PlayerPrefs.GetInt("SNS_have_Twi" + numbers));
                    Put(node, "SNS_have_You" + numbers, PlayerPrefs.GetInt("SNS_have_You" + numbers));
                    Put(node, "SNS_Insta_Lv" + numbers, PlayerPrefs.GetInt("SNS_Insta_Lv" + numbers));
                    Put(node, "SNS_Face_Lv" + numbers, PlayerPrefs.GetInt("SNS_Face_Lv" + numbers));
                    Put(node, "SNS_Twi_Lv" + numbers, PlayerPrefs.GetInt("SNS_Twi_Lv" + numbers));
                    Put(node, "SNS_You_Lv" + numbers, PlayerPrefs.GetInt("SNS_You_Lv" + numbers));
                    // The practice counters come in pairs per skill, 100man and 1man, each
                    // followed by the member number.
                    Put(node, "prac100man_" + numbers, PlayerPrefs.GetInt("prac100man_" + numbers));
                    Put(node, "prac1man_" + numbers, PlayerPrefs.GetInt("prac1man_" + numbers));
                    Put(node, "reco100man_" + numbers, PlayerPrefs.GetInt("reco100man_" + numbers));
                    Put(node, "reco1man_" + numbers, PlayerPrefs.GetInt("reco1man_" + numbers));
                    Put(node, "vera100man_" + numbers, PlayerPrefs.GetInt("vera100man_" + numbers));
                    Put(node, "vera1man_" + numbers, PlayerPrefs.GetInt("vera1man_" + numbers));
                    Put(node, "act100man_" + numbers, PlayerPrefs.GetInt("act100man_" + numbers));
                    Put(node, "act1man_" + numbers, PlayerPrefs.GetInt("act1man_" + numbers));
                    Put(node, "write100man_" + numbers, PlayerPrefs.GetInt("write100man_" + numbers));
                    Put(node, "write1man_" + numbers, PlayerPrefs.GetInt("write1man_" + numbers));
                    Put(node, "comp100man_" + numbers, PlayerPrefs.GetInt("comp100man_" + numbers));
                    Put(node, "comp1man_" + numbers, PlayerPrefs.GetInt("comp1man_" + numbers));
                    // FriendPoint is the only float in the per-member block.
                    Put(node, "FriendPoint" + numbers, PlayerPrefs.GetFloat("FriendPoint" + numbers));
                    Put(node, "ImNew" + numbers, PlayerPrefs.GetInt("ImNew" + numbers));


                }
            }
            // One number and one sex string are written per trainee index, up to NumofTrainees,
            // which Save_GD_File also stores.
            for (int j = 0; j < PlayerPrefs.GetInt("NumofTrainees"); j++)
            {
                Put(node, "Trainee_Numbers_" + j, PlayerPrefs.GetString("Trainee_Numbers_" + j));
                Put(node, "Trainee_Sex_" + j, PlayerPrefs.GetString("Trainee_Sex_" + j));
            }
            // TrophyInfo entries are strings indexed from 0 up to NumofTrophy.
            for (int j = 0; j < PlayerPrefs.GetInt("NumofTrophy"); j++)
            {
                Put(node, "TrophyInfo" + j, PlayerPrefs.GetString("TrophyInfo" + j));
            }

            // TopicList_ stores ints up to concept_count. Save_GD_File writes the separate Topic_
            // values with a fixed 40.
            for (int j = 0; j < PlayerPrefs.GetInt("concept_count"); j++)
            {
                Put(node, "TopicList_" + j, PlayerPrefs.GetInt("TopicList_" + j));
            }

            // Each owned-item list runs to its NumOf count, for example MyHair_0 to MyHair_4 when
            // NumOfHair is 5. Elements from a larger earlier count stay in the file, because
            // nothing here removes children.
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfHair"); j++)
            {
                Put(node, "MyHair_" + j, PlayerPrefs.GetInt("MyHair_" + j));
            }
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfClo"); j++)
            {
                Put(node, "MyClo_" + j, PlayerPrefs.GetInt("MyClo_" + j));
            }
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfSHair"); j++)
            {
                Put(node, "MySHair_" + j, PlayerPrefs.GetInt("MySHair_" + j));
            }
            for (int j = 0; j < PlayerPrefs.GetInt("NumOfSClo"); j++)
            {
                Put(node, "MySClo_" + j, PlayerPrefs.GetInt("MySClo_" + j));
            }
            // The element is named Support_ID plus the index, but the key has no underscore: index
            // 2 reads SupportID2 into Support_ID2.
            for (int j = 0; j < PlayerPrefs.GetInt("NumofSupport", 0); j++)
            {
                Put(node, "Support_ID" + j, PlayerPrefs.GetString("SupportID" + j));
            }
            // The values from here to the end are single ints, each stored as 0 when unset.
            Put(node, "NorvenoHead_i", PlayerPrefs.GetInt("NorvenoHead_i"));
            Put(node, "angelband_i", PlayerPrefs.GetInt("angelband_i"));
            Put(node, "AllMaxP", PlayerPrefs.GetInt("AllMaxP"));
            Put(node, "geTAranK", PlayerPrefs.GetInt("geTAranK"));
            Put(node, "geTBranK", PlayerPrefs.GetInt("geTBranK"));
            Put(node, "geTCranK", PlayerPrefs.GetInt("geTCranK"));
            Put(node, "SpCouponWG", PlayerPrefs.GetInt("SpCouponWG"));
            Put(node, "GETTOPICEWG1", PlayerPrefs.GetInt("GETTOPICEWG1"));
            Put(node, "BM_0", PlayerPrefs.GetInt("BM_0"));
            Put(node, "BM_1", PlayerPrefs.GetInt("BM_1"));
            Put(node, "BM_2", PlayerPrefs.GetInt("BM_2"));
            Put(node, "BM_3", PlayerPrefs.GetInt("BM_3"));
            Put(node, "BM_1_0", PlayerPrefs.GetInt("BM_1_0"));
            Put(node, "BM_1_1", PlayerPrefs.GetInt("BM_1_1"));
            Put(node, "BM_1_2", PlayerPrefs.GetInt("BM_1_2"));
            Put(node, "BM_1_3", PlayerPrefs.GetInt("BM_1_3"));
            // Skin_0 to Skin_3 are separate from the Skin_Living_ and Skin_Room_ values that
            // Save_GD_File writes.
            Put(node, "Skin_0", PlayerPrefs.GetInt("Skin_0"));
            Put(node, "Skin_1", PlayerPrefs.GetInt("Skin_1"));
            Put(node, "Skin_2", PlayerPrefs.GetInt("Skin_2"));
            Put(node, "Skin_3", PlayerPrefs.GetInt("Skin_3"));
            Put(node, "iron_int", PlayerPrefs.GetInt("iron_int"));
            Put(node, "brick_int", PlayerPrefs.GetInt("brick_int"));
            Put(node, "apple_int", PlayerPrefs.GetInt("apple_int"));
            Put(node, "up_step", PlayerPrefs.GetInt("up_step"));
            Put(node, "manager_N", PlayerPrefs.GetInt("manager_N"));
            Put(node, "x_mas_point", PlayerPrefs.GetInt("x_mas_point"));
            Put(node, "newyear2019", PlayerPrefs.GetInt("newyear2019"));
        }
    }



    /// <summary>
    /// Section finds one section by its XPath and appends a new element named name under the root
    /// when it is absent. It requires the root to be named dataroot, since the path starts with it,
    /// and it requires a document element to exist. New sections go after all existing root
    /// children.
    /// </summary>
    XmlNode Section(string path, string name)
    {
        XmlNode section = xmlDoc.SelectSingleNode(path);
        if (section == null)
        {
            section = xmlDoc.CreateElement(name);
            // The section is appended to the root, so the path dataroot/name finds it on later
            // calls and it is not created twice.
            xmlDoc.DocumentElement.AppendChild(section);
        }
        return section;
    }

    /// <summary>
    /// SetValue takes the first child matching name, creates it in the node's own document when
    /// absent, and replaces all its content with one text node. It only adds or overwrites and
    /// never removes. The name is used both as an XPath step and as an element name, so it must be
    /// a valid XML name, like Mail_3 or _how_num.
    /// </summary>
    static void SetValue(XmlNode node, string name, string value)
    {
        XmlNode child = node.SelectSingleNode(name);
        if (child == null)
        {
            // Using OwnerDocument, rather than xmlDoc, lets SetValue also write into nodes of
            // another document.
            child = node.OwnerDocument.CreateElement(name);
            node.AppendChild(child);
        }
        // Setting InnerText replaces any child elements the node had with one text node.
        // Characters such as < or & are escaped on save.
        child.InnerText = value;
    }
}
