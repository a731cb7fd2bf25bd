/*
 * Sets one group member's hair, clothing, leg and special-accessory images from saved PlayerPrefs
 * when the object starts. The member index comes from the object's name and serves two roles: it
 * is the suffix of every PlayerPrefs key, and it is an index into MainPlayerprefs' basic hair and
 * clothing arrays. When the saved hair or clothing ID equals the basic one, art loads from the
 * Train folders; otherwise it loads from the Idol folders using the NewHair/NewClo IDs. Special
 * hair and clothing each get either an animator controller, a static sprite, or a transparent
 * placeholder when nothing is saved.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Event_Group_member : MonoBehaviour {

	// Use this for initialization
	void Start () {


        setImg();



	}
public void setImg()
    {
        // The name must hold '/' followed by a number. For example, "Member/3" gives index 3 and
        // key suffix "3", so the keys read are "IdolHair3", "IdolClo3" and so on; without a second
        // part, name[1] or int.Parse throws.
        string[] name = this.name.Split('/');
        int index = int.Parse(name[1]);
     string HairID = PlayerPrefs.GetString(("IdolHair"+ name[1]));
            string CloID = PlayerPrefs.GetString(("IdolClo"+ name[1]));


        string SpHairID = PlayerPrefs.GetString("IdolSpHair" + name[1], null);
        string SpCloID = PlayerPrefs.GetString("IdolSpClo" + name[1], null);
        
           BasicHairID = MainPlayerprefs.BCD_Basic_Hair[index];
            BasicCloID = MainPlayerprefs.BCD_Basic_Clo[index];
        NewHairID = PlayerPrefs.GetString(("NewHair" +name[1]));
        NewCloID = PlayerPrefs.GetString(("NewClo" +  name[1]));



        // The saved hair ID is compared to the basic one only to pick the folder; in the else
        // branch the image comes from NewHairID, not from HairID.
        if (BasicHairID == HairID) {
			Head .sprite= Resources.Load<Sprite> ("Character/Trains/Train_hair/" +BasicHairID + "_b");
		} else {
            Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + NewHairID + "_b");
        }
        
          
        if (BasicCloID == CloID) {
			Clo .sprite= Resources.Load<Sprite> ("Character/Trains/Train_clo/" + BasicCloID + "_a");
            Leg1.sprite= Resources.Load<Sprite> ("Character/Trains/Train_clo/" + BasicCloID + "_d");
            Leg2.sprite= Resources.Load<Sprite> ("Character/Trains/Train_clo/" + BasicCloID + "_d");
        } else {
            Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_a");
            Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + NewCloID + "_d");
            Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" +  NewCloID + "_d");
        }
        
        // A non-empty special hair ID means one is equipped. The two listed IDs are animated and
        // get a controller; every other ID disables the Animator so it stops driving the image and
        // the loaded static sprite shows.
        if (SpHairID.Length > 0) {
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);

            }
            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");
            }
        } else {
			// With no special hair, the Animator is switched off and a transparent sprite fills
			// the slot, hiding whatever was shown before.
			SpHair.GetComponent<Animator>().enabled = false;
			SpHair .sprite= Resources.Load<Sprite> ("Character/Transperant");
            

        }
        if (SpCloID.Length > 0) {
            // Only "Sc_co_0" is animated among special clothes; any other non-empty ID uses its
            // "_a" sprite.
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);
            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");
            }
        }
        else {
			SpClo.GetComponent<Animator>().enabled = false;
			SpClo .sprite= Resources.Load<Sprite> ("Character/Transperant");
			
		}

	}
}
