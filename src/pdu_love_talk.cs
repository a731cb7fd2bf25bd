/*
 * Talk bubble that clicks itself after two seconds when the saved BUFF_AUTO setting is 1, and
 * otherwise removes itself after three seconds. A click rewards whichever scene object is present.
 * A pdu_stage2 object gets 10 bonus points plus 1 to 3 on the chosen concept's score, and a
 * pdu_stage3 object gets 10 bonus points plus 1 to 3 on the current color's score. Otherwise the
 * final vote gains 1 to 399.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_love_talk : MonoBehaviour
{
    void Start()
    {
        shop_controll.BUFF_AUTO = PlayerPrefs.GetInt("BUFF_AUTO");
        if(shop_controll.BUFF_AUTO == 1)
        {
            Invoke("btn_love", 2f);
        }else{
            Invoke("_exit", 3f);
        }
    }
    
    public void btn_love()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        if(GameObject.Find("pdu_stage2"))
        {
            pdu_firstmeet.bonus_point +=10;
            pdu_stage2.check_point_sta();
            
            // my_concept values 1 to 4 select the cool, cute, pretty and sexy scores; any other
            // value adds only the bonus.
            if(pdu_concept_select.my_concept == 1)
            {
                // Random.Range with int arguments excludes the upper bound, so each gain here is
                // 1, 2 or 3.
                int point_1 = Random.Range(1, 4);
                pdu_stage2.cool_sc += point_1;
            }
            if(pdu_concept_select.my_concept == 2)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage2.cute_sc += point_1;
            }
            if(pdu_concept_select.my_concept == 3)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage2.pretty_sc += point_1;
            }
            if(pdu_concept_select.my_concept == 4)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage2.sexy_sc += point_1;
            }
        }else if(GameObject.Find("pdu_stage3")){
            pdu_firstmeet.bonus_point +=10;
            pdu_stage3.check_point_sta();
            // color values 1 to 7 each select one color score; any other value adds only the
            // bonus.
            if(pdu_stage3.color == 1)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.red_sc_int += point_1;
            }
            if(pdu_stage3.color == 2)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.oran_sc_int += point_1;
            }
            if(pdu_stage3.color == 3)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.yell_sc_int += point_1;
            }
            
            if(pdu_stage3.color == 4)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.gree_sc_int += point_1;
            }
            
            if(pdu_stage3.color == 5)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.blue_sc_int += point_1;
            }
            
            if(pdu_stage3.color == 6)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.deep_b_sc_int += point_1;
            }
            
            if(pdu_stage3.color == 7)
            {
                int point_1 = Random.Range(1, 4);
                pdu_stage3.pur_sc_int += point_1;
            }
        }else{
            // The upper bound is excluded here too, so the vote gain is 1 to 399.
            int point_1 = Random.Range(1, 400);
            pdu_ranking.final_vote += point_1;
        }
        // The bubble removes itself after paying out, whichever branch ran.
        _exit();
    }
    
    public void _exit()
    {
        Destroy(this.gameObject);
    }
}
