/*
 * Saves the furniture choice for the interior screen, handling furniture numbers 7 through 16 with
 * one button handler each. Every handler plays a button sound, hides Btn_Buy, and writes its
 * number into the PlayerPrefs key for the room chosen by NowSelectRoom, along with a Select flag
 * set to 1. Each key ends with IdolGroup.NowGroup_N, so every group keeps its own layout. After
 * the writes, the handler calls SetFalse_FurnCheck, turns on the furniture_img_check entry whose
 * index equals the furniture number, and then calls btn_ApplyInterior.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.Rendering;
using UnityEngine.UI;

public partial class Interior : MonoBehaviour
{
    /// <summary>
    /// Stores furniture 7 for the selected room. NowSelectRoom 0 is the living area (kitchen plus
    /// TV), 1 is the toilet, and 2 to 6 are Room0 to Room4, so the room key runs two behind the
    /// selector. For example, with NowGroup_N 2 and selector 3 this leaves Room1_Fur_N2 = 7 and
    /// Fur_Room1_Select2 = 1 in PlayerPrefs.
    /// </summary>
    public void btn_Fur_7()
    {
        // GameObject.Find looks the object up by name on every click. An object named BGM_cont
        // carrying audio_controll must exist, or this line throws before anything is saved.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Btn_Buy is hidden on every pick, whichever room is selected, before any preference is
        // written.
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            // Selector 0 writes the kitchen key and the TV key with the same number, so in these
            // handlers the two living-area pieces always change together.
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 7);
            // The Select flag is written as 1 for the picked room and is never set back to 0 in
            // these handlers.
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        // The branches are independent ifs, not else-ifs, but only one can match because each
        // tests a different selector value.
        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        // A selector outside 0 to 6 matches no branch: nothing is saved, yet the marker and
        // btn_ApplyInterior below still run.
        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 7);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        // SetFalse_FurnCheck runs before the chosen marker is activated, so whatever it switches
        // off cannot switch off the new marker.
        SetFalse_FurnCheck();
        // The marker index is the furniture number itself, so this handler shows entry 7. The
        // array must reach index 16 for btn_Fur_16.
        furniture_img_check[7].SetActive(true);

        // btn_ApplyInterior runs last, after the PlayerPrefs writes, so any of these keys it reads
        // already hold the new number.
        btn_ApplyInterior();

    }
    /// <summary>
    /// Same steps as btn_Fur_7 with the number 8. For example, selector 1 with NowGroup_N 0 gives
    /// Toilet_Fur_N0 = 8 and Fur_Toilet_Select0 = 1.
    /// </summary>
    public void btn_Fur_8()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            // The kitchen and TV keys both receive 8 here, keeping the living-area pair in step.
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 8);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        // Markers are reset before entry 8 is shown, leaving this piece as the highlighted choice.
        SetFalse_FurnCheck();
        furniture_img_check[8].SetActive(true);

        // Applying after the writes lets the interior reflect furniture 8 at once.
        btn_ApplyInterior();

    }
    /// <summary>
    /// Stores furniture 9. For example, selector 6 with NowGroup_N 1 gives Room4_Fur_N1 = 9 and
    /// Fur_Room4_Select1 = 1, the highest room key these handlers write.
    /// </summary>
    public void btn_Fur_9()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        // Selector 6 is the last value handled, so a further room would need its own branch in
        // every handler of this file.
        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 9);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 9 is the marker for this piece; its index and the stored number stay equal.
        furniture_img_check[9].SetActive(true);

        btn_ApplyInterior();

    }
    /// <summary>
    /// Stores furniture 10. Only the selected room's key changes, and the numbers saved for the
    /// group's other rooms are left as they were, so each room keeps its last pick.
    /// </summary>
    public void btn_Fur_10()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            // PlayerPrefs.SetInt overwrites any earlier number under the same key, so the previous
            // living-area choice is replaced, not added to.
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 10);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 10 matches the saved number, following the same index rule as the other handlers.
        furniture_img_check[10].SetActive(true);

        btn_ApplyInterior();
    }

    /// <summary>
    /// Stores furniture 11. Clicking it again while 11 is already stored rewrites the same values,
    /// but the sound, the hidden Btn_Buy, the marker reset and btn_ApplyInterior all run again.
    /// </summary>
    public void btn_Fur_11()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 1)
        {
            // The toilet has one key, unlike the living area, so only Toilet_Fur_N is set to 11.
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 11);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 11 is shown after the reset, following the same index rule.
        furniture_img_check[11].SetActive(true);

        btn_ApplyInterior();

    }

    /// <summary>
    /// Stores furniture 12. The group suffix is read at click time, so changing
    /// IdolGroup.NowGroup_N before the click sends these writes to that group's keys.
    /// </summary>
    public void btn_Fur_12()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 2)
        {
            // Selector 2 maps to Room0, the first numbered room, two behind the selector value.
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 12);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 12 marks this piece after the other markers are reset.
        furniture_img_check[12].SetActive(true);

        btn_ApplyInterior();
    }
    /// <summary>
    /// Stores furniture 13 through the same room mapping. With selector 4 and NowGroup_N 3, the
    /// result is Room2_Fur_N3 = 13 and Fur_Room2_Select3 = 1.
    /// </summary>
    public void btn_Fur_13()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 13);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 13 is shown, keeping the marker index equal to the stored number.
        furniture_img_check[13].SetActive(true);

        btn_ApplyInterior();

    }

    /// <summary>
    /// Stores furniture 14. For example, selector 5 with NowGroup_N 0 gives Room3_Fur_N0 = 14 and
    /// Fur_Room3_Select0 = 1.
    /// </summary>
    public void btn_Fur_14()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 14);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 14 is the marker for this piece and is activated only after SetFalse_FurnCheck has
        // run.
        furniture_img_check[14].SetActive(true);

        btn_ApplyInterior();

    }

    /// <summary>
    /// Stores furniture 15 using the same steps as the other handlers.
    /// </summary>
    public void btn_Fur_15()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);
        if (NowSelectRoom == 0)
        {
            // The living-area pair moves to 15 together, as in every handler here.
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 15);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Entry 15 follows the index-equals-number rule.
        furniture_img_check[15].SetActive(true);

        btn_ApplyInterior();

    }

    /// <summary>
    /// Stores furniture 16, the highest number this file handles. Its marker index sets how long
    /// furniture_img_check must be.
    /// </summary>
    public void btn_Fur_16()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("TV_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_living_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 1)
        {
            PlayerPrefs.SetInt("Toilet_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_Toilet_Select" + IdolGroup.NowGroup_N, 1);
        }


        if (NowSelectRoom == 2)
        {
            PlayerPrefs.SetInt("Room0_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_Room0_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 3)
        {
            PlayerPrefs.SetInt("Room1_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_Room1_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 4)
        {
            PlayerPrefs.SetInt("Room2_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_Room2_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 5)
        {
            PlayerPrefs.SetInt("Room3_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_Room3_Select" + IdolGroup.NowGroup_N, 1);
        }

        if (NowSelectRoom == 6)
        {
            PlayerPrefs.SetInt("Room4_Fur_N" + IdolGroup.NowGroup_N, 16);
            PlayerPrefs.SetInt("Fur_Room4_Select" + IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Index 16 is the largest marker used here, so the array needs at least 17 entries, or
        // this line throws after the preferences are already saved.
        furniture_img_check[16].SetActive(true);

        // The interior is applied last, as in every handler, once the new choice is stored and
        // marked.
        btn_ApplyInterior();
    }


}
