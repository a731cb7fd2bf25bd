/*
 * Handles a clickable UI image that picks one of four sprites at random and destroys itself after
 * 5 seconds unless it is clicked. The random index ran is chosen in Start and read again in
 * _click, so each starting sprite leads to its own clicked sprite and label. A click disables
 * further input, shows the new sprite and a label scaled next to it, and adds 2 to
 * Money_controll.alone. It then plays the gem animation and a sound, and destroys the object 2
 * seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class click_goast : MonoBehaviour {
    void Start () {
        // The integer overload of Random.Range excludes the maximum, so ran is 0 to 3, one value
        // for each sprite below.
        ran = Random.Range(0, 4);    
        if (ran==0) {            
                this.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_5_0");
                }
                if (ran == 1) {
                this.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_5_1");
                }
                if (ran == 2) {
                this.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_5_2");
                }
                if (ran == 3) {
                this.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_5_3");
                }
                // Invoke looks up the method by name, so renaming destroy_click breaks this timer.
                // A click destroys the object after 2 seconds, which removes it before this timer
                // fires.
                Invoke("destroy_click", 5f);
		
	}

    public void destroy_click() {
        Destroy(gameObject);
    }
    public void _click() {
        // Turns off both the Button and raycasts so that a second click in the 2 seconds before
        // removal cannot award the bonus again.
        gameObject.transform.GetComponent<Button>().enabled = false;
        gameObject.transform.GetComponent<Image>().raycastTarget = false;        
        // Each branch does the same steps. The label is set only when lang_int is "1". The image
        // is doubled in size and the label is moved to y 97.9 at half scale.
        if (ran == 0) {
            if (setting_controll.lang_int == "1") {
                GameObject.Find("goast_text").GetComponent<Text>().text = "버섯곤드레비빔밥";
            }
            else {
                GameObject.Find("goast_text").GetComponent<Text>().text = "";
            }
            gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_3_2");
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(2, 2, 2);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localPosition = new Vector3(0, 97.9f, 0);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        if (ran==1) {
            if (setting_controll.lang_int == "1") {
                GameObject.Find("goast_text").GetComponent<Text>().text = "낙지콩나물비빔밥";
            }
            else {
                GameObject.Find("goast_text").GetComponent<Text>().text = "";
            }
            gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_3_0");
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(2, 2, 2);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localPosition = new Vector3(0, 97.9f, 0);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        if (ran == 2) {
            if (setting_controll.lang_int == "1") {
                GameObject.Find("goast_text").GetComponent<Text>().text = "버터장조림비빔밥";
            }
            else {
                GameObject.Find("goast_text").GetComponent<Text>().text = "";
            }
            gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_3_3");
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(2, 2, 2);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localPosition = new Vector3(0, 97.9f, 0);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        if (ran == 3) {
            if (setting_controll.lang_int == "1") {
                GameObject.Find("goast_text").GetComponent<Text>().text = "스팸마요덮밥";
            }
            else {
                GameObject.Find("goast_text").GetComponent<Text>().text = "";
            }
            gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("norveno_3_1");
            gameObject.GetComponent<RectTransform>().localScale = new Vector3(2, 2, 2);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localPosition = new Vector3(0, 97.9f, 0);
            GameObject.Find("goast_text").GetComponent<RectTransform>().localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        // The static total is raised before G_controll runs, so that call sees the added 2.
        Money_controll.alone += 2;
        Money_controll.G_controll();
        // Same prefab pattern as the notification: the instance is put under "content" at a fixed
        // local position and takes the asset's scale.
        Main_controll._child2 = Resources.Load("Prefab/gem_ani") as GameObject;
        Main_controll._child = Instantiate(Resources.Load("Prefab/gem_ani") as GameObject);
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition =  new Vector3(-145f, -234.4f, 0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().cha_ching();
        // The 2 second delay keeps the clicked sprite and label on screen before the object is
        // removed.
        Destroy(gameObject,2);
    }
}
