/*
 * Runs a short-lived reward popup. After 2 seconds it collects itself through btn_love only when
 * BUFF_AUTO is 1 and auto_on_off is not 1; otherwise it simply destroys itself. Collecting plays a
 * sound and saves emotion_int as 1. The object's name then decides whether a love gem or an EXP
 * animation spawns under con_1 and which concert counter rises. The concert panel is refreshed
 * after either reward.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class love_gem_stone_controll : MonoBehaviour {
    void Start () {
        love_controll.emotion_int = PlayerPrefs.GetInt("emotion_int");
        shop_controll.BUFF_AD = PlayerPrefs.GetInt("BUFF_AD");
        auto_controll.auto_on_off = PlayerPrefs.GetInt("auto_on_off");
        if(shop_controll.BUFF_AUTO == 1) {
            if(auto_controll.auto_on_off == 1) {
                Invoke("_destroy", 2f);
            }else{
            Invoke("btn_love", 2f);
            }
        }else {
            Invoke("_destroy", 2f);
        }
        // The click hint shows only while the saved emotion_int is 0 or below, and btn_love sets
        // it to 1.
        if(love_controll.emotion_int > 0) {
            click_text.SetActive(false);
        }else {
            click_text.SetActive(true);
        }
	}
	public void btn_love () {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        int ran = Random.Range(1, 10);
        PlayerPrefs.SetInt("emotion_int", 1);

        // Only these two clone names give a reward. Any other name just plays the sound and is
        // destroyed.
        if(this.gameObject.name == "love_gem_stone(Clone)") {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/lovegem_ani");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/lovegem_ani"));
            Main_controll._child.transform.SetParent(GameObject.Find("con_1").transform);
            Main_controll._child.transform.localPosition = new Vector3(74f, 60f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            
            concert_controll.concert_love_gem++;
            GameObject.Find("CONCERT(Clone)").GetComponent<concert_controll>().concert_panel_2_data_2();
        }
        if(this.gameObject.name == "EXP_talk(Clone)") {
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/exp_ani");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/exp_ani"));
            Main_controll._child.transform.SetParent(GameObject.Find("con_1").transform);
            Main_controll._child.transform.localPosition = new Vector3(-348f, 60f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            
            concert_controll.concert_exp++;
            GameObject.Find("CONCERT(Clone)").GetComponent<concert_controll>().concert_panel_2_data_2();
        }
        // Removes gem_ani after 1 second and destroys this popup at once.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1f);
        _destroy();
    }
    public void _destroy () {
        Destroy(this.gameObject);
    }
}
