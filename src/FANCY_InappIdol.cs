/*
 * Picks a hair and a clothing entry for one idol figure from its own name and its parent's name,
 * looks up the matching item IDs in PlayerPrefs, and loops sprite frames for them. Start resolves
 * hair_num and clo_num from a fixed table keyed by parent prefix, then G or B, then a digit 0 to
 * 4. It turns those numbers into hair_ID and clo_ID, and only then starts two self-rescheduling
 * Invoke loops. The loops share only those two IDs, so the IDs must be set before either loop
 * begins.
 */
using System.Data;
using UnityEngine;
using UnityEngine.UI;

public partial class FANCY_InappIdol : MonoBehaviour
{

    void Start()
    {   
        // Names are expected as a prefix, an underscore and a digit, such as "G_3"; a name without
        // an underscore leaves Name with one element, so Name[1] throws once Name[0] matches G or
        // B.
        Name = this.gameObject.name.Split('_');
        // Only the part of the parent's name before its first underscore is compared, and the
        // object must have a parent, since transform.parent is read without a check.
        ParentName = this.gameObject.transform.parent.name.Split('_');

        // The checks are separate ifs rather than else-ifs, but the compared strings differ, so at
        // most one branch per level assigns. Trace: object "G_0" under parent "Red_x" gives
        // hair_num 242 and clo_num 140. If no branch matches, both numbers keep whatever values
        // they held before Start.
        if (ParentName[0] == "Red") {
            if (Name[0] == "G")
	        {
				if (Name[1] == "0")
				{
                    hair_num = 242;
                    clo_num = 140;
                }
				if (Name[1] == "1")
				{
                    hair_num = 261;
                    clo_num = 141;
				}
				if (Name[1] == "2")
				{
                    hair_num = 224;
                    clo_num = 169;
				}
				if (Name[1] == "3")
				{
                    hair_num = 244;
                    clo_num = 193;
				}
                if (Name[1] == "4")
                {
                    hair_num = 225;
                    clo_num = 265;
                }
            }
			if (Name[0] == "B")
			{
                if (Name[1] == "0")
                {
                    hair_num = 240;
                    clo_num = 43;
                }
                if (Name[1] == "1")
                {
                    hair_num = 237;
                    clo_num = 48;
                }
                if (Name[1] == "2")
                {
                    hair_num = 218;
                    clo_num = 68;
                }
                if (Name[1] == "3")
                {
                    hair_num = 258;
                    clo_num = 10;
                }
                if (Name[1] == "4")
                {
                    hair_num = 238;
                    clo_num = 217;
                }
            }
        }
        if (ParentName[0] == "Black")
        {
            if (Name[0] == "G")
            {
                if (Name[1] == "0")
                {
                    hair_num = 221;
                    clo_num = 185;
                }
                if (Name[1] == "1")
                {
                    hair_num = 271;
                    clo_num = 180;
                }
                if (Name[1] == "2")
                {
                    hair_num = 264;
                    clo_num = 105;
                }
                if (Name[1] == "3")
                {
                    hair_num = 223;
                    clo_num = 223;
                }
                if (Name[1] == "4")
                {
                    hair_num = 243;
                    clo_num = 275;
                }
            }
            if (Name[0] == "B")
            {
                if (Name[1] == "0")
                {
                    hair_num = 201;
                    clo_num = 65;
                }
                if (Name[1] == "1")
                {
                    hair_num = 266;
                    clo_num = 268;
                }
                if (Name[1] == "2")
                {
                    hair_num = 205;
                    clo_num = 207;
                }
                if (Name[1] == "3")
                {
                    hair_num = 203;
                    clo_num = 219;
                }
                if (Name[1] == "4")
                {
                    hair_num = 202;
                    clo_num = 70;
                }
            }
        }
        if (ParentName[0] == "Yellow")
        {
            if (Name[0] == "G")
            {
                if (Name[1] == "0")
                {
                    hair_num = 168;
                    clo_num = 153;
                }
                if (Name[1] == "1")
                {
                    hair_num = 162;
                    clo_num = 168;
                }
                if (Name[1] == "2")
                {
                    hair_num = 272;
                    clo_num = 213;
                }
                if (Name[1] == "3")
                {
                    hair_num = 143;
                    clo_num = 190;
                }
                if (Name[1] == "4")
                {
                    hair_num = 192;
                    clo_num = 139;
                }
            }
            if (Name[0] == "B")
            {
                if (Name[1] == "0")
                {
                    hair_num = 70;
                    clo_num = 56;
                }
                if (Name[1] == "1")
                {
                    hair_num = 65;
                    clo_num = 33;
                }
                if (Name[1] == "2")
                {
                    hair_num = 67;
                    clo_num = 74;
                }
                if (Name[1] == "3")
                {
                    hair_num = 8;
                    clo_num = 42;
                }
                if (Name[1] == "4")
                {
                    hair_num = 94;
                    clo_num = 216;
                }
            }
        }
        if (ParentName[0] == "Blue")
        {
            if (Name[0] == "G")
            {
                if (Name[1] == "0")
                {
                    hair_num = 101;
                    clo_num = 192;
                }
                if (Name[1] == "1")
                {
                    hair_num = 118;
                    clo_num = 127;
                }
                if (Name[1] == "2")
                {
                    hair_num = 171;
                    clo_num = 262;
                }
                if (Name[1] == "3")
                {
                    hair_num = 152;
                    clo_num = 272;
                }
                if (Name[1] == "4")
                {
                    hair_num = 153;
                    clo_num = 110;
                }
            }
            if (Name[0] == "B")
            {
                if (Name[1] == "0")
                {
                    hair_num = 68;
                    clo_num = 60;
                }
                if (Name[1] == "1")
                {
                    hair_num = 90;
                    clo_num = 64;
                }
                if (Name[1] == "2")
                {
                    hair_num = 47;
                    clo_num = 59;
                }
                if (Name[1] == "3")
                {
                    hair_num = 259;
                    clo_num = 21;
                }
                if (Name[1] == "4")
                {
                    hair_num = 95;
                    clo_num = 94;
                }
            }
        }
        // The numbers become PlayerPrefs keys: hair_num 242 reads "Hair_N_242_HairID" and clo_num
        // 140 reads "Clo_N_140_CloID".
        hair_ID = PlayerPrefs.GetString("Hair_N_" + hair_num + "_HairID");
        clo_ID = PlayerPrefs.GetString("Clo_N_" + clo_num + "_CloID");

        // Both loops start in the same frame and step every 0.5 seconds, so hair and clothing
        // frames change together. Each loop keeps itself going by invoking its next step, and four
        // steps make a two-second cycle.
        MakeAnim_0();
        MakeAnimClo_0();
        // The legs get the clothing "_d" sprite once here, and the loops never change it.
        Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_d");
        Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_d");
    }

