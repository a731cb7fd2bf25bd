/*
 * Sets the idol's rank background from the fan count, switches the interior screen between its
 * three tabs, and records which furniture set (index 0 to 6) the player picked for the current
 * room. Each tab button plays the button sound, stores its tab number in SelectInteriorPanel and
 * shows or hides the matching panels. It also turns room buttons 0, 1 and 7 on or off. The
 * btn_Fur_N handlers read NowSelectRoom and IdolGroup.NowGroup_N and write the chosen index to
 * PlayerPrefs under keys that end in the group number. They then move the check mark to slot N and
 * call btn_ApplyInterior.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class Interior : MonoBehaviour
{
    /// <summary>
    /// Picks one of eight rank tiers from Fan_rate. The ranges do not overlap, so only one branch
    /// runs; each lower bound is inclusive and each upper bound exclusive. For example, 250000
    /// matches only the 200000–3000000 branch and loads "_70_b", and exactly 1000 goes to "_70_d".
    /// Any value below 1000, negatives included, gets "_70_f".
    /// </summary>
    public void SetRankImg()
    {
        if (Fan_rate < 1000)
        {
            // The five lower tiers switch the Animator off and set a fixed sprite on the Image.
            Idol_obj.GetComponent<Animator>().enabled=false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_f");
        }
        if (Fan_rate >= 1000 && Fan_rate < 30000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_d");
        }
        if (Fan_rate >= 30000 && Fan_rate < 200000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_c");
        }
        if (Fan_rate >= 200000 && Fan_rate < 3000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_b");
        }
        if (Fan_rate >= 3000000 && Fan_rate < 20000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = false;
            Idol_obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("_70_a");
        }
        if (Fan_rate >= 20000000 && Fan_rate < 200000000)
        {
            // From 20000000 up, the Animator is switched on and only its controller is replaced;
            // the Image sprite is left as it was.
            Idol_obj.GetComponent<Animator>().enabled = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_S");
        }
        if (Fan_rate >= 200000000 && Fan_rate < 2000000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_SS");
        }
        // This tier has no upper bound, so every count of 2000000000 or more shares the "_P"
        // controller.
        if (Fan_rate >= 2000000000)
        {
            Idol_obj.GetComponent<Animator>().enabled = true;
            Idol_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/Manage_member_backImg_P");
        }
    }

    /// <summary>
    /// Decoration tab (SelectInteriorPanel 1). It shows panel_interior[0] with FunAndWallPanel and
    /// hides SupportPanel and panel_interior[1].
    /// </summary>
    public void btn_deco()
    {
        // Looks up the audio object by name on every click; if "BGM_cont" is missing from the
        // scene, this line throws before any UI changes.
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        SelectInteriorPanel = 1;
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        // The selected tab gets "_60_short" and the other two get "_61_short"; btn_deplo and
        // btn_pet use the same pattern for their own slot.
        btn_interior[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_60_short");
        btn_interior[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        btn_interior[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        panel_interior[0].SetActive(true);
        FunAndWallPanel.SetActive(true);
        SupportPanel.SetActive(false);
        panel_interior[1].SetActive(false);

        
        // Puts room buttons 0, 1 and 7 back to enabled and white, which undoes the grey, disabled
        // state that btn_deplo leaves them in.
        room_btn[0].GetComponent<Button>().enabled = true;
        room_btn[0].GetComponent<Image>().color = Color.white;
        room_btn[1].GetComponent<Button>().enabled = true;
        room_btn[1].GetComponent<Image>().color = Color.white;
        room_btn[7].GetComponent<Button>().enabled = true;
        room_btn[7].GetComponent<Image>().color = Color.white;
    }
    /// <summary>
    /// Deployment tab (SelectInteriorPanel 2). It uses the same panel_interior[0] as decoration but
    /// shows SupportPanel in place of FunAndWallPanel.
    /// </summary>
    public void btn_deplo()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        SelectInteriorPanel = 2;
        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        // Resets the top scroll content to a fixed local position each time this tab opens.
        top_scroll.GetComponent<RectTransform>().localPosition= new Vector3(-316, 88.375f, 0);
        btn_interior[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        btn_interior[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_60_short");
        btn_interior[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        panel_interior[0].SetActive(true);
        FunAndWallPanel.SetActive(false);
        SupportPanel.SetActive(true);
        panel_interior[1].SetActive(false);

        
        // Room buttons 0, 1 and 7 become unclickable and are tinted grey (115,115,115) while this
        // tab is open; the other two tabs restore them.
        room_btn[0].GetComponent<Button>().enabled = false;
        room_btn[0].GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        room_btn[1].GetComponent<Button>().enabled = false;
        room_btn[1].GetComponent<Image>().color = new Color32(115, 115, 115, 255);
        room_btn[7].GetComponent<Button>().enabled = false;
        room_btn[7].GetComponent<Image>().color = new Color32(115, 115, 115, 255);

        // Calls btn_room1 last, after the panels and room buttons have been set.
        btn_room1();
    }
    /// <summary>
    /// Pet tab (SelectInteriorPanel 3). It swaps panel_interior[0] for panel_interior[1] and does
    /// not touch FunAndWallPanel or SupportPanel, so those keep whatever state the previous tab
    /// left.
    /// </summary>
    public void btn_pet()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        Btn_Buy.SetActive(false);
        Btn_Buy_inapp.SetActive(false);
        SelectInteriorPanel = 3;
        btn_interior[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        btn_interior[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("_61_short");
        btn_interior[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("_60_short");
        panel_interior[0].SetActive(false);
        panel_interior[1].SetActive(true);

        
        // Same re-enabling of room buttons 0, 1 and 7 as in btn_deco, so leaving the deployment
        // tab through here also clears the grey state.
        room_btn[0].GetComponent<Button>().enabled = true;
        room_btn[0].GetComponent<Image>().color = Color.white;
        room_btn[1].GetComponent<Button>().enabled = true;
        room_btn[1].GetComponent<Image>().color = Color.white;
        room_btn[7].GetComponent<Button>().enabled = true;
        room_btn[7].GetComponent<Image>().color = Color.white;
    }

	/// <summary>
	/// Hides every check-mark object. The btn_Fur_N handlers call this before showing one mark, so
	/// no more than one mark stays visible. An empty array leaves nothing to hide.
	/// </summary>
	public void SetFalse_FurnCheck ()
    {
        for (int i = 0; i < furniture_img_check.Length; i++)
        {
            furniture_img_check[i].SetActive(false);
        }
    }
    
    /// <summary>
    /// Stores furniture index 0 for the room in NowSelectRoom and the current group. For example,
    /// with NowSelectRoom 3 and NowGroup_N 2, it writes Room1_Fur_N2 = 0 and Fur_Room1_Select2 = 1.
    /// If NowSelectRoom is outside 0–6, nothing is saved, but the check mark still moves and
    /// btn_ApplyInterior still runs.
    /// </summary>
    public void btn_Fur_0 ()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Only the normal buy button is hidden here; Btn_Buy_inapp is left as it is.
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            // Room 0 writes the same index under two keys, Kitchen and TV, so both always hold the
            // same value after a pick.
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			// The Select flag is always set to 1, never cleared, and is stored per room and per
			// group.
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        // NowSelectRoom values 2 to 6 map to the saved keys Room0 to Room4, which are offset by
        // two.
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 0);//인덱스 0
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }

        // Clears all marks first and then shows mark 0, so the highlight matches the index just
        // saved.
        SetFalse_FurnCheck ();
        furniture_img_check[0].SetActive(true);//인덱스 0

        // Runs after the PlayerPrefs keys for this pick have been written.
        btn_ApplyInterior();
    }
    /// <summary>
    /// Same flow as btn_Fur_0, with index 1 written to the room's key and the matching Select flag
    /// set to 1.
    /// </summary>
    public void btn_Fur_1()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            // Room 0 again stores the same value under both the Kitchen and TV keys.
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 1);//인덱스 1
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // The check mark slot matches the saved index: 1 here.
        furniture_img_check[1].SetActive(true);

        btn_ApplyInterior();
    }
    /// <summary>
    /// Same flow with index 2; for NowSelectRoom 1 and group 0 it writes Toilet_Fur_N0 = 2 and
    /// Fur_Toilet_Select0 = 1.
    /// </summary>
    public void btn_Fur_2()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 2);//인덱스 2
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Shows only mark 2 after the reset above.
        furniture_img_check[2].SetActive(true);

        btn_ApplyInterior();
    }
    /// <summary>
    /// Same flow with index 3 for whichever room NowSelectRoom names.
    /// </summary>
    public void btn_Fur_3()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 3);//인덱스 3
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Check mark 3 goes with saved index 3.
        furniture_img_check[3].SetActive(true);

        btn_ApplyInterior();
    }
    /// <summary>
    /// Same flow with index 4.
    /// </summary>
    public void btn_Fur_4()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 4);//인덱스 4
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Check mark 4 goes with saved index 4.
        furniture_img_check[4].SetActive(true);

        btn_ApplyInterior();
    }
    /// <summary>
    /// Same flow with index 5.
    /// </summary>
    public void btn_Fur_5()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 5);//인덱스 5
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }

        SetFalse_FurnCheck();
        // Check mark 5 goes with saved index 5.
        furniture_img_check[5].SetActive(true);

        btn_ApplyInterior();
    }
    /// <summary>
    /// Same flow with index 6, the highest slot handled here.
    /// </summary>
    public void btn_Fur_6()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        Btn_Buy.SetActive(false);

        if (NowSelectRoom == 0)//거실
        {
            PlayerPrefs.SetInt("Kitchen_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
            PlayerPrefs.SetInt("TV_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_living_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 1)//욕실
        {
            PlayerPrefs.SetInt("Toilet_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_Toilet_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 2)//0번 방
        {
            PlayerPrefs.SetInt("Room0_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_Room0_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 3)//1번 방
        {
            PlayerPrefs.SetInt("Room1_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_Room1_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 4)//2번 방
        {
            PlayerPrefs.SetInt("Room2_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_Room2_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 5)//3번 방
        {
            PlayerPrefs.SetInt("Room3_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_Room3_Select"+ IdolGroup.NowGroup_N, 1);
        }
        if (NowSelectRoom == 6)//4번 방
        {
            PlayerPrefs.SetInt("Room4_Fur_N"+ IdolGroup.NowGroup_N, 6);//인덱스 6
			PlayerPrefs.SetInt ("Fur_Room4_Select"+ IdolGroup.NowGroup_N, 1);
        }



        SetFalse_FurnCheck();
        // Index 6 needs furniture_img_check to have at least seven entries, or this line throws
        // after the PlayerPrefs writes have already happened.
        furniture_img_check[6].SetActive(true);

        // Applies the interior last, as every btn_Fur_N handler does.
        btn_ApplyInterior();
    }
}
