/*
 * Displays one support item and assigns it to a room. SetInfo loads the sprite from "support/"
 * plus the object's name, shows the stored point value (1 when absent), and derives the type label
 * from the second '_'-separated piece of the name. btn_Select toggles the item for the room in
 * Interior.NowSelectRoom: rooms 2 to 6 map to the static slots Room0_Sup to Room4_Sup on
 * Interior_Support. SetRoomLabel then empties every other slot holding the item, so it sits in at
 * most one room. Finally Interior_Support.SetSupport on INVENTORY_FURNI(Clone) refreshes the
 * display.
 */
using UnityEngine;

public partial class Support : MonoBehaviour
{
    private void Start()
    {
        SetInfo ();
    }
    public void SetInfo()
    {
        Support_Img.sprite = Resources.Load<Sprite> ("support/" + this.gameObject.name);
        // The PlayerPrefs key is the object's own name, so each support object keeps its own
        // count.
        SupportPoint = PlayerPrefs.GetInt (this.gameObject.name, 1);
        Point_t.text = string.Format ("{0}", SupportPoint);
        // Name_type[1] needs a name with at least one '_' or indexing throws. The pieces "co",
        // "cu", "pt" and "s" map to the four labels, and any other piece leaves Type_t unchanged.
        Name_type = this.gameObject.name.Split ('_');
        if (Name_type [1] == "co") 
        {
            Type_t.text = "COOL";
        }

        if (Name_type [1] == "cu") 
        {
            Type_t.text = "CUTE";
        }

        if (Name_type [1] == "pt") 
        {
            Type_t.text = "PRETTY";
        }
        if (Name_type [1] == "s") 
        {
            Type_t.text = "SEXY";
        }
    }

