/*
 * Shows a character's chosen look by loading sprites from Resources into UI Images for hair,
 * clothing, both legs and two special slots. Other code sets the ID fields first, then calls the
 * matching Set method, because each method reads its ID when called. Special slots switch between
 * an Animator controller and a static sprite.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Dressroom_PO : MonoBehaviour
{

    public Image Head;
    public Image Clo;
    public Image Leg1;
    public Image Leg2;
    public Image SpHair;
    public Image SpClo;

    /// <summary>
    /// Hidden from the Inspector, so these IDs are filled in by code, not in the editor.
    /// </summary>
    [HideInInspector]
    public string HairID;
    [HideInInspector]
    public string CloID;
    [HideInInspector]
    public string SpHairID;
    [HideInInspector]
    public string SpCloID;

    void Start()
    {
        
    }

    public void SetHairImage()
    {

        // Path is folder plus ID plus "_b", so HairID "H1" loads "Character/Idols/Idol_Hair/H1_b".
        Head.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + HairID + "_b");
        
    }

    public void SetCloImage()
    {

        Clo.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_a");

        // Both legs use the same "_d" sprite of the outfit.
        Leg1.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_d");

        Leg2.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + CloID + "_d");

    }

    public void SetSpHairImage()
    {
        // An empty ID clears the slot with the transparent sprite and turns its Animator off.
        if (SpHairID.Length > 0)
        {
            // These two IDs are animated: a controller named after the ID is loaded from the Anim
            // folder, and the sprite is left to it.
            if (SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3")
            {
                SpHair.GetComponent<Animator>().enabled = true;
                SpHair.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Character/Idols/Sp_Hair/Anim/" + SpHairID);

            }

            if (SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3")
            {
                // Turned off so a controller from an earlier animated ID stops changing the static
                // sprite.
                SpHair.GetComponent<Animator>().enabled = false;
                SpHair.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Hair/" + SpHairID + "_b");

            }
        }
        else
        {
            SpHair.GetComponent<Animator>().enabled = false;
            SpHair.sprite = Resources.Load<Sprite>("Character/Transperant");
        }

    }

    public void SetSpCloImage()
    {

        if(SpCloID.Length > 0)
        {
            // Only this ID is animated here; other IDs load a static "_a" sprite.
            if (SpCloID == "Sc_co_0")
            {
                SpClo.GetComponent<Animator>().enabled = true;
                SpClo.GetComponent<Animator>().runtimeAnimatorController = Resources.Load <RuntimeAnimatorController>("Character/Idols/Sp_Clo/Anim/" + SpCloID);

            }
            else
            {
                SpClo.GetComponent<Animator>().enabled = false;
                SpClo.sprite = Resources.Load<Sprite>("Character/Idols/Sp_Clo/" + SpCloID + "_a");

            }
        }
        else
        {
            SpClo.GetComponent<Animator>().enabled = false;
            SpClo.sprite = Resources.Load<Sprite>("Character/Transperant");

        }

    }
}
