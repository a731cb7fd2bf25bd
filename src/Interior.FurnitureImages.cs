/*
 * Shows the furniture icons unlocked for the currently selected room, driven entirely by level
 * fields of the Interior component. set_img_furniture first hides every slot panel except slots 20
 * to 23. It then branches on NowSelectRoom to choose one level value and one icon family (living,
 * bath or bed). Slots 20 to 23 always receive that family's icons, while slots 0 to 19 are
 * revealed one per five levels and get their sprite only once unlocked. The method reads
 * furniture_img, furniture_img_panel and the level fields, and writes setting_int, panel
 * visibility and Image sprites, so the display only matches new levels or a new room after it runs
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Interior : MonoBehaviour {
/// <summary>
/// Rebuilds the icon grid from scratch on each call rather than adjusting what the previous call
/// left. Calling it twice with the same room and levels therefore gives the same visible panels
/// showing the same sprites.
/// </summary>
public void set_img_furniture() {
    // Reset pass. It iterates up to furniture_img.Length but indexes furniture_img_panel, so the
    // panel array must be at least that long or an IndexOutOfRangeException is thrown. If
    // furniture_img is empty, the body never runs: nothing is hidden and slots 20 to 23 are not
    // touched.
    for (int i = 0; i < furniture_img.Length; i++) {
        furniture_img_panel[i].SetActive(false);
        // Slots 20 to 23 are switched on in every iteration. When i reaches 20 to 23 and hides one
        // of them, that same iteration turns it back on. After the loop, every slot below
        // furniture_img.Length other than 20 to 23 is hidden, and 20 to 23 are shown. Hiding
        // happens before any branch below runs, so a slot whose threshold is not met stays hidden
        // and keeps no visibility from an earlier room.
        furniture_img_panel[20].SetActive(true);
        furniture_img_panel[21].SetActive(true);
        furniture_img_panel[22].SetActive(true);
        furniture_img_panel[23].SetActive(true);
    }
    // Logs the room index on every call. For a value outside 0 to 6, none of the branches below
    // matches. Only the reset above then takes effect, and slots 20 to 23 stay visible with
    // whatever sprites they last had.
    Debug.LogFormat("NowSelectRoom == {0}", NowSelectRoom);


    // Room 0 merges two levels into one. The unlock count follows whichever of kitchen_lv and
    // living_lv is higher, and every icon comes from the living family.
    if (NowSelectRoom == 0) {
        // Together, the three comparisons cover every ordering, so setting_int always ends as the
        // larger of the two levels. Example: kitchen_lv 12 with living_lv 7 gives 12, and
        // kitchen_lv 7 with living_lv 12 also gives 12.
        if (kitchen_lv > living_lv) {
            setting_int = kitchen_lv;
        }
        if (kitchen_lv < living_lv) {
            setting_int = living_lv;
        }
        // On a tie both values are equal, so taking living_lv here does not change the result.
        // setting_int is a field, so it keeps this value after the call, and no other room branch
        // updates it.
        if (kitchen_lv == living_lv) {
            setting_int = living_lv;
        }

        // Slots 20 to 23 get their living icons whatever the level, because the reset loop has
        // already made these panels visible. If no sprite exists at a path, Resources.Load returns
        // null and the Image is left with no sprite.
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_23");


        // Slot 0 is the only slot with a strict test: any level above zero unlocks it. A level of
        // 0 or below therefore leaves all of slots 0 to 19 hidden for this room.
        if (setting_int > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_0");
        }
        // From here on, each slot k from 1 to 19 unlocks at a level of at least 5 × k. The tests
        // are independent ifs rather than else-if, so every threshold the level has reached fires.
        // For setting_int 23, slots 0 through 4 are shown (20 ≥ 20 passes, 25 fails), and slots 5
        // to 19 stay hidden from the reset.
        if (setting_int >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_1");
        }
        if (setting_int >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_2");
        }
        // Slot 3 needs 15. Example: setting_int 15 reveals slots 0, 1, 2 and 3, four graded panels
        // in total.
        if (setting_int >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_3");
        }



        // Slot 4 needs 20. A level of exactly 20 reveals five graded slots (0 to 4), one more than
        // a level of 19.
        if (setting_int >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_4");
        }
        if (setting_int >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_5");
        }
        if (setting_int >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_6");
        }
        if (setting_int >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_7");
        }


        // Slot 8 needs 40. Its sprite is assigned only inside the unlocked branch. A locked slot's
        // Image keeps whatever sprite an earlier call or room gave it, and stays unseen because
        // its panel is off.
        if (setting_int >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_8");
        }
        if (setting_int >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_9");
        }
        if (setting_int >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_10");
        }
        if (setting_int >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_11");
        }


        // Slot 12 needs 60. For setting_int 62, every block up to and including this one fires,
        // and slots 0 to 12 (thirteen panels) end visible.
        if (setting_int >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_12");
        }
        if (setting_int >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_13");
        }
        if (setting_int >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_14");
        }
        if (setting_int >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_15");
        }


        // Slot 16 needs 80. From this point only four graded slots remain, at 80, 85, 90 and 95.
        if (setting_int >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_16");
        }
        if (setting_int >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_17");
        }
        if (setting_int >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_18");
        }
        // Slot 19 is the last graded slot and needs 95. Any level of 95 or more shows all twenty
        // graded slots plus the four fixed ones, 24 panels in all, and higher levels add nothing
        // further.
        if (setting_int >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_liv_19");
        }
    }
    // Room 1 uses bathroom_lv directly as the unlock level instead of going through setting_int.
    // Every slot in this room takes its icon from the bath family.
    if (NowSelectRoom == 1) {
        // Fixed slots 20 to 23 switch to bath icons regardless of bathroom_lv. This replaces any
        // living or bed icons left there by a previous room.
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_23");

        // Grading works as in room 0: slot 0 unlocks for any level above zero, then slot k for
        // bathroom_lv of at least 5 × k. Example: bathroom_lv 10 shows slots 0, 1 and 2.
        if (bathroom_lv > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_0");
        }
        if (bathroom_lv >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_1");
        }
        if (bathroom_lv >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_2");
        }
        if (bathroom_lv >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_3");
        }



        // Slot 4 needs 20. For bathroom_lv 24, slots 0 to 4 show and slot 5 (needing 25) stays
        // hidden.
        if (bathroom_lv >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_4");
        }
        if (bathroom_lv >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_5");
        }
        if (bathroom_lv >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_6");
        }
        if (bathroom_lv >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_7");
        }


        if (bathroom_lv >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_8");
        }
        if (bathroom_lv >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_9");
        }
        if (bathroom_lv >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_10");
        }
        if (bathroom_lv >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_11");
        }


        // Slot 12 needs 60. Because slots unlock in ascending order, the visible graded slots
        // always form an unbroken run starting at slot 0.
        if (bathroom_lv >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_12");
        }
        if (bathroom_lv >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_13");
        }
        if (bathroom_lv >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_14");
        }
        if (bathroom_lv >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_15");
        }


        if (bathroom_lv >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_16");
        }
        if (bathroom_lv >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_17");
        }
        if (bathroom_lv >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_18");
        }
        // Slot 19 needs 95. Once bathroom_lv reaches it, the whole bath grid of 24 panels is
        // visible.
        if (bathroom_lv >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bath_19");
        }
    }
    // Rooms 2 to 6 all draw on the bed icon family and differ only in the level field they read.
    // Room 2 reads room1_lv, room 3 reads room2_lv, room 4 reads room3_lv, room 5 reads room4_lv
    // and room 6 reads room5_lv. In each case the field's number is one less than NowSelectRoom.
    if (NowSelectRoom == 2) {
        // Every bed room loads the same four fixed icons, so switching between rooms 2 to 6
        // changes only which graded slots are visible, not these sprites.
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_23");

        // room1_lv drives room 2 with the same thresholds as above. Example: room1_lv 1 shows only
        // slot 0, and room1_lv 5 adds slot 1.
        if (room1_lv > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (room1_lv >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (room1_lv >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (room1_lv >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }


        // Slot 4 needs 20. For room1_lv 37, slots 0 to 7 show, since 35 ≤ 37 < 40.
        if (room1_lv >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (room1_lv >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (room1_lv >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (room1_lv >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }


        if (room1_lv >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (room1_lv >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (room1_lv >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (room1_lv >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }


        // Slot 12 needs 60. A room1_lv of 59 stops at slot 11 and leaves slots 12 to 19 hidden.
        if (room1_lv >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (room1_lv >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (room1_lv >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (room1_lv >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }


        if (room1_lv >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (room1_lv >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (room1_lv >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        // Slot 19 needs 95, completing the grid for room 2.
        if (room1_lv >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
    }
    // Room 3 uses room2_lv with the same bed sprites, so two bed rooms at equal levels produce
    // identical grids.
    if (NowSelectRoom == 3) {
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_23");

        // Any room2_lv of zero or less shows only the four fixed slots 20 to 23.
        if (room2_lv > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (room2_lv >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (room2_lv >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (room2_lv >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }


        // Slot 4 needs 20. Example: room2_lv 50 reaches slot 10 (50 ≥ 50), giving eleven graded
        // panels.
        if (room2_lv >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (room2_lv >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (room2_lv >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (room2_lv >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }


        if (room2_lv >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (room2_lv >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (room2_lv >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (room2_lv >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }


        // Slot 12 needs 60, the same threshold as every other room.
        if (room2_lv >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (room2_lv >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (room2_lv >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (room2_lv >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }


        if (room2_lv >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (room2_lv >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (room2_lv >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        // Slot 19 needs 95, after which room 3 shows all 24 panels.
        if (room2_lv >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
    }
    // Room 4 reads room3_lv. Otherwise its fixed icons, thresholds and bed sprites match rooms 2
    // and 3.
    if (NowSelectRoom == 4) {
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_23");

        // Slot 0 unlocks for any room3_lv above zero. Example: room3_lv 3 shows slot 0 but not
        // slot 1, which needs 5.
        if (room3_lv > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (room3_lv >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (room3_lv >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (room3_lv >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }


        if (room3_lv >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (room3_lv >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (room3_lv >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (room3_lv >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }


        // Slot 8 needs 40. For room3_lv 44, slots 0 to 8 show and slot 9 (needing 45) stays
        // hidden.
        if (room3_lv >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (room3_lv >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (room3_lv >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (room3_lv >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }


        if (room3_lv >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (room3_lv >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (room3_lv >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (room3_lv >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }


        // Slot 16 needs 80. For room3_lv 80, exactly seventeen graded slots (0 to 16) are visible.
        if (room3_lv >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (room3_lv >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (room3_lv >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        // Slot 19 needs 95, completing room 4.
        if (room3_lv >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
    }
    // Room 5 reads room4_lv and otherwise repeats the bed-room layout above.
    if (NowSelectRoom == 5) {
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_23");

        // Grading: slot 0 for room4_lv above zero, then slot k for room4_lv of at least 5 × k.
        if (room4_lv > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (room4_lv >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (room4_lv >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (room4_lv >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }


        if (room4_lv >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (room4_lv >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (room4_lv >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (room4_lv >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }


        // Slot 8 needs 40. Example: room4_lv 41 shows slots 0 to 8, nine graded panels.
        if (room4_lv >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (room4_lv >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (room4_lv >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (room4_lv >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }


        if (room4_lv >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (room4_lv >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (room4_lv >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (room4_lv >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }


        if (room4_lv >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (room4_lv >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (room4_lv >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        // Slot 19 needs 95, the top of the scale for room 5.
        if (room4_lv >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
    }
    // Room 6 reads room5_lv and is the last branch. An index above 6 falls through every branch,
    // as noted at the log call.
    if (NowSelectRoom == 6) {
        furniture_img[20].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_20");
        furniture_img[21].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_21");
        furniture_img[22].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_22");
        furniture_img[23].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_23");

        // Slot 0 unlocks for any room5_lv above zero. For room5_lv 0 or below, only slots 20 to 23
        // remain visible.
        if (room5_lv > 0) {
            furniture_img_panel[0].SetActive(true);
            furniture_img[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_0");
        }
        if (room5_lv >= 5) {
            furniture_img_panel[1].SetActive(true);
            furniture_img[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_1");
        }
        if (room5_lv >= 10) {
            furniture_img_panel[2].SetActive(true);
            furniture_img[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_2");
        }
        if (room5_lv >= 15) {
            furniture_img_panel[3].SetActive(true);
            furniture_img[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_3");
        }


        if (room5_lv >= 20) {
            furniture_img_panel[4].SetActive(true);
            furniture_img[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_4");
        }
        if (room5_lv >= 25) {
            furniture_img_panel[5].SetActive(true);
            furniture_img[5].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_5");
        }
        if (room5_lv >= 30) {
            furniture_img_panel[6].SetActive(true);
            furniture_img[6].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_6");
        }
        if (room5_lv >= 35) {
            furniture_img_panel[7].SetActive(true);
            furniture_img[7].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_7");
        }


        // Slot 8 needs 40. Example: room5_lv 72 reaches slot 14 (70 ≤ 72 < 75), giving fifteen
        // graded panels.
        if (room5_lv >= 40) {
            furniture_img_panel[8].SetActive(true);
            furniture_img[8].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_8");
        }
        if (room5_lv >= 45) {
            furniture_img_panel[9].SetActive(true);
            furniture_img[9].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_9");
        }
        if (room5_lv >= 50) {
            furniture_img_panel[10].SetActive(true);
            furniture_img[10].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_10");
        }
        if (room5_lv >= 55) {
            furniture_img_panel[11].SetActive(true);
            furniture_img[11].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_11");
        }


        if (room5_lv >= 60) {
            furniture_img_panel[12].SetActive(true);
            furniture_img[12].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_12");
        }
        if (room5_lv >= 65) {
            furniture_img_panel[13].SetActive(true);
            furniture_img[13].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_13");
        }
        if (room5_lv >= 70) {
            furniture_img_panel[14].SetActive(true);
            furniture_img[14].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_14");
        }
        if (room5_lv >= 75) {
            furniture_img_panel[15].SetActive(true);
            furniture_img[15].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_15");
        }


        // Slot 16 needs 80, leaving three more thresholds at 85, 90 and 95.
        if (room5_lv >= 80) {
            furniture_img_panel[16].SetActive(true);
            furniture_img[16].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_16");
        }
        if (room5_lv >= 85) {
            furniture_img_panel[17].SetActive(true);
            furniture_img[17].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_17");
        }
        if (room5_lv >= 90) {
            furniture_img_panel[18].SetActive(true);
            furniture_img[18].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_18");
        }
        // Slot 19 needs 95. Once room5_lv reaches it, room 6 shows all twenty graded slots plus
        // the four fixed ones.
        if (room5_lv >= 95) {
            furniture_img_panel[19].SetActive(true);
            furniture_img[19].GetComponent<Image>().sprite = Resources.Load<Sprite>("Home/furniture/icon_bed_19");
        }
    }
}
}
