/*
 * Turns the four numeric codes in choice_N into timetable icons: for each index 0 to 3 it shows
 * the paired Image components in week_img_array1 and week_img_array2 and loads sprites for them by
 * path from a Resources folder. The first image's sprite depends on the code, while the second
 * image's sprite only separates codes 1 to 19 (icon_122_1) from codes 20 and up (icon_122). Unity
 * does not call update_class by itself, so it runs only when other code calls it, and choice_N
 * must already hold the codes. The method only adds icons: it never turns an Image off and never
 * clears a sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class schedule_controll : MonoBehaviour {
    //  수요일
    void update_class()
    {
        // A nonzero code is the only thing that makes the slot-0 pair visible. Zero skips every
        // block for this slot, so whatever enabled state and sprite the two images already had
        // stay exactly as they were.
        if (choice_N[0] != 0)
        {
            // GetComponent<Image>() returns null when the element has no Image, and setting
            // enabled on null throws a NullReferenceException, so the elements at indexes 0 to 3
            // of both arrays each need an Image component.
            week_img_array1[0].GetComponent<Image>().enabled = true;
            // Only the Image component's enabled flag is set; an inactive GameObject stays hidden.
            // The images are enabled before any sprite is chosen, so a nonzero code that no block
            // below matches, such as 35 or a negative value, still shows both images with their
            // earlier sprites.
            week_img_array2[0].GetComponent<Image>().enabled = true;
        }
        // These are plain ifs, not else-ifs: every comparison for this slot is evaluated on each
        // call, but each tests a different constant, so at most one block writes the two sprites
        // for the slot.
        if (choice_N[0] == 1) //정보보호수학
        {
            // Resources.Load looks the sprite up by path on every call and returns null when no
            // asset has that name; the Image is enabled either way. This icon_121_8 path is used
            // again for codes 7, 15, 18 and 19.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            // For every code from 1 through 19 the second image gets icon_122_1, whatever the
            // first image shows; only the first sprite varies within that range.
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Example: choice_N[0] = 2 passes the nonzero test, fails the comparison with 1 and
        // matches here, leaving icon_121_12 on the first image and icon_122_1 on the second. The
        // comparisons with 3 to 34 still run but none match.
        if (choice_N[0] == 2) //컴퓨터 시스템
        {
            // Code 20 loads this same icon_121_12 for the first image; the two codes differ only
            // in the second sprite.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 3 and code 21 share icon_121_6; which of icon_122_1 or icon_122 the second image
        // gets is what separates them on screen.
        if (choice_N[0] == 3) //C프로그래밍
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 4) //데이터베이스
        {
            // Code 22 mirrors this block with icon_121_10 and icon_122 instead of icon_122_1.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 5) //컴퓨터네트워크
        {
            // icon_121_2 appears only for codes 5 and 23 in this slot.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 6) //미적분학
        {
            // The path icon_121 has no numeric suffix; code 24 loads the same first sprite.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 7 produces exactly the same sprite pair as code 1, so the two codes look identical
        // on screen; the same pair is produced again by codes 15, 18 and 19.
        if (choice_N[0] == 7) //정보보호수학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 8) //컴퓨터 구조
        {
            // Code 8 has its counterpart at 25, which keeps icon_121_9 and switches the second
            // image to icon_122.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 9) //C+프로그래밍
        {
            // icon_121_1 is used for codes 9 and 26 only.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 10 loads icon_121_3, the same first sprite as codes 13 and 17; with the shared
        // icon_122_1 second sprite, all three codes look the same.
        if (choice_N[0] == 10) //컴퓨터네트워크
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 11) //소프트웨어 공학
        {
            // icon_121_14 appears only for codes 11 and 28.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 12) //이산수학및 실습
        {
            // Codes 12 and 16 both load icon_121_4, and with icon_122_1 on the second image they
            // give the same pair.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 13) //컴퓨터보안
        {
            // Same pair as codes 10 and 17: icon_121_3 with icon_122_1.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 14) //공업수학
        {
            // icon_121_7 is used by codes 14 and 31; they differ only in the second sprite.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 15 is a third copy of the icon_121_8 and icon_122_1 pair already used for codes 1
        // and 7.
        if (choice_N[0] == 15) //정보보호수학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 16) //큰수의법칙과 정보학
        {
            // Same pair as code 12; code 32 reuses icon_121_4 with icon_122.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 17) //컴퓨터의 이해
        {
            // Code 17 is the last code below 20 that has a counterpart at 20 and above; code 33
            // keeps this icon_121_3 sprite.
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Codes 18 and 19 repeat the icon_121_8 and icon_122_1 pair of codes 1, 7 and 15 and have
        // no counterpart at 20 and above.
        if (choice_N[0] == 18) //정보보호수학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[0] == 19) //정보보호수학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // From code 20 up, the first sprite follows the sequence of codes 2 to 17 with 7 and 15
        // left out: 20 matches 2, 21 matches 3, 24 matches 6, 25 matches 8, and so on until 33
        // matches 17.
        if (choice_N[0] == 20) //컴퓨터 시스템
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            // icon_122 without the _1 suffix marks codes 20 and above, and it is the only visible
            // difference between, for example, code 20 and code 2.
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 21) //C프로그래밍
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            // The second-image path for this block is the same for every code from 20 up; only the
            // first path changes between blocks.
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 22) //데이터베이스
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 23) //컴퓨터네트워크
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 24 is the upper counterpart of code 6: icon_121 on the first image, icon_122 on the
        // second.
        if (choice_N[0] == 24) //미적분학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 25 matches code 8 rather than code 7, because code 7's icon_121_8 pair has no upper
        // counterpart.
        if (choice_N[0] == 25) //컴퓨터 구조
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 26) //C+프로그래밍
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Codes 27, 30 and 33 all load icon_121_3 with icon_122, so these three also look
        // identical.
        if (choice_N[0] == 27) //컴퓨터네트워크
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 28) //소프트웨어 공학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 29) //이산수학및 실습
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 30 corresponds to code 13 and shares the first sprite of codes 27 and 33.
        if (choice_N[0] == 30) //컴퓨터보안
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 31) //공업수학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 32 corresponds to code 16, since 15 has no upper counterpart; it shares icon_121_4
        // with code 29.
        if (choice_N[0] == 32) //큰수의법칙과 정보학
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[0] == 33) //컴퓨터의 이해
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 34 is the highest code handled for this slot and the only one that loads
        // icon_121_13, so it has no counterpart below 20. Any larger code enables the images but
        // leaves their earlier sprites.
        if (choice_N[0] == 34) //컴퓨터 보안
        {
            week_img_array1[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_13");
            // As with every code from 20 up, the second image gets icon_122.
            week_img_array2[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }

        //      목요일
        if (choice_N[1] != 0)
        {
            // Slot 1 applies the slot-0 logic to index 1 of choice_N and of both image arrays.
            // choice_N and both arrays need at least four entries, or the indexing throws
            // IndexOutOfRangeException.
            week_img_array1[1].GetComponent<Image>().enabled = true;
            week_img_array2[1].GetComponent<Image>().enabled = true;
        }
        // For codes 1 to 33 this slot uses the same code-to-sprite table as slot 0, so a given
        // code in that range shows the same two icons whichever slot holds it.
        if (choice_N[1] == 1) //정보보호수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 2) //컴퓨터 시스템
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 3) //C프로그래밍
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 4) //데이터베이스
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 5) //컴퓨터네트워크
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 6) //미적분학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Codes 1, 7, 15, 18 and 19 give the same icon_121_8 and icon_122_1 pair in this slot too.
        if (choice_N[1] == 7) //정보보호수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 8) //컴퓨터 구조
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 9) //C+프로그래밍
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Codes 10, 13 and 17 again share icon_121_3 with icon_122_1 here.
        if (choice_N[1] == 10) //컴퓨터네트워크
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 11) //소프트웨어 공학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 12) //이산수학및 실습
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 13) //컴퓨터보안
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 14) //공업수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 15) //정보보호수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 16) //큰수의법칙과 정보학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 17) //컴퓨터의 이해
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 18) //정보보호수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[1] == 19) //정보보호수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // From here on the second image switches to icon_122, exactly as in slot 0.
        if (choice_N[1] == 20) //컴퓨터 시스템
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            // Example: choice_N[1] = 20 enables both index-1 images and loads icon_121_12 and
            // icon_122; code 2 in the same slot would differ only by icon_122_1 on this second
            // image.
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 21) //C프로그래밍
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 22) //데이터베이스
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 23) //컴퓨터네트워크
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 24) //미적분학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 25) //컴퓨터 구조
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 26) //C+프로그래밍
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 27) //컴퓨터네트워크
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 28) //소프트웨어 공학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 29) //이산수학및 실습
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 30) //컴퓨터보안
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 31) //공업수학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[1] == 32) //큰수의법칙과 정보학
        {
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // The codes handled for this slot end at 33. A value of 34 passes the nonzero test and
        // enables both images, but no block here assigns a sprite for it.
        if (choice_N[1] == 33) //컴퓨터의 이해
        {
            // This is the last sprite assignment for index 1; after it, control moves on to slot 2
            // without touching index 1 again.
            week_img_array1[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[1].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }

        //      금요일
        if (choice_N[2] != 0)
        {
            // Slot 2 repeats the pattern on index 2 of choice_N and both arrays; as before, a zero
            // leaves the index-2 images in whatever state they were already in.
            week_img_array1[2].GetComponent<Image>().enabled = true;
            week_img_array2[2].GetComponent<Image>().enabled = true;
        }
        // The code-to-sprite table for this slot matches slots 0 and 1 for codes 1 to 33.
        if (choice_N[2] == 1) //정보보호수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 2) //컴퓨터 시스템
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 3) //C프로그래밍
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 4) //데이터베이스
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 5) //컴퓨터네트워크
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 6) //미적분학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 7 again reproduces the pair of code 1 here.
        if (choice_N[2] == 7) //정보보호수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 8) //컴퓨터 구조
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 9) //C+프로그래밍
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 10) //컴퓨터네트워크
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 11) //소프트웨어 공학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 12) //이산수학및 실습
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 13 shares icon_121_3 and icon_122_1 with codes 10 and 17 in this slot as well.
        if (choice_N[2] == 13) //컴퓨터보안
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 14) //공업수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 15) //정보보호수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 16) //큰수의법칙과 정보학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 17) //컴퓨터의 이해
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 18) //정보보호수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[2] == 19) //정보보호수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // The icon_122 range for slot 2 starts here with code 20 and follows the same upper
        // sequence as the other slots.
        if (choice_N[2] == 20) //컴퓨터 시스템
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 21) //C프로그래밍
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 22) //데이터베이스
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 23) //컴퓨터네트워크
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 24 loads the suffix-free icon_121 path, the same as code 6.
        if (choice_N[2] == 24) //미적분학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 25) //컴퓨터 구조
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 26) //C+프로그래밍
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 27) //컴퓨터네트워크
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 28) //소프트웨어 공학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 29) //이산수학및 실습
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 30) //컴퓨터보안
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 31) //공업수학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[2] == 32) //큰수의법칙과 정보학
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // As in slot 1, the chain for this slot ends at 33, so a code of 34 enables both index-2
        // images without choosing sprites for them.
        if (choice_N[2] == 33) //컴퓨터의 이해
        {
            week_img_array1[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }

        //      토요일
        if (choice_N[3] != 0)
        {
            // Slot 3 is the last index read from choice_N and from both image arrays, so index 3
            // is the highest position this method needs.
            week_img_array1[3].GetComponent<Image>().enabled = true;
            week_img_array2[3].GetComponent<Image>().enabled = true;
        }
        // Slot 3 follows the slot-0 table, including code 34, so codes 1 to 34 each select a
        // sprite pair here.
        if (choice_N[3] == 1) //정보보호수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 2) //컴퓨터 시스템
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 3) //C프로그래밍
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 4) //데이터베이스
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 5) //컴퓨터네트워크
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 6) //미적분학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 7 once more gives the icon_121_8 and icon_122_1 pair of code 1.
        if (choice_N[3] == 7) //정보보호수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 8) //컴퓨터 구조
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 9) //C+프로그래밍
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Codes 10, 13 and 17 share icon_121_3 and icon_122_1 in this slot as well.
        if (choice_N[3] == 10) //컴퓨터네트워크
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 11) //소프트웨어 공학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 12) //이산수학및 실습
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 13) //컴퓨터보안
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 14) //공업수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 15) //정보보호수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 16) //큰수의법칙과 정보학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 17) //컴퓨터의 이해
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        if (choice_N[3] == 18) //정보보호수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 19 is the last code that gets icon_122_1 on the second image.
        if (choice_N[3] == 19) //정보보호수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_8");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122_1");
        }
        // Code 20 starts the icon_122 range for slot 3; its first sprite is the one code 2 uses.
        if (choice_N[3] == 20) //컴퓨터 시스템
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_12");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 21) //C프로그래밍
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_6");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 22) //데이터베이스
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_10");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 23) //컴퓨터네트워크
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_2");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Code 24 loads the suffix-free icon_121 path, as code 6 does.
        if (choice_N[3] == 24) //미적분학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 25) //컴퓨터 구조
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_9");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 26) //C+프로그래밍
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_1");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 27) //컴퓨터네트워크
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 28) //소프트웨어 공학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_14");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 29) //이산수학및 실습
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 30) //컴퓨터보안
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 31) //공업수학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_7");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 32) //큰수의법칙과 정보학
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_4");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        if (choice_N[3] == 33) //컴퓨터의 이해
        {
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_3");
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
        // Like slot 0, slot 3 handles code 34, the only code that loads icon_121_13.
        if (choice_N[3] == 34) //컴퓨터 보안
        {
            // If the icon_121_13 path resolves to no asset, Resources.Load returns null and the
            // first image keeps its enabled flag with no sprite.
            week_img_array1[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_121_13");
            // This is the final assignment in the method; with no later code, the sprites and
            // enabled flags now set stay until update_class runs again or other code changes them.
            week_img_array2[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_122");
        }
    }

}
