/*
 * Rebuilds the home screen's interior for the current group in one pass. Wall choices,
 * furniture-selection flags and room occupant names are read from PlayerPrefs under keys that end
 * with IdolGroup.NowGroup_N, and each room's Image is pointed at a sprite or animator controller
 * loaded from Resources. The order is walls, then the van sprite and occupant images, then
 * furniture sprites chosen from level bands, then overrides from saved selections, and last the
 * van's placement by HOME_N. Later steps overwrite earlier ones on the same Image, so the
 * level-based furniture is a default that a saved selection replaces. The level and
 * furniture-number fields shared through the partial class are only read here.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class IDOLHOME : MonoBehaviour
{
    /// <summary>
    /// Can be called again at any time to refresh the screen. Every Image it touches gets its
    /// sprite or animator state reassigned, with the exceptions noted below (levels above 100,
    /// HOME_N below 0). The only object it creates or destroys is the Kitchen_23_ect clone handled
    /// in the living-room selection branch.
    /// </summary>
    public void SetInterior()
    {


        // Each key is suffixed with the group number, so every group keeps its own walls. For
        // example, group 2's living wall lives under "Living_Wall_N2". A missing key yields 0,
        // which then loads the wall sprite numbered 0.
        Living_Wall_N = PlayerPrefs.GetInt("Living_Wall_N"+IdolGroup.NowGroup_N, 0);
        Toilet_Wall_N = PlayerPrefs.GetInt("Toilet_Wall_N"+IdolGroup.NowGroup_N, 0);
        Room0_Wall_N = PlayerPrefs.GetInt("Room0_Wall_N"+IdolGroup.NowGroup_N, 0);
        Room1_Wall_N = PlayerPrefs.GetInt("Room1_Wall_N"+IdolGroup.NowGroup_N, 0);
        Room2_Wall_N = PlayerPrefs.GetInt("Room2_Wall_N"+IdolGroup.NowGroup_N, 0);
        Room3_Wall_N = PlayerPrefs.GetInt("Room3_Wall_N"+IdolGroup.NowGroup_N, 0);
        Room4_Wall_N = PlayerPrefs.GetInt("Room4_Wall_N"+IdolGroup.NowGroup_N, 0);

        // The Fur_*_Select values are only compared with 1 further down. A value of 1 makes the
        // saved furniture number win over the level-based sprite, and any other value, including
        // the default 0, leaves the level-based sprite in place.
        Fur_living_Select = PlayerPrefs.GetInt("Fur_living_Select"+IdolGroup.NowGroup_N, 0);
        Fur_Toilet_Select = PlayerPrefs.GetInt("Fur_Toilet_Select"+IdolGroup.NowGroup_N, 0);
        Fur_Room0_Select = PlayerPrefs.GetInt("Fur_Room0_Select"+IdolGroup.NowGroup_N, 0);
        Fur_Room1_Select = PlayerPrefs.GetInt("Fur_Room1_Select"+IdolGroup.NowGroup_N, 0);
        Fur_Room2_Select = PlayerPrefs.GetInt("Fur_Room2_Select"+IdolGroup.NowGroup_N, 0);
        Fur_Room3_Select = PlayerPrefs.GetInt("Fur_Room3_Select"+IdolGroup.NowGroup_N, 0);
        Fur_Room4_Select = PlayerPrefs.GetInt("Fur_Room4_Select"+IdolGroup.NowGroup_N, 0);


        // Wall number 13 is the one case that is drawn by an Animator instead of a static sprite.
        // Every other number is turned into a sprite path by appending it to the room's prefix.
        if(Living_Wall_N==13)
        {
          // The Animator is enabled before its controller is swapped in, so the loaded controller
          // starts driving the image on the next frame. The cast is a direct cast, so anything
          // other than a RuntimeAnimatorController at that path throws.
          living_Img.GetComponent<Animator>().enabled=true;   
          living_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/living_13_1_anim");
        }
        else
        {
          // The Animator is turned off first so that a controller left over from an earlier
          // wall-13 choice stops driving this image and cannot overwrite the sprite set on the
          // next line.
          living_Img.GetComponent<Animator>().enabled=false;      
          // The living-room path has a "_1" suffix that the other rooms lack. For example, wall 4
          // loads "Home/living_4_1". If no asset exists at the path, Resources.Load returns null
          // and the Image is left with no sprite.
          living_Img.sprite = Resources.Load<Sprite>("Home/living_" + Living_Wall_N+"_1");
        }

        // Same wall-13 rule as the living room, but the toilet has its own animated controller and
        // its own sprite prefix.
        if(Toilet_Wall_N==13)
        {
          Toilet_Img.GetComponent<Animator>().enabled=true;   
          Toilet_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/toilet_13_wall");
        }
        else
        {
          Toilet_Img.GetComponent<Animator>().enabled=false;      
          // For example, Toilet_Wall_N of 7 loads "Home/toilet_7".
          Toilet_Img.sprite = Resources.Load<Sprite>("Home/toilet_" + Toilet_Wall_N);
        }

        // All five rooms share the "Home/room_" sprite set and the one "Home/room_13_wall"
        // controller. Each room differs only in the saved number and the Image it writes to.
        if(Room0_Wall_N==13)
        {
          Room0_Img.GetComponent<Animator>().enabled=true;   
          Room0_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/room_13_wall");
        }
        else
        {
          Room0_Img.GetComponent<Animator>().enabled=false;      
          // For example, Room0_Wall_N of 2 loads "Home/room_2".
          Room0_Img.sprite = Resources.Load<Sprite>("Home/room_" + Room0_Wall_N);
        }

        // Same per-room pattern, applied to the second room image.
        if(Room1_Wall_N==13)
        {
          Room1_Img.GetComponent<Animator>().enabled=true;   
          Room1_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/room_13_wall");
        }
        else
        {
          Room1_Img.GetComponent<Animator>().enabled=false;      
          Room1_Img.sprite = Resources.Load<Sprite>("Home/room_" + Room1_Wall_N);
        }

        // Same per-room pattern, applied to the third room image.
        if(Room2_Wall_N==13)
        {
          Room2_Img.GetComponent<Animator>().enabled=true;   
          Room2_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/room_13_wall");
        }
        else
        {
          Room2_Img.GetComponent<Animator>().enabled=false;      
          Room2_Img.sprite = Resources.Load<Sprite>("Home/room_" + Room2_Wall_N);
        }

        // Same per-room pattern, applied to the fourth room image.
        if(Room3_Wall_N==13)
        {
          Room3_Img.GetComponent<Animator>().enabled=true;   
          Room3_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/room_13_wall");
        }
        else
        {
          Room3_Img.GetComponent<Animator>().enabled=false;      
          Room3_Img.sprite = Resources.Load<Sprite>("Home/room_" + Room3_Wall_N);
        }

        // Same per-room pattern, applied to the fifth room image.
        if(Room4_Wall_N==13)
        {
          Room4_Img.GetComponent<Animator>().enabled=true;   
          Room4_Img.GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/room_13_wall");
        }
        else
        {
          Room4_Img.GetComponent<Animator>().enabled=false;      
          Room4_Img.sprite = Resources.Load<Sprite>("Home/room_" + Room4_Wall_N);
        }


        // The van sprite comes from office_controll.Ven_N, not from a per-group PlayerPrefs key.
        // For example, Ven_N of 3 loads "Ven/vancar_3".
        ven_Img.sprite   =   Resources.Load<Sprite>("Ven/vancar_" +    office_controll.Ven_N);
        // SetNativeSize resizes the Image's RectTransform to the new sprite's pixel size, so vans
        // of different dimensions are not stretched into the previous van's box.
        ven_Img.SetNativeSize();

        // Each room's occupant is stored as a name string per group. The empty default means
        // nobody is assigned to that room.
        Room0_Sup = PlayerPrefs.GetString("Room0_Sup"+IdolGroup.NowGroup_N,"");
        Room1_Sup = PlayerPrefs.GetString("Room1_Sup"+IdolGroup.NowGroup_N,"");
        Room2_Sup = PlayerPrefs.GetString("Room2_Sup"+IdolGroup.NowGroup_N,"");
        Room3_Sup = PlayerPrefs.GetString("Room3_Sup"+IdolGroup.NowGroup_N,"");
        Room4_Sup = PlayerPrefs.GetString("Room4_Sup"+IdolGroup.NowGroup_N,"");

        // An empty name gets the shared transparent sprite instead of a "support/" lookup, so an
        // unoccupied room shows nothing rather than a null sprite.
        if(Room0_Sup.Length<1)
        {
            Room0_Sup_Img.sprite = Resources.Load<Sprite>("Character/Transperant");    
        }
        else
        {
            // The stored string is used directly as the asset name. For example, "abc" loads
            // "support/abc", and a name with no matching asset leaves the Image with a null
            // sprite.
            Room0_Sup_Img.sprite = Resources.Load<Sprite>("support/"+Room0_Sup);
        }
        // The same empty-or-named rule repeats for rooms 1 to 4, each writing to its own occupant
        // Image.
        if(Room1_Sup.Length<1)
        {
            Room1_Sup_Img.sprite = Resources.Load<Sprite>("Character/Transperant");    
        }
        else
        {
            Room1_Sup_Img.sprite = Resources.Load<Sprite>("support/"+Room1_Sup);
        }
        if(Room2_Sup.Length<1)
        {
            Room2_Sup_Img.sprite = Resources.Load<Sprite>("Character/Transperant");    
        }
        else
        {
            Room2_Sup_Img.sprite = Resources.Load<Sprite>("support/"+Room2_Sup);
        }
        if(Room3_Sup.Length<1)
        {
            Room3_Sup_Img.sprite = Resources.Load<Sprite>("Character/Transperant");    
        }
        else
        {
            Room3_Sup_Img.sprite = Resources.Load<Sprite>("support/"+Room3_Sup);
        }
        if(Room4_Sup.Length<1)
        {
            Room4_Sup_Img.sprite = Resources.Load<Sprite>("Character/Transperant");    
        }
        else
        {
            Room4_Sup_Img.sprite = Resources.Load<Sprite>("support/"+Room4_Sup);
        }
        

        // Furniture sprites follow the level in bands of five: band index = level / 5, with the
        // top band closed at 100. For example, living_lv of 37 falls in 35..39 and loads "liv_7",
        // and 100 loads "liv_19". Any level below 5, negative ones included, loads "liv_0". A
        // level above 100 matches no branch, so the Image keeps whatever sprite it already had.
        if(living_lv<5)
        {
            // The bands are separate ifs rather than else-ifs, but their ranges do not overlap, so
            // at most one branch runs for any level.
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_0");  
        }
        if(living_lv>=5&&living_lv<10)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_1");  
        }
        if(living_lv>=10&&living_lv<15)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_2");  
        }
        if(living_lv>=15&&living_lv<20)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_3");  
        }
        if(living_lv>=20&&living_lv<25)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_4");  
        }
        if(living_lv>=25&&living_lv<30)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_5");  
        }
        if(living_lv>=30&&living_lv<35)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_6");  
        }
        if(living_lv>=35&&living_lv<40)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_7");  
        }
        if(living_lv>=40&&living_lv<45)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_8");  
        }
        if(living_lv>=45&&living_lv<50)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_9");  
        }
        if(living_lv>=50&&living_lv<55)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_10");  
        }
        if(living_lv>=55&&living_lv<60)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_11");  
        }
        if(living_lv>=60&&living_lv<65)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_12");  
        }
        if(living_lv>=65&&living_lv<70)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_13");  
        }
        if(living_lv>=70&&living_lv<75)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_14");  
        }
        if(living_lv>=75&&living_lv<80)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_15");  
        }
        if(living_lv>=80&&living_lv<85)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_16");  
        }
        if(living_lv>=85&&living_lv<90)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_17");  
        }
        if(living_lv>=90&&living_lv<95)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_18");  
        }
        // The last band uses <= so that exactly 100 still maps to index 19 rather than falling
        // outside every range.
        if(living_lv>=95&&living_lv<=100)
        {
            Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_19");  
        }



        // The kitchen uses the same five-level bands as the living room, but every file name
        // carries a "_1" suffix. For example, kitchen_lv of 12 loads "ki_2_1".
        if(kitchen_lv<5)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_0_1");  
        }
        if(kitchen_lv>=5&&kitchen_lv<10)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_1_1");  
        }
        if(kitchen_lv>=10&&kitchen_lv<15)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_2_1");  
        }
        if(kitchen_lv>=15&&kitchen_lv<20)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_3_1");  
        }
        if(kitchen_lv>=20&&kitchen_lv<25)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_4_1");  
        }
        if(kitchen_lv>=25&&kitchen_lv<30)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_5_1");  
        }
        if(kitchen_lv>=30&&kitchen_lv<35)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_6_1");  
        }
        if(kitchen_lv>=35&&kitchen_lv<40)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_7_1");  
        }
        if(kitchen_lv>=40&&kitchen_lv<45)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_8_1");  
        }
        if(kitchen_lv>=45&&kitchen_lv<50)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_9_1");  
        }
        if(kitchen_lv>=50&&kitchen_lv<55)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_10_1");  
        }
        if(kitchen_lv>=55&&kitchen_lv<60)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_11_1");  
        }
        if(kitchen_lv>=60&&kitchen_lv<65)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_12_1");  
        }
        if(kitchen_lv>=65&&kitchen_lv<70)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_13_1");  
        }
        if(kitchen_lv>=70&&kitchen_lv<75)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_14_1");  
        }
        if(kitchen_lv>=75&&kitchen_lv<80)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_15_1");  
        }
        if(kitchen_lv>=80&&kitchen_lv<85)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_16_1");  
        }
        if(kitchen_lv>=85&&kitchen_lv<90)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_17_1");  
        }
        if(kitchen_lv>=90&&kitchen_lv<95)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_18_1");  
        }
        // A kitchen_lv of 95 to 100 loads "ki_19_1". Above 100, the kitchen image is left
        // unchanged.
        if(kitchen_lv>=95&&kitchen_lv<=100)
        {
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_19_1");  
        }



        // Bathroom furniture is drawn on Fur_Toilet_Img with the same bands. For example,
        // bathroom_lv of 20 loads "bath_4".
        if(bathroom_lv<5)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_0");  
        }
        if(bathroom_lv>=5&&bathroom_lv<10)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_1");  
        }
        if(bathroom_lv>=10&&bathroom_lv<15)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_2");  
        }
        if(bathroom_lv>=15&&bathroom_lv<20)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_3");  
        }
        if(bathroom_lv>=20&&bathroom_lv<25)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_4");  
        }
        if(bathroom_lv>=25&&bathroom_lv<30)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_5");  
        }
        if(bathroom_lv>=30&&bathroom_lv<35)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_6");  
        }
        if(bathroom_lv>=35&&bathroom_lv<40)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_7");  
        }
        if(bathroom_lv>=40&&bathroom_lv<45)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_8");  
        }
        if(bathroom_lv>=45&&bathroom_lv<50)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_9");  
        }
        if(bathroom_lv>=50&&bathroom_lv<55)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_10");  
        }
        if(bathroom_lv>=55&&bathroom_lv<60)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_11");  
        }
        if(bathroom_lv>=60&&bathroom_lv<65)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_12");  
        }
        if(bathroom_lv>=65&&bathroom_lv<70)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_13");  
        }
        if(bathroom_lv>=70&&bathroom_lv<75)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_14");  
        }
        if(bathroom_lv>=75&&bathroom_lv<80)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_15");  
        }
        if(bathroom_lv>=80&&bathroom_lv<85)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_16");  
        }
        if(bathroom_lv>=85&&bathroom_lv<90)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_17");  
        }
        if(bathroom_lv>=90&&bathroom_lv<95)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_18");  
        }
        if(bathroom_lv>=95&&bathroom_lv<=100)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_19");  
        }

        // The bath button appears from bathroom level 20, which is the first level of the "bath_4"
        // band. This ties the button to furniture index 4 or higher, the same cut-off the saved
        // toilet selection uses further down.
        if(bathroom_lv>=20)
        {
            Btn_Bath.gameObject.SetActive(true);
        }
        else
        {
           Btn_Bath.gameObject.SetActive(false);
        }



        // The level fields are numbered from 1 while the Image fields are numbered from 0:
        // room1_lv drives Fur_Room0_Img, room2_lv drives Fur_Room1_Img, and so on up to room5_lv.
        // All five rooms share the "Home/furniture/room_" sprite set.
        if(room1_lv<5)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_0");  
        }
        if(room1_lv>=5&&room1_lv<10)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_1");  
        }
        if(room1_lv>=10&&room1_lv<15)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_2");  
        }
        if(room1_lv>=15&&room1_lv<20)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_3");  
        }
        if(room1_lv>=20&&room1_lv<25)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_4");  
        }
        if(room1_lv>=25&&room1_lv<30)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_5");  
        }
        if(room1_lv>=30&&room1_lv<35)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_6");  
        }
        if(room1_lv>=35&&room1_lv<40)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_7");  
        }
        if(room1_lv>=40&&room1_lv<45)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_8");  
        }
        if(room1_lv>=45&&room1_lv<50)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_9");  
        }
        if(room1_lv>=50&&room1_lv<55)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_10");  
        }
        if(room1_lv>=55&&room1_lv<60)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_11");  
        }
        if(room1_lv>=60&&room1_lv<65)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_12");  
        }
        if(room1_lv>=65&&room1_lv<70)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_13");  
        }
        if(room1_lv>=70&&room1_lv<75)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_14");  
        }
        if(room1_lv>=75&&room1_lv<80)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_15");  
        }
        if(room1_lv>=80&&room1_lv<85)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_16");  
        }
        if(room1_lv>=85&&room1_lv<90)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_17");  
        }
        if(room1_lv>=90&&room1_lv<95)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_18");  
        }
        if(room1_lv>=95&&room1_lv<=100)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_19");  
        }



        // room2_lv picks the band for the second room image, Fur_Room1_Img. For example, a level
        // of 63 loads "room_12".
        if(room2_lv<5)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_0");  
        }
        if(room2_lv>=5&&room2_lv<10)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_1");  
        }
        if(room2_lv>=10&&room2_lv<15)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_2");  
        }
        if(room2_lv>=15&&room2_lv<20)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_3");  
        }
        if(room2_lv>=20&&room2_lv<25)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_4");  
        }
        if(room2_lv>=25&&room2_lv<30)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_5");  
        }
        if(room2_lv>=30&&room2_lv<35)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_6");  
        }
        if(room2_lv>=35&&room2_lv<40)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_7");  
        }
        if(room2_lv>=40&&room2_lv<45)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_8");  
        }
        if(room2_lv>=45&&room2_lv<50)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_9");  
        }
        if(room2_lv>=50&&room2_lv<55)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_10");  
        }
        if(room2_lv>=55&&room2_lv<60)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_11");  
        }
        if(room2_lv>=60&&room2_lv<65)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_12");  
        }
        if(room2_lv>=65&&room2_lv<70)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_13");  
        }
        if(room2_lv>=70&&room2_lv<75)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_14");  
        }
        if(room2_lv>=75&&room2_lv<80)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_15");  
        }
        if(room2_lv>=80&&room2_lv<85)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_16");  
        }
        if(room2_lv>=85&&room2_lv<90)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_17");  
        }
        if(room2_lv>=90&&room2_lv<95)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_18");  
        }
        if(room2_lv>=95&&room2_lv<=100)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_19");  
        }


        
        // room3_lv picks the band for Fur_Room2_Img.
        if(room3_lv<5)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_0");  
        }
        if(room3_lv>=5&&room3_lv<10)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_1");  
        }
        if(room3_lv>=10&&room3_lv<15)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_2");  
        }
        if(room3_lv>=15&&room3_lv<20)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_3");  
        }
        if(room3_lv>=20&&room3_lv<25)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_4");  
        }
        if(room3_lv>=25&&room3_lv<30)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_5");  
        }
        if(room3_lv>=30&&room3_lv<35)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_6");  
        }
        if(room3_lv>=35&&room3_lv<40)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_7");  
        }
        if(room3_lv>=40&&room3_lv<45)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_8");  
        }
        if(room3_lv>=45&&room3_lv<50)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_9");  
        }
        if(room3_lv>=50&&room3_lv<55)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_10");  
        }
        if(room3_lv>=55&&room3_lv<60)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_11");  
        }
        if(room3_lv>=60&&room3_lv<65)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_12");  
        }
        if(room3_lv>=65&&room3_lv<70)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_13");  
        }
        if(room3_lv>=70&&room3_lv<75)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_14");  
        }
        if(room3_lv>=75&&room3_lv<80)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_15");  
        }
        if(room3_lv>=80&&room3_lv<85)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_16");  
        }
        if(room3_lv>=85&&room3_lv<90)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_17");  
        }
        if(room3_lv>=90&&room3_lv<95)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_18");  
        }
        if(room3_lv>=95&&room3_lv<=100)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_19");  
        }

        // room4_lv picks the band for Fur_Room3_Img.
        if(room4_lv<5)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_0");  
        }
        if(room4_lv>=5&&room4_lv<10)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_1");  
        }
        if(room4_lv>=10&&room4_lv<15)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_2");  
        }
        if(room4_lv>=15&&room4_lv<20)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_3");  
        }
        if(room4_lv>=20&&room4_lv<25)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_4");  
        }
        if(room4_lv>=25&&room4_lv<30)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_5");  
        }
        if(room4_lv>=30&&room4_lv<35)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_6");  
        }
        if(room4_lv>=35&&room4_lv<40)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_7");  
        }
        if(room4_lv>=40&&room4_lv<45)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_8");  
        }
        if(room4_lv>=45&&room4_lv<50)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_9");  
        }
        if(room4_lv>=50&&room4_lv<55)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_10");  
        }
        if(room4_lv>=55&&room4_lv<60)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_11");  
        }
        if(room4_lv>=60&&room4_lv<65)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_12");  
        }
        if(room4_lv>=65&&room4_lv<70)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_13");  
        }
        if(room4_lv>=70&&room4_lv<75)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_14");  
        }
        if(room4_lv>=75&&room4_lv<80)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_15");  
        }
        if(room4_lv>=80&&room4_lv<85)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_16");  
        }
        if(room4_lv>=85&&room4_lv<90)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_17");  
        }
        if(room4_lv>=90&&room4_lv<95)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_18");  
        }
        if(room4_lv>=95&&room4_lv<=100)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_19");  
        }


        // room5_lv picks the band for Fur_Room4_Img, the last of the five rooms.
        if(room5_lv<5)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_0");  
        }
        if(room5_lv>=5&&room5_lv<10)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_1");  
        }
        if(room5_lv>=10&&room5_lv<15)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_2");  
        }
        if(room5_lv>=15&&room5_lv<20)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_3");  
        }
        if(room5_lv>=20&&room5_lv<25)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_4");  
        }
        if(room5_lv>=25&&room5_lv<30)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_5");  
        }
        if(room5_lv>=30&&room5_lv<35)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_6");  
        }
        if(room5_lv>=35&&room5_lv<40)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_7");  
        }
        if(room5_lv>=40&&room5_lv<45)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_8");  
        }
        if(room5_lv>=45&&room5_lv<50)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_9");  
        }
        if(room5_lv>=50&&room5_lv<55)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_10");  
        }
        if(room5_lv>=55&&room5_lv<60)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_11");  
        }
        if(room5_lv>=60&&room5_lv<65)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_12");  
        }
        if(room5_lv>=65&&room5_lv<70)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_13");  
        }
        if(room5_lv>=70&&room5_lv<75)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_14");  
        }
        if(room5_lv>=75&&room5_lv<80)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_15");  
        }
        if(room5_lv>=80&&room5_lv<85)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_16");  
        }
        if(room5_lv>=85&&room5_lv<90)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_17");  
        }
        if(room5_lv>=90&&room5_lv<95)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_18");  
        }
        // A room5_lv of 95 to 100 loads "room_19". Above 100, this image keeps its previous
        // sprite.
        if(room5_lv>=95&&room5_lv<=100)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_19");  
        }


        // The bath button's visibility is decided again from bathroom_lv, with the same threshold
        // of 20 as before. The result is the same, so the button's state going into the selection
        // overrides depends only on bathroom_lv.
        if(bathroom_lv>=20)
        {
            Btn_Bath.gameObject.SetActive(true);
        }
        else
        {
           Btn_Bath.gameObject.SetActive(false);
        }

        // When the living-room selection flag is 1, both the living and kitchen furniture switch
        // from level bands to the saved numbers TV_Fur_N and Kitchen_Fur_N. This block must run
        // after the level bands, or the band sprites would overwrite the player's choice.
        if(Fur_living_Select==1)
        {
             // Living furniture 23 is the animated variant. It needs an extra Kitchen_23_ect
             // object in the kitchen area, and it is played through an Animator instead of a
             // static sprite.
             if(TV_Fur_N==23)
             {
                // GameObject.Find matches by name among active objects. Instantiate names a copy
                // "<prefab name>(Clone)", so this check keeps repeated calls from stacking more
                // than one copy while the first is active.
                if(!GameObject.Find("Kitchen_23_ect(Clone)"))
                {
                  GameObject prefab = (GameObject)Resources.Load("Home/Kitchen_23_ect");   
                  // The clone is created unparented at first, so its local position and scale are
                  // copied from the prefab after it is moved under Fur_kitchen.
                  GameObject obj = Instantiate(Resources.Load("Home/Kitchen_23_ect")) as GameObject;
                  // GameObject.Find("Fur_kitchen") must find an active object with that name. If
                  // it finds none, the lookup returns null and reading .transform throws.
                  obj.transform.SetParent (GameObject.Find("Fur_kitchen").transform);
                  // After the clone is reparented, its local position and scale are taken from the
                  // prefab asset so that it sits where the prefab was authored to sit relative to
                  // Fur_kitchen.
                  obj.transform.localPosition = prefab.transform.localPosition;
                  obj.transform.localScale = prefab.transform.localScale;  
                }
                  // The animator is enabled and given the living-23 controller. The Image's sprite
                  // is then driven by the animation rather than by the band sprite set earlier.
                  Fur_living_Img.GetComponent<Animator>().enabled=true;   
                  Fur_living_Img.GetComponent<Animator>().GetComponent<Animator>().runtimeAnimatorController = (RuntimeAnimatorController)Resources.Load("Home/furniture/liv_23_anim_cont");         
             }
             else
             {
                  // Any other living number turns the Animator off before setting the sprite, so a
                  // controller left from an earlier 23 choice cannot keep animating over it. For
                  // example, TV_Fur_N of 5 loads "liv_5".
                  Fur_living_Img.GetComponent<Animator>().enabled=false;
                  Fur_living_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/liv_" + TV_Fur_N);    
                  // Leaving the 23 variant removes its kitchen companion object, if one is active,
                  // so it does not stay on screen with unrelated furniture.
                  if(GameObject.Find("Kitchen_23_ect(Clone)"))
                  {
                     Destroy(GameObject.Find("Kitchen_23_ect(Clone)"));
                  }
             }

            // The kitchen sprite follows Kitchen_Fur_N with the "_1" suffix. For example, 8 loads
            // "ki_8_1", replacing the band sprite chosen from kitchen_lv.
            Fur_kitchen_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/ki_" + Kitchen_Fur_N+"_1");
        }
        // The toilet selection replaces the bath furniture with Toilet_Fur_N. For example, 6 loads
        // "bath_6".
        if(Fur_Toilet_Select==1)
        {
            Fur_Toilet_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/bath_" + Toilet_Fur_N);
            // This can only turn the bath button on. If Toilet_Fur_N is below 4, the button keeps
            // the state set from bathroom_lv, so a low level with a selected furniture of 4 or
            // higher still shows it.
            if(Toilet_Fur_N>=4)
            {
                 Btn_Bath.gameObject.SetActive(true);
            }
        }

        // Each room's own Select flag lets its saved Room*_Fur_N replace the band sprite. Here the
        // room indices line up: Room0 flag, Room0 number and Fur_Room0_Img.
        if(Fur_Room0_Select==1)
        {
            Fur_Room0_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + Room0_Fur_N);
        }
         // The four remaining room overrides follow the same pattern, each using its own flag, its
         // own saved number and its own Image.
         if(Fur_Room1_Select==1)
        {
            Fur_Room1_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + Room1_Fur_N);
        }
         if(Fur_Room2_Select==1)
        {
            Fur_Room2_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + Room2_Fur_N);
        }
         if(Fur_Room3_Select==1)
        {
            Fur_Room3_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + Room3_Fur_N);
        }
         if(Fur_Room4_Select==1)
        {
            Fur_Room4_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/room_" + Room4_Fur_N);
        }
       
    
        // HOME_N picks a fixed local position and rotation for the van. Values 0 to 4 show it, and
        // every value of 5 or more hides ven_obj. A negative HOME_N matches no branch and leaves
        // ven_obj and its transform as they were.
        if(HOME_N==0)
        {
            ven_obj.SetActive(true);
            // The positions are fixed local coordinates under the van's parent, one hand-set spot
            // per home layout.
            ven_Img.transform.localPosition = new Vector3(-592,-1359,0);
            // Homes 0, 1 and 3 use a rotation whose y component is 180, while homes 2 and 4 pass
            // all zeros.
            ven_Img.transform.localRotation = new Quaternion(0,180,0,0);
        
        }
         if(HOME_N==1)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(1278,-1068,0);
            ven_Img.transform.localRotation = new Quaternion(0,180,0,0);
        
        }

         // Home 2 places the van on the negative-x side with the all-zero rotation values.
         if(HOME_N==2)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(-951,-1284,0);
            ven_Img.transform.localRotation = new Quaternion(0,0,0,0);
        
        }
         if(HOME_N==3)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(1116,-1333,0);
            ven_Img.transform.localRotation = new Quaternion(0,180,0,0);
        
        }
         // Home 4 is the last layout with a van spot, again on the negative-x side.
         if(HOME_N==4)
        {
            ven_obj.SetActive(true);
            ven_Img.transform.localPosition = new Vector3(-976,-1400,0);
            ven_Img.transform.localRotation = new Quaternion(0,0,0,0);
        
        }
         // Any HOME_N of 5 or more hides the whole van object instead of moving it. Its sprite and
         // size were still updated earlier in this method.
         if(HOME_N>=5)
        {
            ven_obj.SetActive(false);
        }

    }
}
