/*
 * Sets up a variant fan figure once. It adds the current speed buff to the animator and picks one
 * of four outfits at random, from sets 141–144. Unlike fan_controll, it starts no repeating timer
 * and checks no screen state.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public partial class fan_controll_2 : MonoBehaviour
{



    // Use this for initialization
    void Start()
    {
        // Read per group, as in fan_controll, but the outfit choice below does not depend on it.
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);


        schedule_controll.buff_check();//버프ㅌ체낵
        // The buff is added with no check for the award popup or fan box.
        fan_motion.speed = fan_motion.speed + schedule_controll.speed_buff_f;
        // girl is 0 to 3, one value per outfit, so each outfit has a 1 in 4 chance.
        int girl = UnityEngine.Random.Range(0, 4);
        if (girl == 0)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_141_2");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_141_5");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_141_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_141_6");
        }
        if (girl == 1)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_142_2");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_142_5");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_142_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_142_6");
        }
        if (girl == 2)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_143_2");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_143_5");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_143_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_143_6");
        }
        if (girl == 3)
        {
            head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_144_2");
            clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_144_5");
            leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_142_6");
            leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_142_6");
        }
    }
}
