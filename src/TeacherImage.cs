/*
 * Dresses a teacher figure to match its room and that room's shop level, and can move its icon
 * under a new holder object. Start reads the object's own name to decide whether the animator
 * runs, then FindParent caches the parent object. The parent's name, such as reco_parent or
 * prac_parent, selects which of six tier values and sprite sets apply. SetImage runs SetHead,
 * which computes the six tiers and sets the icon, head and leg sprites, before SetClo, which reads
 * those same tier fields for the clothing sprite. setExtraPose then hides body parts in the reco
 * cases that use the alternate head, and MakeIcon_parent runs last because it positions the holder
 * from the cached parent.
 */
using UnityEngine;

public partial class TeacherImage : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {   // 인게임에서 선생님 이미지는 전부 재생됨. visual용 선생님은 animator 컴포넌트 끄기
        // Indexing the string at 0 gives the underscore as a char to split on, and index 1 is the
        // second name piece, so the object name needs at least one underscore; a name like
        // reco_teacher matches here.
        string[] Icon_name =  gameObject.name.Split("_"[0]);
        if (Icon_name[1] =="teacher"){
            GetComponent<Animator>().enabled=false;
        }
        // FindParent must run before MakeIcon_parent, which reads thisparent for the holder's
        // position.
        FindParent();
        
