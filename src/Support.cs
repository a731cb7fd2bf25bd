/*
 * Shows one support item and lets the player assign it to a room. SetInfo fills the card from the
 * object's own name: the sprite under support/, the points stored in PlayerPrefs under that name
 * (1 if absent), and a type label from the name's second '_' part. btn_Select toggles the item in
 * the current room's slot, with Interior.NowSelectRoom 2 to 6 mapping to Room0_Sup to Room4_Sup.
 * SetRoomLabel then removes the item from every other room so it sits in at most one. Each change
 * ends with Interior_Support.SetSupport on INVENTORY_FURNI(Clone).
 */
using UnityEngine;
using UnityEngine.UI;

public class Support : MonoBehaviour
{
    public Image Support_Img;

    public GameObject checkImg;

    public GameObject RoomLabel;

    public UnityEngine.UI.Text Type_t;

    public UnityEngine.UI.Text Point_t;

    private int SupportPoint;

    private string[] Name_type;

    private void Start()
    {
        SetInfo();
    }

    public void SetInfo()
    {
        // The sprite path and the PlayerPrefs key both use the full object name, so renaming the
        // object changes both.
        Support_Img.sprite = Resources.Load<Sprite>("support/" + base.gameObject.name);
        SupportPoint = PlayerPrefs.GetInt(base.gameObject.name, 1);
        Point_t.text = $"{SupportPoint}";
        // A name with no '_' has no index 1 and throws. A code other than co, cu, pt or s leaves
        // Type_t as it was; a name like x_pt_2 shows PRETTY.
        Name_type = base.gameObject.name.Split('_');
        if (Name_type[1] == "co")
        {
            Type_t.text = "COOL";
        }
        if (Name_type[1] == "cu")
        {
            Type_t.text = "CUTE";
        }
        if (Name_type[1] == "pt")
        {
            Type_t.text = "PRETTY";
        }
        if (Name_type[1] == "s")
        {
            Type_t.text = "SEXY";
        }
    }

    public void btn_Select()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // An unchecked card is assigned to the current room, and a checked one empties the current
        // room's slot. checkImg is only read here.
        if (!checkImg.activeInHierarchy)
        {
            // Room numbers 2 to 6 map to Room0_Sup to Room4_Sup. Any other value assigns nothing,
            // but SetSupport still runs.
            if (Interior.NowSelectRoom == 2)
            {
                Interior_Support.Room0_Sup = base.gameObject.name;
            }
            if (Interior.NowSelectRoom == 3)
            {
                Interior_Support.Room1_Sup = base.gameObject.name;
            }
            if (Interior.NowSelectRoom == 4)
            {
                Interior_Support.Room2_Sup = base.gameObject.name;
            }
            if (Interior.NowSelectRoom == 5)
            {
                Interior_Support.Room3_Sup = base.gameObject.name;
            }
            if (Interior.NowSelectRoom == 6)
            {
                Interior_Support.Room4_Sup = base.gameObject.name;
            }
            // Runs after the assignment, so the item is removed from every slot except the current
            // one.
            SetRoomLabel();
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior_Support>().SetSupport();
        }
        else if (checkImg.activeInHierarchy)
        {
            // Empties the current room's slot without checking which item it holds.
            if (Interior.NowSelectRoom == 2)
            {
                Interior_Support.Room0_Sup = string.Empty;
            }
            if (Interior.NowSelectRoom == 3)
            {
                Interior_Support.Room1_Sup = string.Empty;
            }
            if (Interior.NowSelectRoom == 4)
            {
                Interior_Support.Room2_Sup = string.Empty;
            }
            if (Interior.NowSelectRoom == 5)
            {
                Interior_Support.Room3_Sup = string.Empty;
            }
            if (Interior.NowSelectRoom == 6)
            {
                Interior_Support.Room4_Sup = string.Empty;
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior_Support>().SetSupport();
        }
    }