    public void btn_Select() 
    {
        GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
        // An active checkImg makes the click clear the current room's slot; otherwise the click
        // writes this object's name into it.
        if (!checkImg.activeInHierarchy) 
        {            
            
            // Room numbers 2 to 6 map to Room0_Sup to Room4_Sup. For any other NowSelectRoom no
            // slot changes, yet SetRoomLabel and SetSupport still run.
            if(Interior.NowSelectRoom == 2)
            {
                Interior_Support.Room0_Sup = this.gameObject.name;
            }
            if(Interior.NowSelectRoom == 3)
            {
                Interior_Support.Room1_Sup = this.gameObject.name;
            }
            if(Interior.NowSelectRoom == 4)
            {
                Interior_Support.Room2_Sup = this.gameObject.name;
            }
            if(Interior.NowSelectRoom == 5)
            {
                Interior_Support.Room3_Sup = this.gameObject.name;
            }
            if(Interior.NowSelectRoom == 6)
            {
                Interior_Support.Room4_Sup = this.gameObject.name;
            }
            // Runs after the assignment and never touches the current room's slot, so the new
            // value stays while copies in other rooms are emptied. Example: an item in Room1_Sup,
            // chosen while NowSelectRoom is 2, ends in Room0_Sup with Room1_Sup empty.
            SetRoomLabel();// 다른 방에 값이 선택되어 있다면 강제로 뺴준다.                   
            // GameObject.Find must locate INVENTORY_FURNI(Clone), or GetComponent on the null
            // result throws.
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior_Support>().SetSupport();
        }
        else if (checkImg.activeInHierarchy) 
        {            
            //지금 현재 값을 클리어 해준다.
            if(Interior.NowSelectRoom == 2)
            {
                // string.Empty is the cleared value, the same one SetRoomLabel writes.
                Interior_Support.Room0_Sup = string.Empty;
            }
            if(Interior.NowSelectRoom == 3)
            {
                Interior_Support.Room1_Sup = string.Empty;
            }
            if(Interior.NowSelectRoom == 4)
            {
                Interior_Support.Room2_Sup = string.Empty;
            }
            if(Interior.NowSelectRoom == 5)
            {
                Interior_Support.Room3_Sup = string.Empty;
            }
            if(Interior.NowSelectRoom == 6)
            {
                Interior_Support.Room4_Sup = string.Empty;
            }
            GameObject.Find("INVENTORY_FURNI(Clone)").GetComponent<Interior_Support>().SetSupport();

        }
    }
    /// <summary>
    /// For each room number 2 to 6, empties every slot other than the current room's that holds
    /// this object's name; matching is by exact object name.
    /// </summary>
    public void SetRoomLabel()
    {
        if (Interior.NowSelectRoom == 2) 
        {
            if (Interior_Support.Room1_Sup == this.gameObject.name || Interior_Support.Room2_Sup == this.gameObject.name || Interior_Support.Room3_Sup == this.gameObject.name || Interior_Support.Room4_Sup == this.gameObject.name) 
            {
                if(Interior_Support.Room1_Sup == this.gameObject.name)                    
                    Interior_Support.Room1_Sup = string.Empty;
                if(Interior_Support.Room2_Sup == this.gameObject.name)                    
                    Interior_Support.Room2_Sup = string.Empty;
                if(Interior_Support.Room3_Sup == this.gameObject.name)                    
                    Interior_Support.Room3_Sup = string.Empty;
                if(Interior_Support.Room4_Sup == this.gameObject.name)                    
                    Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 3) 
        {
            if (Interior_Support.Room0_Sup == this.gameObject.name || Interior_Support.Room2_Sup == this.gameObject.name || Interior_Support.Room3_Sup == this.gameObject.name || Interior_Support.Room4_Sup == this.gameObject.name) 
            {
                if(Interior_Support.Room0_Sup == this.gameObject.name)                    
                    Interior_Support.Room0_Sup = string.Empty;
                if(Interior_Support.Room2_Sup == this.gameObject.name)                    
                    Interior_Support.Room2_Sup = string.Empty;
                if(Interior_Support.Room3_Sup == this.gameObject.name)                    
                    Interior_Support.Room3_Sup = string.Empty;
                if(Interior_Support.Room4_Sup == this.gameObject.name)                    
                    Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 4) 
        {
            if (Interior_Support.Room0_Sup == this.gameObject.name || Interior_Support.Room1_Sup == this.gameObject.name || Interior_Support.Room3_Sup == this.gameObject.name || Interior_Support.Room4_Sup == this.gameObject.name) 
            {
                if(Interior_Support.Room0_Sup == this.gameObject.name)                    
                    Interior_Support.Room0_Sup = string.Empty;
                if(Interior_Support.Room1_Sup == this.gameObject.name)                    
                    Interior_Support.Room1_Sup = string.Empty;
                if(Interior_Support.Room3_Sup == this.gameObject.name)                    
                    Interior_Support.Room3_Sup = string.Empty;
                if(Interior_Support.Room4_Sup == this.gameObject.name)                    
                    Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 5) 
        {
            if (Interior_Support.Room0_Sup == this.gameObject.name || Interior_Support.Room1_Sup == this.gameObject.name || Interior_Support.Room2_Sup == this.gameObject.name || Interior_Support.Room4_Sup == this.gameObject.name) 
            {
                if(Interior_Support.Room0_Sup == this.gameObject.name)                    
                    Interior_Support.Room0_Sup = string.Empty;
                if(Interior_Support.Room1_Sup == this.gameObject.name )                    
                    Interior_Support.Room1_Sup = string.Empty;
                if(Interior_Support.Room2_Sup == this.gameObject.name)                    
                    Interior_Support.Room2_Sup = string.Empty;
                if(Interior_Support.Room4_Sup == this.gameObject.name)                    
                    Interior_Support.Room4_Sup = string.Empty;
            }
        }
        if (Interior.NowSelectRoom == 6) 
        {
            if (Interior_Support.Room0_Sup == this.gameObject.name || Interior_Support.Room1_Sup == this.gameObject.name || Interior_Support.Room2_Sup == this.gameObject.name || Interior_Support.Room3_Sup == this.gameObject.name) 
            {
                if(Interior_Support.Room0_Sup == this.gameObject.name)                    
                    Interior_Support.Room0_Sup = string.Empty;
                if(Interior_Support.Room1_Sup == this.gameObject.name )                    
                    Interior_Support.Room1_Sup = string.Empty;
                if(Interior_Support.Room2_Sup == this.gameObject.name)                    
                    Interior_Support.Room2_Sup = string.Empty;
                if(Interior_Support.Room3_Sup == this.gameObject.name )                    
                    Interior_Support.Room3_Sup = string.Empty;
            }
        }
    }
}
