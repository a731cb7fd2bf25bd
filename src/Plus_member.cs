/*
 * Raises the current group's member limit, which is stored per group and counts as 5 until first
 * saved. BuyOrNot_Plus_Member opens a purchase prompt while the limit is below 10, and
 * BtnClick_Plusmember adds one slot and rebuilds the group's character boxes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Plus_member : MonoBehaviour
{
    void Start()
    {
        _manage_Group = GameObject.Find("MANAGE(Clone)").GetComponent<manage_Group>();
        parent = GameObject.Find("Main_panel");
    }

    public void BtnClick_Plusmember()
    {
        int member = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);
        member += 1;
        PlayerPrefs.SetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, member);
        member = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N);
        // The array length is updated before the old boxes are deleted and new ones are built, so
        // the rebuilt boxes use the new limit.
        _manage_Group.SetArrayLength();
        _manage_Group.DeleteCharacterBoxes();
        _manage_Group.SetCharacterBoxes();
    }

    public void BuyOrNot_Plus_Member()
    {
        int member = PlayerPrefs.GetInt("Memeber_N_limit_" + IdolGroup.NowGroup_N, 5);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The price is set before the prompt is created; a limit of 5 costs 100 and a limit of 9
        // costs 500, and at 10 no prompt appears.
        if (member < 10)
        {
            BuyOrNot_controll.BuyOrNot_N = 1;
            BuyOrNot_controll.MonOrGem_i = 1;
            BuyOrNot_controll.Amount_alone = (member-4) * 100;
            BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
            BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
            BuyOrNot.transform.SetParent(parent.transform);
            // By default SetParent keeps the world position, so the prefab's local position and
            // scale are copied afterwards to place the prompt under the panel.
            BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
            BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale; //일단 컴퓨터에서 바로 생성할때조정 해준 값대로 강제 설정
        }

    }

}
