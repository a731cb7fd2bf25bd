/*
 * Pop-up that adds 100 bonus points and rechecks stage points when clicked, or destroys itself
 * after three seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class pdu_love : MonoBehaviour
{
    
    void Start()
    {
        Invoke("destroy", 3f);
    }
    
    public void btn_click()
    {
        pdu_firstmeet.bonus_point +=100;
        pdu_stage2.check_point_sta();
        Destroy(this.gameObject);
    }
    
    public void destroy()
    {
        Destroy(this.gameObject);
    }
}
