/*
 * Drives one seated cafeteria guest from creation to removal. Start splits the name that CAFETERIA
 * gave the object, "CAFE_eat_idol/seat/member/table", into name_N. It uses the member number to
 * look up hair and the seat number to choose a facing: seats 0 to 2 face front with a plate, and
 * seats 3 to 5 face away. A talk bubble then toggles on random timers with random lines. After 10
 * to 29 seconds DestoryMyself frees the guest's seat and eating entry in the CAFETERIA and
 * destroys the object.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

public partial class CAFE_eat_idol : MonoBehaviour
{

    private void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

        // The cafeteria is found by its instance name, so this throws if no "CAFETERIA(Clone)"
        // exists when the guest starts.
        _CAFETERIA = GameObject.Find("CAFETERIA(Clone)").GetComponent<CAFETERIA>();
        name_N = this.gameObject.name.Split('/');
        // name_N[2] is the member number. It indexes the basic-hair table and builds every
        // PlayerPrefs key below, so all hair data is per member.
        BasicHairID = MainPlayerprefs.BCD_Basic_Hair[int.Parse(name_N[2])];

        NewHairID = PlayerPrefs.GetString("NewHair" + name_N[2]);

        HairID = PlayerPrefs.GetString("IdolHair" + name_N[2]);

        SpHairID = PlayerPrefs.GetString("IdolSpHair"+name_N[2], null);

        // name_N[1] is the seat index. For example, seat 4 falls to the else branch and uses the
        // back view.
        if (int.Parse(name_N[1]) < 3)
        {
   

            SetFrontImage();
        }
        else
        {

            // Moving back-facing guests to the last sibling draws them over earlier guests under
            // the same parent.
            this.gameObject.transform.SetAsLastSibling();
            SetBackImage();
        }


        ranText = UnityEngine.Random.Range(0, 10);
        // Rows 1658 to 1667 hold the ten talk lines, and one is picked at random.
        TalkingT.text = string.Format("{0}", text_controll.data[1658 + ranText][setting_controll.lang_int]);

        ranTalking = UnityEngine.Random.Range(0, 10);
        // The first bubble appears after 0 to 9 whole seconds. From then on, SetTrue and SetFalse
        // schedule each other, so the bubble blinks until the object is destroyed.
        Invoke("TalkingBox_SetTrue",(float)ranTalking);

        // The int overload gives a lifetime of 10 to 29 seconds.
        float ranDestory = UnityEngine.Random.Range(10, 30);
        Invoke("DestoryMyself", ranDestory);
    }
 

    public void TalkingBox_SetTrue()
    {
        TalkingBox.SetActive(true);
        ranText = UnityEngine.Random.Range(0, 10);
        TalkingT.text = string.Format("{0}", text_controll.data[1658 + ranText][setting_controll.lang_int]);
        ranTalking = UnityEngine.Random.Range(0, 10);

        // The visible time is drawn separately from the hidden time, so each phase lasts 0 to 9
        // seconds on its own.
        Invoke("TalkingBox_SetFalse", (float)ranTalking);
    }

    public void TalkingBox_SetFalse()
    {
        TalkingBox.SetActive(false);
        ranTalking = UnityEngine.Random.Range(0, 10);

        Invoke("TalkingBox_SetTrue", (float)ranTalking);
    }

    public void DestoryMyself()
    {
        // List.Remove deletes the first matching member number, which makes that member available
        // to AddEatingMember again.
        _CAFETERIA.NowEatingMemberN.Remove(int.Parse(name_N[2]));
        // name_N[3] picks the table array and name_N[1] the seat. For example,
        // "CAFE_eat_idol/4/17/3" clears Table3[4]. A table number other than 0, 2, 3, 4 or 5 frees
        // nothing.
        if (int.Parse(name_N[3]) == 0)
        {
            if (int.Parse(name_N[1]) == 0)
            {
                _CAFETERIA.Table0[0] = false;
            }
            if (int.Parse(name_N[1]) == 1)
            {
                _CAFETERIA.Table0[1] = false;
            }
            if (int.Parse(name_N[1]) == 2)
            {
                _CAFETERIA.Table0[2] = false;
            }
            if (int.Parse(name_N[1]) == 3)
            {
                _CAFETERIA.Table0[3] = false;
            }
            if (int.Parse(name_N[1]) == 4)
            {
                _CAFETERIA.Table0[4] = false;
            }
            if (int.Parse(name_N[1]) == 5)
            {
                _CAFETERIA.Table0[5] = false;
            }
        }

        if (int.Parse(name_N[3]) == 2)
        {
            if (int.Parse(name_N[1]) == 0)
            {
                _CAFETERIA.Table2[0] = false;
            }
            if (int.Parse(name_N[1]) == 1)
            {
                _CAFETERIA.Table2[1] = false;
            }
            if (int.Parse(name_N[1]) == 2)
            {
                _CAFETERIA.Table2[2] = false;
            }
            if (int.Parse(name_N[1]) == 3)
            {
                _CAFETERIA.Table2[3] = false;
            }
            if (int.Parse(name_N[1]) == 4)
            {
                _CAFETERIA.Table2[4] = false;
            }
            if (int.Parse(name_N[1]) == 5)
            {
                _CAFETERIA.Table2[5] = false;
            }
        }

        if (int.Parse(name_N[3]) == 3)
        {
            if (int.Parse(name_N[1]) == 0)
            {
                _CAFETERIA.Table3[0] = false;
            }
            if (int.Parse(name_N[1]) == 1)
            {
                _CAFETERIA.Table3[1] = false;
            }
            if (int.Parse(name_N[1]) == 2)
            {
                _CAFETERIA.Table3[2] = false;
            }
            if (int.Parse(name_N[1]) == 3)
            {
                _CAFETERIA.Table3[3] = false;
            }
            if (int.Parse(name_N[1]) == 4)
            {
                _CAFETERIA.Table3[4] = false;
            }
            if (int.Parse(name_N[1]) == 5)
            {
                _CAFETERIA.Table3[5] = false;
            }
        }

        if (int.Parse(name_N[3]) == 4)
        {
            if (int.Parse(name_N[1]) == 0)
            {
                _CAFETERIA.Table4[0] = false;
            }
            if (int.Parse(name_N[1]) == 1)
            {
                _CAFETERIA.Table4[1] = false;
            }
            if (int.Parse(name_N[1]) == 2)
            {
                _CAFETERIA.Table4[2] = false;
            }
            if (int.Parse(name_N[1]) == 3)
            {
                _CAFETERIA.Table4[3] = false;
            }
            if (int.Parse(name_N[1]) == 4)
            {
                _CAFETERIA.Table4[4] = false;
            }
            if (int.Parse(name_N[1]) == 5)
            {
                _CAFETERIA.Table4[5] = false;
            }
        }

        if (int.Parse(name_N[3]) == 5)
        {
            if (int.Parse(name_N[1]) == 0)
            {
                _CAFETERIA.Table5[0] = false;
            }
            if (int.Parse(name_N[1]) == 1)
            {
                _CAFETERIA.Table5[1] = false;
            }
            if (int.Parse(name_N[1]) == 2)
            {
                _CAFETERIA.Table5[2] = false;
            }
            if (int.Parse(name_N[1]) == 3)
            {
                _CAFETERIA.Table5[3] = false;
            }
            if (int.Parse(name_N[1]) == 4)
            {
                _CAFETERIA.Table5[4] = false;
            }
            if (int.Parse(name_N[1]) == 5)
            {
                _CAFETERIA.Table5[5] = false;
            }
        }

        // Destroying the object also stops its pending bubble invokes.
        Destroy(this.gameObject);

    }

    public void SetFrontImage()
    {
        // Front view: the plate is shown, and the plate and both arms are moved last so they draw
        // over the body.
        Plate.sprite = Resources.Load<Sprite>("Plate_0");
        Plate.gameObject.SetActive(true);
        Plate.transform.SetAsLastSibling();
        arm1.transform.SetAsLastSibling();
        arm2.transform.SetAsLastSibling();
        // When the saved hair equals the basic hair, the basic sprite comes from the trainee
        // folder; otherwise the NewHair id is used from the idol folder. The front view uses the
        // "_b" sprites.
        if (BasicHairID == HairID)
        {
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID+ "_b");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
     

        // An empty special-hair id shows the transparent sprite, with the Animator off so it
        // cannot overwrite that sprite.
        if (SpHairID.Length>0)
        {
            // These two ids are animated through a controller; every other id gets a static
            // sprite.
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (!(SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3"))
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID+ "_b");
            }

        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

    }
    public void SetBackImage()
    {
        // Back view: the plate sprite is set but hidden, and the arms move first so the body draws
        // over them.
        Plate.sprite = Resources.Load<Sprite>("Plate_1");
        Plate.gameObject.SetActive(false);

        arm1.transform.SetAsFirstSibling();
        arm2.transform.SetAsFirstSibling();
        if (BasicHairID == HairID)
        {
            // The back view uses the "_d" variant of the same hair choice.
            Head.sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + BasicHairID + "_d");
        }
        else
        {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_d");
        }


        if (SpHairID.Length>0)
        {
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);
            }
            if (!(SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3"))
            { 
                SpHair.GetComponent<Animator>().enabled = false;
                // Static special hair also uses the "_d" sprite in the back view.
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_d");
            }
        
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }
    }
}
