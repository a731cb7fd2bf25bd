/*
 * A gem stone pickup that lasts two seconds: with BUFF_AUTO equal to 1 it collects itself through
 * btn_love, otherwise it is destroyed. Collecting adds 1 to 9 to Money_controll.alone, calls
 * G_controll, shows a gem_ani effect for one second and removes the pickup.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class gem_stone_controll : MonoBehaviour
{

    void Start()
    {
        love_controll.emotion_int = PlayerPrefs.GetInt("emotion_int");

        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");

        if (shop_controll.BUFF_AUTO == 1)
        {
            // Invoke calls these by name, so btn_love and _destroy must keep their names.
            Invoke("btn_love", 2);
        }
        else
        {
            Invoke("_destroy", 2);
        }

        if (love_controll.emotion_int > 0)
        {
            click_text.SetActive(false);
        }
        else
        {
            click_text.SetActive(true);
        }
    }

    public void btn_love()
    {
        // The upper bound 10 is excluded, so the reward is 1 to 9.
        int int_store = Random.Range(1, 10);
        Money_controll.alone = Money_controll.alone + int_store;
        Money_controll.G_controll();

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-145, -234.4f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // Find returns the first gem_ani clone it locates and removes it after 1 second.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1);

        _destroy();
    }

    public void _destroy()
    {
        Destroy(this.gameObject);
    }
}
