/*
 * A short-lived clickable event. It shows one of three random sprites and removes itself after
 * five seconds. A click adds 5 to Money_controll.alone, spawns a gem animation, plays a sound,
 * swaps to the clicked sprite and notifies event_get_gem_2, then the object is destroyed a second
 * later.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class click_event : MonoBehaviour
{
    // Start is called before the first frame update
    void Start() {
        _click_obj.SetActive(true);

        // The int overload excludes the maximum, so ran is 1, 2 or 3.
        ran = Random.Range(1, 4);
        _img.GetComponent<Image>().sprite = Resources.Load<Sprite>("event_" + ran);

        Invoke("destroy_click", 5f);
    }

    public void destroy_click() {
        Destroy(gameObject);
    }
    public void _click() {
        // Disabling the Button stops a second payout during the last second before the object is
        // destroyed.
        GetComponent<Button>().enabled = false;

        event_int = 1;

        Money_controll.alone += 5;
        Money_controll.G_controll();

        Main_controll._child2 = (GameObject)Resources.Load("Prefab/gem_ani");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-145f, -234.4f, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        _img.GetComponent<Image>().sprite = Resources.Load<Sprite>("event_" + ran + "_1");

        GameObject.Find("event_get_gem_2(Clone)").GetComponent<event_get_gem_2>().plus_click();
        Destroy(gameObject, 1f);
    }
}
