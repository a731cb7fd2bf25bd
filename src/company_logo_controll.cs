/*
 * Shows a splash screen and then hands over to the main object. Awake keeps the display awake and
 * sizes the window; Start hides `main`, picks one of three background sprites and applies the
 * saved sound setting to four named audio sources. Two timers finish the job: `sound_on` fires at
 * 2 seconds (sound-on case only), and `next_` fires at 3.2 seconds to reveal `main` and destroy
 * the logo object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

public class company_logo_controll : MonoBehaviour {

    public Image BG;
    public GameObject main;
    public GameObject[] sound_cont = new GameObject[4];

    /// <summary>
    /// Awake runs before Start. SleepTimeout.NeverSleep is -1, so the display never dims. The
    /// window height is 16/9 of the width using integer math, e.g. width 1080 gives 1080*16/9 =
    /// 1920.
    /// </summary>
    void Awake()
    {
        Screen.sleepTimeout = -1;
        Screen.SetResolution(Screen.width, Screen.width * 16 / 9, false);
    }

    // Use this for initialization
    void Start ()
    {
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(0, 0, 0, 255);
        setting_controll.sound_int = PlayerPrefs.GetInt("sound_int");
        Main_controll.GameOBJ_name = this.gameObject.name;
        Event_controller.NoEventTrue();
        // Random.Range with int bounds excludes the upper bound, so randomN is 1, 2 or 3,
        // selecting sprite logo/BG_1 to logo/BG_3 from Resources.
        int randomN = Random.Range(1, 4);
        main.SetActive(false);
        BG.sprite = Resources.Load<Sprite>("logo/BG_"+ randomN);
        Invoke("next_", 3.2f);
       
        // GetInt returns 0 for a missing key, so a first launch takes the sound-on branch. Values
        // other than 0 and 1 leave the four audio sources unchanged.
        if (setting_controll.sound_int == 0)
        {
            Invoke("sound_on", 2.0f);
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 1;
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = false;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = false;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute =false;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = false;
            sound_cont[0].SetActive(true);
            sound_cont[1].SetActive(false);
            sound_cont[2].SetActive(false);
            sound_cont[3].SetActive(false);
        }
        if (setting_controll.sound_int == 1)
        {
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 0;
            GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = true;
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = true;
            GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = true;
            GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().mute = true;
            sound_cont[0].SetActive(true);
            sound_cont[1].SetActive(false);
            sound_cont[2].SetActive(false);
            sound_cont[3].SetActive(false);
        }

    }

    public void sound_on()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
    }

    /// <summary>
    /// Reached through the 3.2-second Invoke in Start. GameObject.Find only returns active objects,
    /// so COMPANY_LOGO must still be active then.
    /// </summary>
    public void next_()
    {
        main.SetActive(true);
        Destroy(GameObject.Find("COMPANY_LOGO"));
    }
}
