/*
 * Draws one idol slot in the inventory and handles taps on it. Start links the slot to the
 * inventory object for its kind of slot and calls setImg, which reads the slot's index from the
 * object name and layers hair, clothes, legs and special items from saved player preferences.
 * select_idol replaces the spotlight with a new one on this slot, stores the chosen index in
 * Idol_N and then asks the inventory to refresh through SetData, so the index must be set before
 * that call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class inven_idol_controll : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The first '/'-separated part of the object name tells which inventory owns this slot.
        Name_N = this.gameObject.name.Split('/');

        // Only slots whose name starts with "Proinven_idol_1" use the proINVENTORY object; all
        // others use the cloned inventory.
        if (Name_N[0] == "Proinven_idol_1")
            _INVENTORY_Idol = GameObject.Find("proINVENTORY").GetComponent<INVENTORY_Idol>();
        else
            _INVENTORY_Idol = GameObject.Find("INVENTORY(Clone)").GetComponent<INVENTORY_Idol>();

        // setImg runs here so the slot shows its idol as soon as it appears.
        setImg();
        Idol_Selected = false;
    }

    public void select_idol()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // Removing the old spotlight first keeps a single highlight, so choosing another slot
        // moves it instead of adding a second one.
        if (GameObject.Find("spot_light(Clone)")!=null)
        {
            Destroy(GameObject.Find("spot_light(Clone)"));
        }

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/spot_light");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/spot_light"));
        Main_controll._child.transform.SetParent(Light.transform);
        Main_controll._child.transform.localPosition = new Vector3(-6, -21, 0);
        // SetParent keeps world scale by default, which changes the local scale; copying the
        // prefab's localScale restores its size under Light.
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        Idol_Selected = true;

        // The third part of the name, split by sp, is the idol index; for example parts [a, b,
        // "3"] give Idol_N 3.
        Idol_Number = this.gameObject.name.Split(sp);
        Idol_N = int.Parse(Idol_Number[2]);

        // Idol_N is assigned before this call so the inventory refreshes with the newly chosen
        // idol.
        _INVENTORY_Idol.SetData();

    }

    public void setImg()
    {
        

        Idol_Number = this.gameObject.name.Split(sp);
        This_Idol_N = int.Parse(Idol_Number[2]);

        string CurSpHair = PlayerPrefs.GetString("IdolHair" + This_Idol_N);
        string CurSpClo = PlayerPrefs.GetString("IdolClo" + This_Idol_N);
        string CurSpSpHair = PlayerPrefs.GetString("IdolSpHair" + This_Idol_N, null);
        string CurSpSpClo = PlayerPrefs.GetString("IdolSpClo" + This_Idol_N, null);

        // The default hair and clothes for this index come from the MainPlayerprefs tables and are
        // compared below with the saved current IDs.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[This_Idol_N];
        BasicCloID = MainPlayerprefs.BCD_Basic_Clo[This_Idol_N];

  
        NewHairID = PlayerPrefs.GetString("NewHair"+This_Idol_N);
        NewCloID = PlayerPrefs.GetString("NewClo"+This_Idol_N);

        // Saved hair equal to the default uses the training hair sprite; otherwise the sprite
        // named by the saved NewHair ID is used, both as the "_b" image.
        if (BasicHairID == CurSpHair)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");

        }
  
        // Clothes follow the same rule; "_a" is the body image and both legs share the "_d" image.
        if (BasicCloID == CurSpClo)
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/" + BasicCloID + "_d");
        }
        else
        {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
        }


        if (CurSpSpHair.Length > 0)
        {
            // These two special hair IDs are animated, so the Animator is enabled and its
            // controller swapped instead of setting a sprite.
            if (CurSpSpHair == "Sh_co_3" || CurSpSpHair == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + CurSpSpHair);
            }

            // Turning the Animator off keeps an earlier animation from driving this layer over the
            // static sprite.
            if (CurSpSpHair != "Sh_co_3" && CurSpSpHair != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + CurSpSpHair + "_b");
            }

        }

        else
        {
            // With no special hair saved, a transparent sprite hides this layer.
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

        if (CurSpSpClo.Length > 0)
        {
            // Only "Sc_co_0" is an animated special outfit; every other special outfit is shown as
            // a static "_a" sprite.
            if (CurSpSpClo == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + CurSpSpClo);
            }

            else
            {

                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + CurSpSpClo + "_a");
            }
        }

        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");
            
        }

    }
}