        // The icon is only moved to a holder when an icon object has been assigned.
        if (Icon_obj != null){
            MakeIcon_parent();
        }
    }

    public void FindParent(){
        // Caching the parent has to come first because SetHead, SetClo and setExtraPose all branch
        // on thisparent.name.
        thisparent = transform.parent.gameObject;
        SetImage();
        setExtraPose();
    }
    public void SetImage(){
        // SetHead must run first: it computes the six tier fields that SetClo reads, so swapping
        // the calls would pick clothing from stale tiers.
        SetHead();
        SetClo();
    }
    public void MakeIcon_parent(){
        string[] Icon_name =  gameObject.name.Split("_"[0]);

        // The prefab asset is kept so its local scale can be copied onto the new instance below.
        Icon_parent_r = (GameObject)Resources.Load("Character/Teachers/TeacherIconImg_parent");
        Icon_parent = (GameObject)Instantiate(Resources.Load("Character/Teachers/TeacherIconImg_parent"));
        // GameObject.Find only returns an active object, so backgroundImg must be active when this
        // runs.
        Icon_parent.transform.SetParent(GameObject.Find("backgroundImg").transform);
        // Suffixing the first name piece gives each teacher its own holder, for example an object
        // named reco_teacher yields TeacherIconImg_parent_reco.
        Icon_parent.name=("TeacherIconImg_parent_"+Icon_name[0]);
        // The holder takes the parent's local x and y with z forced to 0, applied in the
        // background's space.
        Icon_parent.transform.localPosition = new Vector3(thisparent.transform.localPosition.x,thisparent.transform.localPosition.y,0f);
        // SetParent keeps the world transform by default, which can alter local scale, so the
        // prefab's own local scale is restored.
        Icon_parent.transform.localScale = Icon_parent_r.transform.localScale;
        // As a child of the holder, the icon follows the holder's position and scale from here on.
        Icon_obj.transform.SetParent(Icon_parent.transform);
    }
    public void SetHead(){
        // Each tier is the shop level divided by 10; with integer levels, 37 gives tier 3 and
        // sprite suffix 3, and 100 gives tier 10. Tier 10 reuses the suffix 9 sprites, and a tier
        // above 10 matches no branch, so the sprites keep their previous values.
        Vocal_T_dv = shop_controll.vocalT_lv/10;
        Dance_T_dv = shop_controll.danceT_lv/10;
        Vera_T_dv = shop_controll.enterT_lv/10;
        Act_T_dv = shop_controll.actingT_lv/10;
        Write_T_dv = shop_controll.lyrT_lv/10;
        Comp_T_dv = shop_controll.comT_lv/10;
        
        // Only the reco room varies with the office: Office_N up to 2 uses the reco_th_ head,
        // Office_N 3 uses reco_th_d_ unless Reco_N is 1, and Office_N 4 or more uses reco_th_d_.
        // The legs use reco_leg_ in every case. setExtraPose hides the body in exactly the
        // reco_th_d_ cases, so the two sets of conditions must change together.
        if (thisparent.name =="reco_parent"){
            Icon.sprite = Resources.Load<Sprite>("icon_59_");
            if (Vocal_T_dv < 10){
                if (office_controll.Office_N<=2){
                    t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_"+Vocal_T_dv); 
                    leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                    leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                }
                if (office_controll.Office_N==3){
                    if (office_controll.Reco_N!=1){
                        t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_d_"+Vocal_T_dv); 
                        leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                        leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                    }else{
                        t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_"+Vocal_T_dv); 
                        leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                        leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                    }
                }
                if (office_controll.Office_N>=4){
                    t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_d_"+Vocal_T_dv); 
                    leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                    leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+Vocal_T_dv); 
                }
            }
            // Tier 10 repeats the same office rules with the suffix fixed at 9, so vocal level 100
            // with Office_N 4 loads reco_th_d_9.
            if (Vocal_T_dv ==10){
                if (office_controll.Office_N<=2){
                    t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_"+9); 
                    leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                    leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                }
                if (office_controll.Office_N==3){
                    if (office_controll.Reco_N!=1){
                        t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_d_"+9); 
                        leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                        leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                    }else{
                        t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_"+9); 
                        leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                        leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                    }
                }
                if (office_controll.Office_N>=4){
                    t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/reco_th_d_"+9); 
                    leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                    leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_leg_"+9); 
                }
            }
        }
        // The other five rooms ignore the office and pick head and legs only from their own tier.
        // A parent name matching none of the six rooms leaves the icon and all sprites unchanged.
        if (thisparent.name =="prac_parent"){
            Icon.sprite = Resources.Load<Sprite>("icon_60_");
            if (Dance_T_dv < 10){
                t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/prac_th_"+Dance_T_dv); 
                leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_leg_"+Dance_T_dv); 
                leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_leg_"+Dance_T_dv); 
            }
            if (Dance_T_dv ==10&&thisparent.name=="prac_parent"){
                 t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/prac_th_"+9); 
                 leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_leg_"+9); 
                 leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_leg_"+9); 
            }
        }
        if (thisparent.name =="vera_parent"){
            Icon.sprite = Resources.Load<Sprite>("icon_61_");
            if (Vera_T_dv < 10){
                t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/vera_th_"+Vera_T_dv); 
                leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/vera_leg_"+Vera_T_dv); 
                leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/vera_leg_"+Vera_T_dv);
            }
            if (Vera_T_dv ==10){
                 t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/vera_th_"+9); 
                 leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/vera_leg_"+9); 
                 leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/vera_leg_"+9); 
            }
        }
        if (thisparent.name =="act_parent"){
            Icon.sprite = Resources.Load<Sprite>("icon_62_");
            if (Act_T_dv < 10){
                t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/act_th_"+Act_T_dv); 
                leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/act_leg_"+Act_T_dv); 
                leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/act_leg_"+Act_T_dv); 
            }
            if (Act_T_dv ==10){
                 t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/act_th_"+9); 
                 leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/act_leg_"+9); 
                 leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/act_leg_"+9);
            }
        }
        if (thisparent.name =="write_parent"){
            Icon.sprite = Resources.Load<Sprite>("icon_63_");
            if (Write_T_dv < 10){
                t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/write_th_"+Write_T_dv); 
                leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_leg_"+Write_T_dv);
                leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_leg_"+Write_T_dv);
            }
            if (Write_T_dv ==10){
                 t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/write_th_"+9); 
                 leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_leg_"+9); 
                 leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_leg_"+9); 
            }
        }
        if (thisparent.name =="comp_parent"){
            Icon.sprite = Resources.Load<Sprite>("icon_64_");
            if (Comp_T_dv < 10){
                t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_"+Comp_T_dv); 
                leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_leg_"+Comp_T_dv);
                leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_leg_"+Comp_T_dv);
            }
            if (Comp_T_dv ==10){
                 t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_"+9); 
                 leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_leg_"+9);
                 leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_leg_"+9);
            }
        }
    }
    public void SetClo(){ 
        // Clothing follows the same tier rule as SetHead, with the room chosen by the cached
        // parent name: a tier below 10 uses its own suffix and tier 10 uses 9.
        if (thisparent.name =="prac_parent"){
            if (Dance_T_dv < 10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_tclo_"+Dance_T_dv);            
            }
            if (Dance_T_dv ==10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_tclo_"+9);
            }
        }
        if (thisparent.name =="reco_parent"){
            if (Vocal_T_dv < 10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_tclo_"+Vocal_T_dv);            
            }
            if (Vocal_T_dv ==10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/reco_tclo_"+9);
            }
        }
        if (thisparent.name =="vera_parent"){
            if (Vera_T_dv < 10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/vera_tclo_"+Vera_T_dv);            
            }
            if (Vera_T_dv ==10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/vera_tclo_"+9);
            }
        }
        if (thisparent.name =="act_parent"){
            if (Act_T_dv < 10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/act_tclo_"+Act_T_dv);            
            }
            if (Act_T_dv ==10){
                 t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/act_tclo_"+9);
            }
        }
        if (thisparent.name =="write_parent"){
            if (Write_T_dv < 10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_tclo_"+Write_T_dv);            
            }
            if (Write_T_dv ==10){
                 t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/write_tclo_"+9);
            }
        }
        if (thisparent.name =="comp_parent"){
            if (Comp_T_dv < 10){
                t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_tclo_"+Comp_T_dv);            
            }
            if (Comp_T_dv ==10){
                 t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_tclo_"+9);
            }
        }
    }   
    public void setExtraPose(){
        // These are the reco cases in which SetHead loaded the reco_th_d_ head, and only the head
        // stays visible in them. Nothing here turns the parts back on, so once they are hidden
        // they stay hidden on this object.
        if (thisparent.name == "reco_parent"){
            if (office_controll.Office_N==3&&office_controll.Reco_N!=1){
                OnlyHeadOn();
            }
            if (office_controll.Office_N>=4){
                OnlyHeadOn();
            }
        }
    }  
    public void OnlyHeadOn(){
        // Clothing and both arms are deactivated; the head and leg sprites are left as SetHead set
        // them.
        t_clo_obj.SetActive(false);
        t_arm1_obj.SetActive(false);
        t_arm2_obj.SetActive(false);
    } 
}