    /// <summary>
    /// Invoke finds methods by their name string, so renaming any MakeAnim method breaks the chain
    /// without a compile error. Hair frames run b, a, d, c and then repeat.
    /// </summary>
    public void MakeAnim_0()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");
        Invoke("MakeAnim_1", 0.5f);
    }
    public void MakeAnim_1()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_a");
        Invoke("MakeAnim_2", 0.5f);
    }
    public void MakeAnim_2()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");
        Invoke("MakeAnim_3", 0.5f);
    }
    public void MakeAnim_3()
    {
        Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");
        Invoke("MakeAnim_0", 0.5f);
    }

    /// <summary>
    /// Clothing frames run a, b, c, b, paired with the Animator states Front, Right, Front, Left,
    /// so the b sprite serves both side views.
    /// </summary>
    public void MakeAnimClo_0()
    {
        Clo_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_a");
        // Each step gets the Animator on this same GameObject and jumps it straight to the named
        // state.
        this.GetComponent<Animator>().Play("Front");
        Invoke("MakeAnimClo_1", 0.5f);
    }
    public void MakeAnimClo_1()
    {
        Clo_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");
        this.GetComponent<Animator>().Play("Right");
        Invoke("MakeAnimClo_2", 0.5f);
    }
    public void MakeAnimClo_2()
    {
        Clo_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_c");
        this.GetComponent<Animator>().Play("Front");
        Invoke("MakeAnimClo_3", 0.5f);
    }
    public void MakeAnimClo_3()
    {
        Clo_Img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID + "_b");
        this.GetComponent<Animator>().Play("Left");
        // Returning to MakeAnimClo_0 closes the loop, and nothing here cancels it, so it runs
        // until this object is destroyed or CancelInvoke is called.
        Invoke("MakeAnimClo_0", 0.5f);
    }
}
