/*
 * A short-lived clickable pickup that plays one of three random animations and destroys itself
 * after 9 seconds. A click adds one to the saved point count, refreshes the shop views and removes
 * the pickup.
 */
using UnityEngine;

public class event_x_mas : MonoBehaviour
{
    public GameObject x_mas_obj;

    public static int x_mas_point;

    // Start is called before the first frame update
    void Start()
    {
        Invoke("destroy_click", 9f);

        // Random.Range with ints excludes the upper bound, so rand_ is 0, 1 or 2.
        int rand_ = Random.Range(0, 3);

        x_mas_obj.GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Animation/x_mas_" + rand_);
    }

    public void destroy_click() {

        Destroy(this.gameObject);
    }

    public void _click() {


        x_mas_point = PlayerPrefs.GetInt("x_mas_point");

        x_mas_point++;

        PlayerPrefs.SetInt("x_mas_point", x_mas_point);

        GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();


        if (GameObject.Find("potin")) {
            GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();

        }

        Destroy(this.gameObject);
    }
}