    /// <summary>
    /// For the current room, empties every other room slot that holds this object's name. With
    /// NowSelectRoom 3 and this item in Room0_Sup and now in Room1_Sup, Room0_Sup becomes empty and
    /// Room1_Sup keeps the item. Each outer any-match test only gates the same checks made inside
    /// it.
    /// </summary>
    public void SetRoomLabel()
    {
        if (Interior.NowSelectRoom == 2 && (Interior_Support.Room1_Sup == base.gameObject.name || Interior_Support.Room2_Sup == base.gameObject.name || Interior_Support.Room3_Sup == base.gameObject.name || Interior_Support.Room4_Sup == base.gameObject.name))
        {
            if (Interior_Support.Room1_Sup == base.gameObject.name)
            {
                Interior_Support.Room1_Sup = string.Empty;
            }
            if (Interior_Support.Room2_Sup == base.gameObject.name)
            {
                Interior_Support.Room2_Sup = string.Empty;
            }
            if (Interior_Support.Room3_Sup == base.gameObject.name)
            {
                Interior_Support.Room3_Sup = string.Empty;
            }
            if (Interior_Support.Room4_Sup == base.gameObject.name)
            {
                Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 3 && (Interior_Support.Room0_Sup == base.gameObject.name || Interior_Support.Room2_Sup == base.gameObject.name || Interior_Support.Room3_Sup == base.gameObject.name || Interior_Support.Room4_Sup == base.gameObject.name))
        {
            if (Interior_Support.Room0_Sup == base.gameObject.name)
            {
                Interior_Support.Room0_Sup = string.Empty;
            }
            if (Interior_Support.Room2_Sup == base.gameObject.name)
            {
                Interior_Support.Room2_Sup = string.Empty;
            }
            if (Interior_Support.Room3_Sup == base.gameObject.name)
            {
                Interior_Support.Room3_Sup = string.Empty;
            }
            if (Interior_Support.Room4_Sup == base.gameObject.name)
            {
                Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 4 && (Interior_Support.Room0_Sup == base.gameObject.name || Interior_Support.Room1_Sup == base.gameObject.name || Interior_Support.Room3_Sup == base.gameObject.name || Interior_Support.Room4_Sup == base.gameObject.name))
        {
            if (Interior_Support.Room0_Sup == base.gameObject.name)
            {
                Interior_Support.Room0_Sup = string.Empty;
            }
            if (Interior_Support.Room1_Sup == base.gameObject.name)
            {
                Interior_Support.Room1_Sup = string.Empty;
            }
            if (Interior_Support.Room3_Sup == base.gameObject.name)
            {
                Interior_Support.Room3_Sup = string.Empty;
            }
            if (Interior_Support.Room4_Sup == base.gameObject.name)
            {
                Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 5 && (Interior_Support.Room0_Sup == base.gameObject.name || Interior_Support.Room1_Sup == base.gameObject.name || Interior_Support.Room2_Sup == base.gameObject.name || Interior_Support.Room4_Sup == base.gameObject.name))
        {
            if (Interior_Support.Room0_Sup == base.gameObject.name)
            {
                Interior_Support.Room0_Sup = string.Empty;
            }
            if (Interior_Support.Room1_Sup == base.gameObject.name)
            {
                Interior_Support.Room1_Sup = string.Empty;
            }
            if (Interior_Support.Room2_Sup == base.gameObject.name)
            {
                Interior_Support.Room2_Sup = string.Empty;
            }
            if (Interior_Support.Room4_Sup == base.gameObject.name)
            {
                Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 6 && (Interior_Support.Room0_Sup == base.gameObject.name || Interior_Support.Room1_Sup == base.gameObject.name || Interior_Support.Room2_Sup == base.gameObject.name || Interior_Support.Room3_Sup == base.gameObject.name))
        {
            if (Interior_Support.Room0_Sup == base.gameObject.name)
            {
                Interior_Support.Room0_Sup = string.Empty;
            }
            if (Interior_Support.Room1_Sup == base.gameObject.name)
            {
                Interior_Support.Room1_Sup = string.Empty;
            }
            if (Interior_Support.Room2_Sup == base.gameObject.name)
            {
                Interior_Support.Room2_Sup = string.Empty;
            }
            if (Interior_Support.Room3_Sup == base.gameObject.name)
            {
                Interior_Support.Room3_Sup = string.Empty;
            }
        }
    }
}
