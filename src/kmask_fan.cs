/*
 * Gives a figure a random look: SetImage plays the fan_motion_3 animator state, then picks one of
 * five sprite sets from Resources and assigns its head, clothes and leg sprites. Start calls it
 * once, and being public it can be called again to reroll.
 */
using UnityEngine;
using UnityEngine.UI;
public class kmask_fan : MonoBehaviour {

	string gender;
	public Image head_img, clo_img, leg_1_img, leg_2_img, arm_1_img, arm_2_img;


	// Use this for initialization
	void Start () {
		SetImage ();
	}
	
    public void SetImage()
    {
		GetComponent<Animator> ().Play ("fan_motion_3");
        // Random.Range with int arguments excludes the upper bound, so random is 0 to 4 and
        // exactly one of the five blocks below runs; for example 2 loads the icon_138 sprites.
        int random = Random.Range(0, 5);

        if(random == 0)
        {
            head_img.sprite = Resources.Load<Sprite>("icon_136_2");
            clo_img.sprite = Resources.Load<Sprite>("icon_136_5");
            leg_1_img.sprite = Resources.Load<Sprite>("icon_136_6");
            // Both leg images take the same suffix-6 sprite, so the two legs always match.
            leg_2_img.sprite = Resources.Load<Sprite>("icon_136_6");
        }
        if(random == 1)
        {
            head_img.sprite = Resources.Load<Sprite>("icon_137_2");
            clo_img.sprite = Resources.Load<Sprite>("icon_137_5");
            leg_1_img.sprite = Resources.Load<Sprite>("icon_137_6");
            leg_2_img.sprite = Resources.Load<Sprite>("icon_137_6");
        }
        if(random == 2)
        {
            head_img.sprite = Resources.Load<Sprite>("icon_138_2");
            clo_img.sprite = Resources.Load<Sprite>("icon_138_5");
            leg_1_img.sprite = Resources.Load<Sprite>("icon_138_6");
            leg_2_img.sprite = Resources.Load<Sprite>("icon_138_6");
        }
        if(random == 3)
        {
            head_img.sprite = Resources.Load<Sprite>("icon_139_2");
            clo_img.sprite = Resources.Load<Sprite>("icon_139_5");
            leg_1_img.sprite = Resources.Load<Sprite>("icon_139_6");
            leg_2_img.sprite = Resources.Load<Sprite>("icon_139_6");
        }
        if(random == 4)
        {
            head_img.sprite = Resources.Load<Sprite>("icon_140_2");
            clo_img.sprite = Resources.Load<Sprite>("icon_140_5");
            leg_1_img.sprite = Resources.Load<Sprite>("icon_140_6");
            leg_2_img.sprite = Resources.Load<Sprite>("icon_140_6");
        }
    }
}
