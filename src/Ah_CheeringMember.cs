/*
 * Dresses one cheering figure using the idol number, which is the second '/'-separated piece of
 * the GameObject's name. Hair and special items come from that idol's saved PlayerPrefs, while the
 * body outfit is the cheering outfit for the color in AhYukDae_Select.Color. Once the sprites are
 * set, it starts one of two cheering animations at random.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Ah_CheeringMember : MonoBehaviour
{
    void Start()
    {
        SetImg();
    }

    public void SetImg()
    {
        // Name_N[1] must parse as a whole number, because it also indexes
        // MainPlayerprefs.BCD_Basic_Hair.
        Name_N = this.gameObject.name.Split('/');
        HairID = PlayerPrefs.GetString("IdolHair"+Name_N[1]);
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(Name_N[1])];
        NewHairID = PlayerPrefs.GetString("NewHair"+Name_N[1]);
        SpHairID = PlayerPrefs.GetString("IdolSpHair"+Name_N[1],null);
        SpCloID = PlayerPrefs.GetString("IdolSpClo"+Name_N[1],null);

        // Default hair loads from Train_hair; otherwise NewHairID is loaded from Idol_Hair.
        if(BasicHairID==HairID)
            Head.sprite=Resources.Load<Sprite>("Character/Trains/Train_hair/"+BasicHairID+"_b");
        else
            Head.sprite=Resources.Load<Sprite>("Character/Idols/Idol_Hair/"+NewHairID+"_b");
        
        // The body sprite depends only on the selected color, and both legs share one sprite for
        // every color.
        Clo.sprite=Resources.Load<Sprite>("AhyukDae/"+AhYukDae_Select.Color+"_clo_a");
        Leg1.sprite=Resources.Load<Sprite>("AhyukDae/clo_d");
        Leg2.sprite=Resources.Load<Sprite>("AhyukDae/clo_d");

        // "Sh_co_3" and "Sh_p_3" play an animator controller; other non-empty special hair IDs
        // show a still "_b" sprite.
        if(SpHairID.Length>0)
        {
            if(SpHairID=="Sh_co_3" || SpHairID=="Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled=true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/"+SpHairID);
            }    
            if(SpHairID!="Sh_co_3" && SpHairID!="Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled=false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/"+SpHairID+"_b");
            }    
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled=false;
            SpHair.GetComponent<Animator>().enabled=true;
        }

        // Only "Sc_co_0" is animated; an empty ID shows the "Character/Transperant" sprite.
        if(SpCloID.Length>0)
        {
            if(SpCloID=="Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled=true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController=Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/"+SpCloID);
            }    
            else
            {
                SpClo.GetComponent<Animator>().enabled=false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/"+SpCloID+"_a");
            }    
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled=false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        SetAnim();
    }

    public void SetAnim()
    {
        // The int overload of Random.Range excludes its upper bound, so Num is 0 or 1 and the
        // state played is "Cheering_0" or "Cheering_1".
        int Num = Random.Range(0,2);
        this.GetComponent<Animator>().Play("Cheering_"+Num);
    }
}
