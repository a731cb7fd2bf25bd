/*
 * Builds the inventory's idol display: it reads each idol's stored fan count from PlayerPrefs,
 * ranks the idols from most to fewest fans, and spawns one card prefab per idol under Idol_parent.
 * The spot each card takes comes from a fixed table chosen by the idol count. Start picks the
 * source list from the GameObject's name: the office roster from setIdolsinOffice, or, on
 * "proINVENTORY", the list held by the live ProducingIdol_controll. Fields such as intant, Idol
 * and the working arrays are shared, so the two position methods work only while a find method's
 * loop has set them. SetData separately fills the stat and stage-name labels for
 * inven_idol_controll.Idol_N.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class INVENTORY_Idol : MonoBehaviour
{

    void Start()
    {
        // The count is saved per group under "NumofIdols_" plus IdolGroup.NowGroup_N.
        // PlayerPrefs.GetInt returns 0 for a missing key, which gives empty arrays, so no loop
        // runs and no card is spawned.
        NumofIdols = PlayerPrefs.GetInt("NumofIdols_" + IdolGroup.NowGroup_N);
        // Idol_Numbers must be sized here, before FindBestIdols copies into it by index.
        Idol_Numbers = new string[NumofIdols];

        // The same component serves two windows: the one named "proINVENTORY" ranks the idols
        // being produced, and any other name ranks the office roster.
        if (this.gameObject.name == "proINVENTORY")
        {
            Pro_FindBestIdols();
        }
        else
        {
            FindBestIdols();
        }
    }
    /// <summary>
    /// Ranks the office idols by fan count and spawns one card per idol, with rank 0 for the most
    /// fans. NumofIdols and Idol_numbers must already be set by Start, and
    /// setIdolsinOffice.Idol_Numbers must hold at least NumofIdols entries.
    /// </summary>
    public void FindBestIdols()
    {
        // Both lists are rebuilt on each call, so a second call ranks from scratch and does not
        // append to an earlier result.
        IDolfan_list = new List<long>();
        IDolNumberslist = new List<string>();

        for (int p = 0; p < NumofIdols; p++)
        {
            Idol_Numbers[p] = setIdolsinOffice.Idol_Numbers[p];
            IdolFans_str = PlayerPrefs.GetString("Char_N_" + Idol_Numbers[p] + "_fan");
            // The fan count is stored as a string and parsed as a float, then cast to long, which
            // drops any fractional part; every stored value must parse.
            float data = float.Parse(IdolFans_str);
            IdolFans = (long)data;
            IDolfan_list.Add(IdolFans);
        }
        // Sort then Reverse gives descending order, so index 0 holds the largest fan count.
        IDolfan_list.Sort();
        IDolfan_list.Reverse();

        // These parallel arrays keep each idol number beside its raw fan string, so a sorted value
        // can be matched back to the idol that owns it.
        numbers_ = new string[NumofIdols];
        IdolFans_ = new string[NumofIdols];
        for (int p = 0; p < NumofIdols; p++)
        {
            numbers_[p] = setIdolsinOffice.Idol_Numbers[p];
            IdolFans_[p] = PlayerPrefs.GetString("Char_N_" + numbers_[p] + "_fan");
        }
        // Maps the sorted counts back to idol numbers. For each rank m it scans every idol and
        // adds each one whose count equals IDolfan_list[m] and is not yet listed. Ties are added
        // in array order the first time their value comes up. Example: A=500, B=1200, C=500 sorts
        // to 1200, 500, 500; m=0 adds B, m=1 adds A and then C, and m=2 adds nothing new, giving
        // B, A, C.
        for (int m = 0; m < NumofIdols; m++)
        {
            for (int n = 0; n < NumofIdols; n++)
            {
                float data = float.Parse(IdolFans_[n]);
                if (IDolfan_list[m] == (long)data && !IDolNumberslist.Contains(numbers_[n]))
                {
                    IDolNumberslist.Add(numbers_[n]);
                }
            }
        }

        //output
        intant = 0;
        // intant is both the rank written into the card name and the slot index that SetPosition
        // reads, so it has to be a field and must not change during the SetPosition call.
        while (intant < IDolNumberslist.Count)
        {
            // Resources.Load returns the prefab asset itself. It is kept only as a template whose
            // localScale is copied onto the spawned copy.
            Idol_r = (GameObject)Resources.Load("Prefab/INVENTORY/inven_idol_1");
            Idol = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/inven_idol_1"));
            // SetParent keeps the world transform by default, which changes the local scale under
            // the new parent; the next line restores the prefab's own scale.
            Idol.transform.SetParent(Idol_parent.transform);
            Idol.transform.localScale = Idol_r.transform.localScale;
            //inven_idol_1/0~? - 인벤 TOP에서 인벤 블럭에 띄우는 아이돌 카테고리 오브젝트
            Idol.name = "inven_idol_1/" + intant + "/" + IDolNumberslist[intant];

            // The position is set after parenting, so the table values are local to Idol_parent.
            SetPosition();
            // Each new card moves to sibling index 0. In Unity UI later siblings draw on top, so
            // the top-ranked card, created first and pushed back each time, ends as the last
            // sibling and draws above the rest.
            Idol.transform.SetAsFirstSibling();
            intant++;
        }
    }
    /// <summary>
    /// Removes every card under Idol_parent. Destroy is deferred until the end of the frame, so the
    /// children can be walked while they are being destroyed.
    /// </summary>
    public void DestoryProInvenIdol()
    {
        foreach (Transform child in Idol_parent.transform)
        {
            if (child != null) { Destroy(child.gameObject); }
        }
    }
    /// <summary>
    /// Works like FindBestIdols, but reads idol numbers from the live ProducingIdol_controll
    /// instance and the count from its static NumofProduce. The cards are named with the
    /// "Proinven_idol_1" prefix and placed by Pro_SetPosition.
    /// </summary>
    public void Pro_FindBestIdols()
    {
        // Requires a GameObject named exactly "PRODUCING(Clone)" to be in the scene when this
        // runs.
        _ProducingIdol_controll = GameObject.Find("PRODUCING(Clone)").GetComponent<ProducingIdol_controll>();

        IDolfan_list = new List<long>();
        IDolNumberslist = new List<string>();

        // The count comes from the static NumofProduce while the numbers come from the found
        // instance, so its ProduceIdolNumbers must hold at least that many entries.
        for (int p = 0; p < ProducingIdol_controll.NumofProduce; p++)
        {
            IdolFans_str = PlayerPrefs.GetString("Char_N_" + _ProducingIdol_controll.ProduceIdolNumbers[p] + "_fan");
            float data = float.Parse(IdolFans_str);
            IdolFans = (long)data;
            IDolfan_list.Add(IdolFans);
        }
        IDolfan_list.Sort();
        IDolfan_list.Reverse();

        numbers_ = new string[ProducingIdol_controll.NumofProduce];
        IdolFans_ = new string[ProducingIdol_controll.NumofProduce];
        for (int p = 0; p < ProducingIdol_controll.NumofProduce; p++)
        {
            IdolFans_[p] = PlayerPrefs.GetString("Char_N_" + _ProducingIdol_controll.ProduceIdolNumbers[p] + "_fan");
            numbers_[p] = _ProducingIdol_controll.ProduceIdolNumbers[p];
        }
        // The same tie-aware matching as in FindBestIdols, over the produced idols instead of the
        // office roster.
        for (int m = 0; m < ProducingIdol_controll.NumofProduce; m++)
        {
            for (int n = 0; n < ProducingIdol_controll.NumofProduce; n++)
            {
                float data = float.Parse(IdolFans_[n]);
                if (IDolfan_list[m] == (long)data && !IDolNumberslist.Contains(numbers_[n]))
                {
                    IDolNumberslist.Add(numbers_[n]);
                }
            }
        }

        //output
        intant = 0;
        while (intant < IDolNumberslist.Count)
        {
            Idol_r = (GameObject)Resources.Load("Prefab/INVENTORY/inven_idol_1");
            Idol = (GameObject)Instantiate(Resources.Load("Prefab/INVENTORY/inven_idol_1"));
            Idol.transform.SetParent(Idol_parent.transform);
            Idol.transform.localScale = Idol_r.transform.localScale;
            //Proinven_idol_1/0~? - 인벤 TOP에서 인벤 블럭에 띄우는 아이돌 카테고리 오브젝트
            Idol.name = "Proinven_idol_1/" + intant + "/" + IDolNumberslist[intant];

            // Uses the produce-side table, keyed on NumofProduce rather than NumofIdols.
            Pro_SetPosition();
            Idol.transform.SetAsFirstSibling();
            intant++;
        }
    }
    /// <summary>
    /// Places the current card, Idol, at slot intant in a hand-set layout for NumofIdols from 1 to
    /// 10. Slot 0 (the most fans) sits at or near the bottom centre, and most later slots come in
    /// mirrored left/right pairs that rise toward the top. For any other count no branch matches
    /// and the card keeps the position it had after SetParent.
    /// </summary>
    public void SetPosition()
    {

        //한명
        if (NumofIdols == 1)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -90, 0); }   //가운데
        }
        //두명
        if (NumofIdols == 2)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(-136, -90, 0); }   //왼쪽
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(136, -90, 0); }   //오른쪽
        }
        //세명
        if (NumofIdols == 3)
        {
            // With three idols the leader is centred lower (y -90) and the other two flank it
            // higher up (y -40), so rank 0 stands out.
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -90, 0); }   //가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-279, -40, 0); }   //왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(279, -40, 0); }   //오른쪽
        }
        //네명
        if (NumofIdols == 4)
        {
            // An even count has no centre slot for the leader: ranks 0 and 1 share the lowest row
            // at x -136 and 136.
            if (intant == 0) { Idol.transform.localPosition = new Vector3(-136, -90, 0); }   //밑쪽 왼쪽
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(136, -90, 0); }   //밑쪽 오른쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(-395, -49, 0); }   //위쪽 왼쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(395, -49, 0); }   //위쪽 오른쪽
        }
        //다섯명
        if (NumofIdols == 5)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -149, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -113, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -113, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -49, 0); }   //위쪽 오른쪽
        }
        //여섯명
        if (NumofIdols == 6)
        {
            // From six idols on, the last rank takes a top-centre slot (x 0, y 60) when the count
            // leaves one idol without a pair.
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -113, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -113, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -49, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(0, 60, 0); }   //위쪽 가운데
        }
        //일곱명
        if (NumofIdols == 7)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-245, -126, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(245, -126, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-462, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(462, -49, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-125, 60, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(125, 60, 0); }   //위쪽 오른쪽
        }
        //여덟명
        if (NumofIdols == 8)
        {
            // Eight to ten idols use three widening rows: for example ranks 5 and 6 sit at x -633
            // and 633, further out than ranks 3 and 4 at x -433 and 433.
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -130, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -130, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -91, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -91, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-633, -47, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(633, -47, 0); }   //위쪽 오른쪽
            else if (intant == 7) { Idol.transform.localPosition = new Vector3(0, 61, 0); }   //위쪽 가운데
        }
        //아홉명
        if (NumofIdols == 9)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -130, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -130, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -91, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -91, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-633, -47, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(633, -47, 0); }   //위쪽 오른쪽
            else if (intant == 7) { Idol.transform.localPosition = new Vector3(-156, 60, 0); }   //위쪽 왼쪽
            else if (intant == 8) { Idol.transform.localPosition = new Vector3(156, 60, 0); }   //위쪽 오른쪽
        }
        //열명
        if (NumofIdols == 10)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -130, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -130, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -91, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -91, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-633, -47, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(633, -47, 0); }   //위쪽 오른쪽
            else if (intant == 7) { Idol.transform.localPosition = new Vector3(0, 43, 0); }   //위쪽 가운데
            else if (intant == 8) { Idol.transform.localPosition = new Vector3(-244, 53, 0); }   //위쪽 왼쪽
            else if (intant == 9) { Idol.transform.localPosition = new Vector3(244, 53, 0); }   //위쪽 오른쪽
        }
    }
    /// <summary>
    /// The same slot scheme as SetPosition but keyed on ProducingIdol_controll.NumofProduce. The
    /// tables for one to seven idols match SetPosition; for eight to ten several coordinates
    /// differ, so a layout change must be made in both methods.
    /// </summary>
    public void Pro_SetPosition()
    {

        //한명
        if (ProducingIdol_controll.NumofProduce == 1)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -90, 0); }   //가운데
        }
        //두명
        if (ProducingIdol_controll.NumofProduce == 2)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(-136, -90, 0); }   //왼쪽
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(136, -90, 0); }   //오른쪽
        }
        //세명
        if (ProducingIdol_controll.NumofProduce == 3)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -90, 0); }   //가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-279, -40, 0); }   //왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(279, -40, 0); }   //오른쪽
        }
        //네명
        if (ProducingIdol_controll.NumofProduce == 4)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(-136, -90, 0); }   //밑쪽 왼쪽
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(136, -90, 0); }   //밑쪽 오른쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(-395, -49, 0); }   //위쪽 왼쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(395, -49, 0); }   //위쪽 오른쪽
        }
        //다섯명
        if (ProducingIdol_controll.NumofProduce == 5)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -149, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -113, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -113, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -49, 0); }   //위쪽 오른쪽
        }
        //여섯명
        if (ProducingIdol_controll.NumofProduce == 6)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -113, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -113, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-433, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(433, -49, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(0, 60, 0); }   //위쪽 가운데
        }
        //일곱명
        if (ProducingIdol_controll.NumofProduce == 7)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-245, -126, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(245, -126, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-462, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(462, -49, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-125, 60, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(125, 60, 0); }   //위쪽 오른쪽
        }
        //여덟명
        if (ProducingIdol_controll.NumofProduce == 8)
        {
            // Here ranks 5 and 6 sit at x -328 and 328 on the top row, not at the outer x 633
            // slots used by SetPosition.
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-243, -126, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(243, -126, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-504, -49, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(504, -49, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-328, 60, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(328, 60, 0); }   //위쪽 오른쪽
            else if (intant == 7) { Idol.transform.localPosition = new Vector3(0, 61, 0); }   //위쪽 가운데
        }
        //아홉명
        if (ProducingIdol_controll.NumofProduce == 9)
        {
            // Nine and ten produced idols push ranks 3 to 6 higher (y -12 and 69) than the office
            // layout does.
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-252, -126, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(252, -126, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-471, -12, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(471, -12, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-663, 69, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(663, 69, 0); }   //위쪽 오른쪽
            else if (intant == 7) { Idol.transform.localPosition = new Vector3(-156, 60, 0); }   //위쪽 왼쪽
            else if (intant == 8) { Idol.transform.localPosition = new Vector3(156, 60, 0); }   //위쪽 오른쪽
        }
        //열명
        if (ProducingIdol_controll.NumofProduce == 10)
        {
            if (intant == 0) { Idol.transform.localPosition = new Vector3(0, -157, 0); }   //밑쪽 가운데
            else if (intant == 1) { Idol.transform.localPosition = new Vector3(-223, -130, 0); }   //밑쪽 왼쪽
            else if (intant == 2) { Idol.transform.localPosition = new Vector3(223, -130, 0); }   //밑쪽 오른쪽
            else if (intant == 3) { Idol.transform.localPosition = new Vector3(-471, -12, 0); }   //위쪽 왼쪽
            else if (intant == 4) { Idol.transform.localPosition = new Vector3(471, -12, 0); }   //위쪽 오른쪽
            else if (intant == 5) { Idol.transform.localPosition = new Vector3(-663, 69, 0); }   //위쪽 왼쪽
            else if (intant == 6) { Idol.transform.localPosition = new Vector3(663, 69, 0); }   //위쪽 오른쪽
            else if (intant == 7) { Idol.transform.localPosition = new Vector3(0, 43, 0); }   //위쪽 가운데
            else if (intant == 8) { Idol.transform.localPosition = new Vector3(-223, 53, 0); }   //위쪽 왼쪽
            else if (intant == 9) { Idol.transform.localPosition = new Vector3(223, 53, 0); }   //위쪽 오른쪽
        }
    }
    /// <summary>
    /// Fills the stat and name labels for the idol whose number is in inven_idol_controll.Idol_N.
    /// Each stat is read from PlayerPrefs as a string under "Char_N_" plus that number plus the
    /// stat suffix.
    /// </summary>
    public void SetData()
    {
        //본 스탯
        cool = PlayerPrefs.GetString("Char_N_" + inven_idol_controll.Idol_N + "_cool");
        cute = PlayerPrefs.GetString("Char_N_" + inven_idol_controll.Idol_N + "_cute");
        pretty = PlayerPrefs.GetString("Char_N_" + inven_idol_controll.Idol_N + "_pretty");
        sexy = PlayerPrefs.GetString("Char_N_" + inven_idol_controll.Idol_N + "_sexy");
        cool_t.text = string.Format("{0:n0}", cool);
        cute_t.text = string.Format("{0:n0}", cute);
        pretty_t.text = string.Format("{0:n0}", pretty);
        sexy_t.text = string.Format("{0:n0}", sexy);

        //인게임 한글 적용 - 이름
        string sN = PlayerPrefs.GetString("Me_Idol_stagename" + inven_idol_controll.Idol_N);   //제작 전 불러오기.
        // A stored custom stage name wins whenever it is non-empty. Otherwise the name comes from
        // the per-language key chosen by setting_controll.lang_int, "1" to "9". For any other
        // value no branch runs and StageName keeps whatever it held before.
        if (sN.Length > 0) { StageName = PlayerPrefs.GetString("Me_Idol_stagename" + inven_idol_controll.Idol_N); }
        else
        {
            //본 스탯
            if (setting_controll.lang_int == "1") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_kr"); }
            if (setting_controll.lang_int == "2") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_eng"); }
            if (setting_controll.lang_int == "3") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_port"); }
            if (setting_controll.lang_int == "4") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_jp"); }
            if (setting_controll.lang_int == "5") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_ch"); }
            if (setting_controll.lang_int == "6") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_ch_b"); }
            if (setting_controll.lang_int == "7") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_tl"); }
            if (setting_controll.lang_int == "8") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_ind"); }
            if (setting_controll.lang_int == "9") { StageName = PlayerPrefs.GetString("BCD_N_" + inven_idol_controll.Idol_N + "_stagename_esp"); }
        }
        // Name_t shows whichever StageName was chosen above.
        Name_t.text = StageName;
    }
}
