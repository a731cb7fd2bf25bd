/*
 * Builds a collection book of hair and clothing items: 16 grids of 25 UI images each, split by
 * W/M, hair/clothing and four style groups. SETITEMBOOK drives the whole pass: it reads owned-item
 * counts from PlayerPrefs, fills the grid coordinates, derives an ID string for every slot from
 * its sprite name, tints every slot dark, then turns white each slot whose ID matches a saved
 * owned item. For a whitened slot whose saved flag is still 0, a QUESTGEM prefab is spawned on
 * that grid through InstantButton, with the grid name and slot index handed over in the shared
 * fields QUESTGEM_item_st and QUESTGEM_place_N. The notice methods clear the saved Quest_Rq flag
 * once none of five notice objects is active.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Purchasing;

public partial class QUEST_ITEM : MonoBehaviour
{
    /// <summary>
    /// The call order matters: the ID lists must exist before the whitening scans compare against
    /// them, SetBLACK must run before the whitening so it does not undo it, and PositionX/PositionY
    /// must be filled before any InstantButton call reads them.
    /// </summary>
    public void SETITEMBOOK()
    {
        // GetInt returns 0 for a missing key, so with no saved counts both whitening loops run
        // zero times and every slot stays dark with no gems spawned.
        NumOfHair = PlayerPrefs.GetInt("NumOfHair");
        NumOfClo = PlayerPrefs.GetInt("NumOfClo");
        // Five column X values and five row Y values, in the parent's local space; InstantButton
        // picks one of each per slot to lay out a 5 by 5 grid.
        PositionX[0] = -520f; PositionX[1] = -261.8f; PositionX[2] = -3.3f; PositionX[3] = 255.5f; PositionX[4] = 514f;
        PositionY[0] = 387f; PositionY[1] = 152.2f; PositionY[2] = -83f; PositionY[3] = -318f; PositionY[4] = -553f;
        SETID_List();
        SetBLACK();
        SetWHITE_HAIR();
        SetWHITE_CLO();
    }
    /// <summary>
    /// Recreates all 16 ID lists on every call, so a repeated SETITEMBOOK replaces them rather than
    /// appending duplicates. Index j of each list always holds the ID of image j in the matching
    /// array, which the whitening scans rely on to map a matched ID back to its image.
    /// </summary>
    public void SETID_List()
    {
        W_HAIR_COOL_ID = new List<string>(); W_HAIR_CUTE_ID = new List<string>(); W_HAIR_PRETTY_ID = new List<string>(); W_HAIR_SEXY_ID = new List<string>();
        M_HAIR_COOL_ID = new List<string>(); M_HAIR_CUTE_ID = new List<string>(); M_HAIR_PRETTY_ID = new List<string>(); M_HAIR_SEXY_ID = new List<string>();
        W_CLO_COOL_ID = new List<string>(); W_CLO_CUTE_ID = new List<string>(); W_CLO_PRETTY_ID = new List<string>(); W_CLO_SEXY_ID = new List<string>();
        M_CLO_COOL_ID = new List<string>(); M_CLO_CUTE_ID = new List<string>(); M_CLO_PRETTY_ID = new List<string>(); M_CLO_SEXY_ID = new List<string>();

        // Every image array must hold at least 25 entries, each with a sprite assigned; a shorter
        // array throws IndexOutOfRangeException and a missing sprite throws
        // NullReferenceException.
        for (int i = 0; i < 25; i++)
        {
            // Only the text before the first SP_HAIR separator is kept as the ID. Because empty
            // entries are removed, a leading separator is skipped rather than yielding an empty
            // ID. A name made only of separators leaves temp1 empty and temp1[0] throws.
            string[] temp1 = W_HAIR_COOL[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            W_HAIR_COOL_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_HAIR_CUTE[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            W_HAIR_CUTE_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_HAIR_PRETTY[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            W_HAIR_PRETTY_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_HAIR_SEXY[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            W_HAIR_SEXY_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_HAIR_COOL[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            M_HAIR_COOL_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_HAIR_CUTE[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            M_HAIR_CUTE_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_HAIR_PRETTY[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            M_HAIR_PRETTY_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_HAIR_SEXY[i].sprite.name.Split(SP_HAIR, StringSplitOptions.RemoveEmptyEntries);
            M_HAIR_SEXY_ID.Add(temp1[0]);
        }

        // The clothing grids split on SP_CLO instead of SP_HAIR, so the two kinds of sprite names
        // can use different separators.
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_CLO_COOL[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            W_CLO_COOL_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_CLO_CUTE[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            W_CLO_CUTE_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_CLO_PRETTY[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            W_CLO_PRETTY_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = W_CLO_SEXY[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            W_CLO_SEXY_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_CLO_COOL[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            M_CLO_COOL_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_CLO_CUTE[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            M_CLO_CUTE_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_CLO_PRETTY[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            M_CLO_PRETTY_ID.Add(temp1[0]);
        }
        for (int i = 0; i < 25; i++)
        {
            string[] temp1 = M_CLO_SEXY[i].sprite.name.Split(SP_CLO, StringSplitOptions.RemoveEmptyEntries);
            M_CLO_SEXY_ID.Add(temp1[0]);
        }
    }
    /// <summary>
    /// Puts all 400 slots into the dark "not owned" state, an opaque gray of 43,43,43. The
    /// whitening pass then lifts owned slots out of it.
    /// </summary>
    public void SetBLACK()
    {
        for (int i = 0; i < 25; i++)
        {
            W_HAIR_COOL[i].color = new Color32(43, 43, 43, 255);
            W_HAIR_CUTE[i].color = new Color32(43, 43, 43, 255);
            W_HAIR_PRETTY[i].color = new Color32(43, 43, 43, 255);
            W_HAIR_SEXY[i].color = new Color32(43, 43, 43, 255);

            M_HAIR_COOL[i].color = new Color32(43, 43, 43, 255);
            M_HAIR_CUTE[i].color = new Color32(43, 43, 43, 255);
            M_HAIR_PRETTY[i].color = new Color32(43, 43, 43, 255);
            M_HAIR_SEXY[i].color = new Color32(43, 43, 43, 255);

            W_CLO_COOL[i].color = new Color32(43, 43, 43, 255);
            W_CLO_CUTE[i].color = new Color32(43, 43, 43, 255);
            W_CLO_PRETTY[i].color = new Color32(43, 43, 43, 255);
            W_CLO_SEXY[i].color = new Color32(43, 43, 43, 255);

            M_CLO_COOL[i].color = new Color32(43, 43, 43, 255);
            M_CLO_CUTE[i].color = new Color32(43, 43, 43, 255);
            M_CLO_PRETTY[i].color = new Color32(43, 43, 43, 255);
            M_CLO_SEXY[i].color = new Color32(43, 43, 43, 255);
        }
    }
    /// <summary>
    /// For each owned hair i from 0 to NumOfHair-1, MyHair_i gives a stored hair number H, and
    /// Hair_N_H_HairID gives that hair's ID string. The ID is then compared against all eight hair
    /// grids. Example: NumOfHair = 2 and MyHair_0 = 7 makes the first pass read Hair_N_7_HairID.
    /// </summary>
    public void SetWHITE_HAIR()
    {
        for (int i = 0; i < NumOfHair; i++)
        {
            int H = PlayerPrefs.GetInt("MyHair_" + i);
            string Ch = PlayerPrefs.GetString("Hair_N_" + H + "_HairID");
            // The scans never break on a match, so an ID that appears in several slots or several
            // grids whitens every one of them, and each can spawn its own gem.
            for (int j = 0; j < 25; j++)
            {
                if (W_HAIR_COOL_ID[j] == Ch)
                {
                    W_HAIR_COOL[j].color = Color.white;
                    // The flag key is the grid name followed by the slot index, for example
                    // W_HAIR_COOL3. It defaults to 0 when absent. It is only read here, so each
                    // time this check runs with the flag still 0 it spawns a gem, and two owned
                    // entries with the same ID spawn two gems on the same slot.
                    int data = PlayerPrefs.GetInt("W_HAIR_COOL" + j, 0);
                    // InstantButton takes no parameters, so the slot index and grid name must be
                    // written to these shared fields just before the call. The next match
                    // overwrites them.
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_HAIR_COOL"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (W_HAIR_CUTE_ID[j] == Ch)
                {
                    W_HAIR_CUTE[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_HAIR_CUTE" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_HAIR_CUTE"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (W_HAIR_PRETTY_ID[j] == Ch)
                {
                    W_HAIR_PRETTY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_HAIR_PRETTY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_HAIR_PRETTY"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (W_HAIR_SEXY_ID[j] == Ch)
                {
                    W_HAIR_SEXY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_HAIR_SEXY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_HAIR_SEXY"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_HAIR_COOL_ID[j] == Ch)
                {
                    M_HAIR_COOL[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_HAIR_COOL" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_HAIR_COOL"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_HAIR_CUTE_ID[j] == Ch)
                {
                    M_HAIR_CUTE[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_HAIR_CUTE" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_HAIR_CUTE"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_HAIR_PRETTY_ID[j] == Ch)
                {
                    M_HAIR_PRETTY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_HAIR_PRETTY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_HAIR_PRETTY"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_HAIR_SEXY_ID[j] == Ch)
                {
                    M_HAIR_SEXY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_HAIR_SEXY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_HAIR_SEXY"; InstantButton(); }
                }
            }
        }
    }
    /// <summary>
    /// Same pass as SetWHITE_HAIR, reading MyClo_i and Clo_N_H_CloID and scanning the eight
    /// clothing grids against their SP_CLO-derived IDs.
    /// </summary>
    public void SetWHITE_CLO()
    {
        for (int i = 0; i < NumOfClo; i++)
        {
            int H = PlayerPrefs.GetInt("MyClo_" + i);
            string Ch = PlayerPrefs.GetString("Clo_N_" + H + "_CloID");
            for (int j = 0; j < 25; j++)
            {
                if (W_CLO_COOL_ID[j] == Ch)
                {
                    W_CLO_COOL[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_CLO_COOL" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_CLO_COOL"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (W_CLO_CUTE_ID[j] == Ch)
                {
                    W_CLO_CUTE[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_CLO_CUTE" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_CLO_CUTE"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (W_CLO_PRETTY_ID[j] == Ch)
                {
                    W_CLO_PRETTY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_CLO_PRETTY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_CLO_PRETTY"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (W_CLO_SEXY_ID[j] == Ch)
                {
                    W_CLO_SEXY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("W_CLO_SEXY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "W_CLO_SEXY"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_CLO_COOL_ID[j] == Ch)
                {
                    M_CLO_COOL[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_CLO_COOL" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_CLO_COOL"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_CLO_CUTE_ID[j] == Ch)
                {
                    M_CLO_CUTE[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_CLO_CUTE" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_CLO_CUTE"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_CLO_PRETTY_ID[j] == Ch)
                {
                    M_CLO_PRETTY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_CLO_PRETTY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_CLO_PRETTY"; InstantButton(); }
                }
            }
            for (int j = 0; j < 25; j++)
            {
                if (M_CLO_SEXY_ID[j] == Ch)
                {
                    M_CLO_SEXY[j].color = Color.white;
                    int data = PlayerPrefs.GetInt("M_CLO_SEXY" + j, 0);
                    if (data == 0) { QUESTGEM_place_N = j; QUESTGEM_item_st = "M_CLO_SEXY"; InstantButton(); }
                }
            }
        }
    }

    /// <summary>
    /// Loads the prefab twice: OBJECT2 is the uninstantiated asset, read only for its localScale,
    /// while OBJECT is the live copy. SetParent keeps world transform by default, which changes
    /// local scale under a scaled parent, so the prefab's own localScale is reapplied after
    /// parenting.
    /// </summary>
    public void InstantButton()
    {
        GameObject OBJECT;
        GameObject OBJECT2 = (GameObject)Resources.Load("Prefab/QUEST/QUESTGEM");
        OBJECT = (GameObject)Instantiate(Resources.Load("Prefab/QUEST/QUESTGEM"));
        // The grid name picks the parent container. A name matching none of the 16 leaves the gem
        // unparented at the scene root, still scaled and positioned from the values below.
        if (QUESTGEM_item_st == "W_HAIR_COOL") { OBJECT.transform.SetParent(W_HAIR_COOL_P.transform); }
        if (QUESTGEM_item_st == "W_HAIR_CUTE") { OBJECT.transform.SetParent(W_HAIR_CUTE_P.transform); }
        if (QUESTGEM_item_st == "W_HAIR_PRETTY") { OBJECT.transform.SetParent(W_HAIR_PRETTY_P.transform); }
        if (QUESTGEM_item_st == "W_HAIR_SEXY") { OBJECT.transform.SetParent(W_HAIR_SEXY_P.transform); }
        if (QUESTGEM_item_st == "M_HAIR_COOL") { OBJECT.transform.SetParent(M_HAIR_COOL_P.transform); }
        if (QUESTGEM_item_st == "M_HAIR_CUTE") { OBJECT.transform.SetParent(M_HAIR_CUTE_P.transform); }
        if (QUESTGEM_item_st == "M_HAIR_PRETTY") { OBJECT.transform.SetParent(M_HAIR_PRETTY_P.transform); }
        if (QUESTGEM_item_st == "M_HAIR_SEXY") { OBJECT.transform.SetParent(M_HAIR_SEXY_P.transform); }
        if (QUESTGEM_item_st == "W_CLO_COOL") { OBJECT.transform.SetParent(W_CLO_COOL_P.transform); }
        if (QUESTGEM_item_st == "W_CLO_CUTE") { OBJECT.transform.SetParent(W_CLO_CUTE_P.transform); }
        if (QUESTGEM_item_st == "W_CLO_PRETTY") { OBJECT.transform.SetParent(W_CLO_PRETTY_P.transform); }
        if (QUESTGEM_item_st == "W_CLO_SEXY") { OBJECT.transform.SetParent(W_CLO_SEXY_P.transform); }
        if (QUESTGEM_item_st == "M_CLO_COOL") { OBJECT.transform.SetParent(M_CLO_COOL_P.transform); }
        if (QUESTGEM_item_st == "M_CLO_CUTE") { OBJECT.transform.SetParent(M_CLO_CUTE_P.transform); }
        if (QUESTGEM_item_st == "M_CLO_PRETTY") { OBJECT.transform.SetParent(M_CLO_PRETTY_P.transform); }
        if (QUESTGEM_item_st == "M_CLO_SEXY") { OBJECT.transform.SetParent(M_CLO_SEXY_P.transform); }
        OBJECT.transform.localScale = OBJECT2.transform.localScale;
        // The name carries grid and slot, for example QUESTGEM/M_CLO_SEXY/12 for slot 12 of the
        // M_CLO_SEXY grid.
        OBJECT.name = "QUESTGEM/" + QUESTGEM_item_st + "/" + QUESTGEM_place_N;
        // Slot N maps to column N % 5 and row N / 5. Example: slot 12 gives column 2 and row 2, so
        // localPosition becomes (-3.3, -83, 0). An index outside 0 to 24 matches no branch and
        // keeps whatever local position SetParent produced.
        if (QUESTGEM_place_N == 0) { OBJECT.transform.localPosition = new Vector3(PositionX[0], PositionY[0], 0); }
        if (QUESTGEM_place_N == 1) { OBJECT.transform.localPosition = new Vector3(PositionX[1], PositionY[0], 0); }
        if (QUESTGEM_place_N == 2) { OBJECT.transform.localPosition = new Vector3(PositionX[2], PositionY[0], 0); }
        if (QUESTGEM_place_N == 3) { OBJECT.transform.localPosition = new Vector3(PositionX[3], PositionY[0], 0); }
        if (QUESTGEM_place_N == 4) { OBJECT.transform.localPosition = new Vector3(PositionX[4], PositionY[0], 0); }
        if (QUESTGEM_place_N == 5) { OBJECT.transform.localPosition = new Vector3(PositionX[0], PositionY[1], 0); }
        if (QUESTGEM_place_N == 6) { OBJECT.transform.localPosition = new Vector3(PositionX[1], PositionY[1], 0); }
        if (QUESTGEM_place_N == 7) { OBJECT.transform.localPosition = new Vector3(PositionX[2], PositionY[1], 0); }
        if (QUESTGEM_place_N == 8) { OBJECT.transform.localPosition = new Vector3(PositionX[3], PositionY[1], 0); }
        if (QUESTGEM_place_N == 9) { OBJECT.transform.localPosition = new Vector3(PositionX[4], PositionY[1], 0); }
        if (QUESTGEM_place_N == 10) { OBJECT.transform.localPosition = new Vector3(PositionX[0], PositionY[2], 0); }
        if (QUESTGEM_place_N == 11) { OBJECT.transform.localPosition = new Vector3(PositionX[1], PositionY[2], 0); }
        if (QUESTGEM_place_N == 12) { OBJECT.transform.localPosition = new Vector3(PositionX[2], PositionY[2], 0); }
        if (QUESTGEM_place_N == 13) { OBJECT.transform.localPosition = new Vector3(PositionX[3], PositionY[2], 0); }
        if (QUESTGEM_place_N == 14) { OBJECT.transform.localPosition = new Vector3(PositionX[4], PositionY[2], 0); }
        if (QUESTGEM_place_N == 15) { OBJECT.transform.localPosition = new Vector3(PositionX[0], PositionY[3], 0); }
        if (QUESTGEM_place_N == 16) { OBJECT.transform.localPosition = new Vector3(PositionX[1], PositionY[3], 0); }
        if (QUESTGEM_place_N == 17) { OBJECT.transform.localPosition = new Vector3(PositionX[2], PositionY[3], 0); }
        if (QUESTGEM_place_N == 18) { OBJECT.transform.localPosition = new Vector3(PositionX[3], PositionY[3], 0); }
        if (QUESTGEM_place_N == 19) { OBJECT.transform.localPosition = new Vector3(PositionX[4], PositionY[3], 0); }
        if (QUESTGEM_place_N == 20) { OBJECT.transform.localPosition = new Vector3(PositionX[0], PositionY[4], 0); }
        if (QUESTGEM_place_N == 21) { OBJECT.transform.localPosition = new Vector3(PositionX[1], PositionY[4], 0); }
        if (QUESTGEM_place_N == 22) { OBJECT.transform.localPosition = new Vector3(PositionX[2], PositionY[4], 0); }
        if (QUESTGEM_place_N == 23) { OBJECT.transform.localPosition = new Vector3(PositionX[3], PositionY[4], 0); }
        if (QUESTGEM_place_N == 24) { OBJECT.transform.localPosition = new Vector3(PositionX[4], PositionY[4], 0); }
    }

    // 퀘스트 알림
    public void CheckNotice_WH()
    {
        // The four tab-specific handlers all run the same check, so whichever tab notice is being
        // dismissed, the overall flag is re-evaluated.
        CheckRQNotice();
    }
    public void CheckNotice_MH()
    {
        CheckRQNotice();
    }
    public void CheckNotice_WC()
    {
        CheckRQNotice();
    }
    public void CheckNotice_MC()
    {
        CheckRQNotice();
    }
    /// <summary>
    /// Acts only when all five notice objects are inactive in the hierarchy; an object also counts
    /// as inactive when any parent is disabled. If any one is still shown, nothing changes.
    /// </summary>
    public void CheckRQNotice()
    {
        if (!Notice_Trainee.activeInHierarchy && !Notice_WH.activeInHierarchy && !Notice_MH.activeInHierarchy && !Notice_WC.activeInHierarchy && !Notice_MC.activeInHierarchy)
        {
            // The saved flag is set to 0 before the main panel refresh, so the cleared state is
            // persisted regardless of what the panel does next.
            PlayerPrefs.SetInt("Quest_Rq", 0);
            // Requires a QUEST_Trainee component on this same GameObject; without it GetComponent
            // returns null and this line throws.
            GetComponent<QUEST_Trainee>().Rq_Notice.SetActive(false);
            // GameObject.Find only finds active objects, so an inactive or missing Main_panel
            // returns null and this line throws before the main notice is refreshed.
            GameObject.Find("Main_panel").GetComponent<Main_controll>().SetQuestNotice();
        }
    }
}
