/*
 * A travel popup moves the player between three places: office (0), idol home (1) and city (2).
 * The static NowPLACE records the current place. Start localizes the labels, locks the idol-home
 * button below company level 10, and shows only the two buttons that lead away from the current
 * place. Each travel handler sets NowPLACE, tints the camera, plays the click sound, builds or
 * reactivates the target place, stops any running training, destroys the other place clones and
 * then removes the popup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Move_notifi : MonoBehaviour
{
    public Text notifi_tex;

    public Text content_tex;

    public Text home_tx;

    public Text city_tex;

    public Text office_tex;

    public Text pre_1;

    public Text pre_2;

    public GameObject IDOLHOME_Btn;

    public GameObject CITY_Btn;

    public GameObject OFFICE_Btn;

    public GameObject pre_1_img;

    /// <summary>
    /// Static and shared by every popup instance; the travel handlers write 0, 1 or 2 and the next
    /// popup's Start reads it to choose its buttons.
    /// </summary>
    public static int NowPLACE;

    private office_controll _office_controll;

    private set_teacher _set_teacher;

    private void Start()
    {
        // The language setting is stored as a string and used as the key into every
        // text_controll.data row below.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        // Called before any label lookup, because every line that follows reads
        // text_controll.data.
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Cached because GotoOffice calls into office_controll on this same object after
        // reactivating it.
        this._office_controll = Main_controll.OFFICE_OBj.GetComponent<office_controll>();
        this._set_teacher = Main_controll.OFFICE_OBj.GetComponent<set_teacher>();
        this.notifi_tex.text = string.Format("{0}", text_controll.data[99][setting_controll.lang_int]);
        this.content_tex.text = string.Format("{0}", text_controll.data[1396][setting_controll.lang_int]);
        this.home_tx.text = string.Format("{0}", text_controll.data[771][setting_controll.lang_int]);
        this.city_tex.text = string.Format("{0}", text_controll.data[1395][setting_controll.lang_int]);
        this.office_tex.text = string.Format("{0}", text_controll.data[57][setting_controll.lang_int]);
        this.pre_1.text = string.Format("{0} LV.10", text_controll.data[76][setting_controll.lang_int]);
        this.pre_2.text = string.Format("{0}", text_controll.data[772][setting_controll.lang_int]);
        // The level is reloaded from PlayerPrefs, and 10 matches the "LV.10" shown on pre_1. At
        // level 9 the button is disabled, tinted grey (159,159,159) and the lock image is shown;
        // at 10 or more it is enabled, white, and the lock is hidden.
        Company_controll.Company_Lv = PlayerPrefs.GetInt("Company_Lv");
        if (Company_controll.Company_Lv >= 10)
        {
            // Disabling only the Button component leaves the button visible but unclickable, which
            // is why the tint is changed as well.
            this.IDOLHOME_Btn.GetComponent<Button>().enabled = true;
            this.IDOLHOME_Btn.GetComponent<Image>().color = new Color32(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue);
            this.pre_1_img.SetActive(false);
        }
        else
        {
            this.IDOLHOME_Btn.GetComponent<Button>().enabled = false;
            this.IDOLHOME_Btn.GetComponent<Image>().color = new Color32(159, 159, 159, byte.MaxValue);
            this.pre_1_img.SetActive(true);
        }
        // The two visible buttons always take x = -280 (left) and x = 253 (right). For example,
        // NowPLACE 1 hides idol home and puts office on the left and city on the right. A value
        // outside 0–2 leaves the buttons as the prefab set them.
        if (Move_notifi.NowPLACE == 0)
        {
            this.IDOLHOME_Btn.SetActive(true);
            this.CITY_Btn.SetActive(true);
            this.OFFICE_Btn.SetActive(false);
            this.IDOLHOME_Btn.transform.localPosition = new Vector3(-280f, -72f, 0f);
            this.CITY_Btn.transform.localPosition = new Vector3(253f, -72f, 0f);
        }
        if (Move_notifi.NowPLACE == 1)
        {
            this.IDOLHOME_Btn.SetActive(false);
            this.CITY_Btn.SetActive(true);
            this.OFFICE_Btn.SetActive(true);
            this.OFFICE_Btn.transform.localPosition = new Vector3(-280f, -72f, 0f);
            this.CITY_Btn.transform.localPosition = new Vector3(253f, -72f, 0f);
        }
        if (Move_notifi.NowPLACE == 2)
        {
            this.IDOLHOME_Btn.SetActive(true);
            this.CITY_Btn.SetActive(false);
            this.OFFICE_Btn.SetActive(true);
            this.OFFICE_Btn.transform.localPosition = new Vector3(-280f, -72f, 0f);
            this.IDOLHOME_Btn.transform.localPosition = new Vector3(253f, -72f, 0f);
        }
    }

    public void ButtonSetting()
    {
    }

    public void GotoIdolHome()
    {
        Move_notifi.NowPLACE = 1;
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(byte.MaxValue, 191, 15, byte.MaxValue);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The prefab is loaded once as a template and once more to instantiate. SetParent keeps
        // the world position by default, so the template's localPosition and localScale are copied
        // back to restore the authored layout under the new parent.
        GameObject gameObject = Resources.Load("Prefab/IDOLHOME") as GameObject;
        GameObject gameObject2 = UnityEngine.Object.Instantiate(Resources.Load("Prefab/IDOLHOME")) as GameObject;
        gameObject2.transform.SetParent(GameObject.Find("Office_Parent").transform);
        gameObject2.transform.localPosition = gameObject.transform.localPosition;
        gameObject2.transform.localScale = gameObject.transform.localScale;
        // Training is stopped only while the office is visible, because SetTraineeStop acts on
        // components of OFFICE_OBj.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            this.SetTraineeStop();
        }
        // The office is hidden rather than destroyed, so GotoOffice can simply reactivate it.
        Main_controll.OFFICE_OBj.SetActive(false);
        // GameObject.Find returns null for a missing object, and the implicit bool check then
        // skips the Destroy.
        if (GameObject.Find("CITY(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("CITY(Clone)"));
        }
        if (GameObject.Find("CAFETERIA(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("CAFETERIA(Clone)"));
        }
        // The popup removes itself last; Destroy takes effect at the end of the frame.
        UnityEngine.Object.Destroy(base.gameObject);
    }

    public void GotoOffice()
    {
        Move_notifi.NowPLACE = 0;
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(byte.MaxValue, 191, 15, byte.MaxValue);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // The six shop levels are reloaded from PlayerPrefs before the office is reactivated, so
        // the static values are current when the office methods below run.
        shop_controll.officeS_lv = PlayerPrefs.GetInt("officeS_lv");
        shop_controll.vocalS_lv = PlayerPrefs.GetInt("vocalS_lv");
        shop_controll.danceS_lv = PlayerPrefs.GetInt("danceS_lv");
        shop_controll.enterS_lv = PlayerPrefs.GetInt("enterS_lv");
        shop_controll.actingS_lv = PlayerPrefs.GetInt("actingS_lv");
        shop_controll.lyrS_lv = PlayerPrefs.GetInt("lyrS_lv");
        Main_controll.OFFICE_OBj.SetActive(true);
        this._office_controll.SetNewOfficeRooms();
        this._office_controll.CheckOfficeLevel_From_Movenotifi();
        Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>().GetArray();
        // All seven upgrade flags are cleared on every return to the office.
        shop_controll.OfficeUpgrade_offi_b = false;
        shop_controll.OfficeUpgrade_prac_b = false;
        shop_controll.OfficeUpgrade_vocal_b = false;
        shop_controll.OfficeUpgrade_vera_b = false;
        shop_controll.OfficeUpgrade_act_b = false;
        shop_controll.OfficeUpgrade_write_b = false;
        shop_controll.OfficeUpgrade_comp_b = false;
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            // The idol home is told to stop playing before it is destroyed a few lines later.
            GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetPlayStop();
        }
        if (GameObject.Find("CITY(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("CITY(Clone)"));
        }
        Main_controll.OFFICE_OBj.GetComponent<office_controll>().office_scroll_check();
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("IDOLHOME(Clone)"));
        }
        if (GameObject.Find("CAFETERIA(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("CAFETERIA(Clone)"));
        }
        Move_notifi.SetTeacherImage();
        UnityEngine.Object.Destroy(base.gameObject);
    }

    /// <summary>
    /// Static, so it can be called without an instance; it updates the teacher image on the office
    /// object.
    /// </summary>
    public static void SetTeacherImage()
    {
        set_teacher component = Main_controll.OFFICE_OBj.GetComponent<set_teacher>();
        component.SetTeacherImg();
    }

    /// <summary>
    /// Each of the six training flags is checked independently, so several trainings can be stopped
    /// in one call. For each active one, the matching IdolGroup ForceQuit flag is raised before the
    /// training_controll quit method runs. Afterwards, the effect sound's clip is cleared if that
    /// object exists.
    /// </summary>
    public void SetTraineeStop()
    {
        if (Train_Btn.Prac_Btn_b)
        {
            IdolGroup.ForceQuit_Prac = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Prac();
        }
        if (Train_Btn.Reco_Btn_b)
        {
            IdolGroup.ForceQuit_Reco = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Reco();
        }
        if (Train_Btn.Vera_Btn_b)
        {
            IdolGroup.ForceQuit_Vera = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Vera();
        }
        if (Train_Btn.Act_Btn_b)
        {
            IdolGroup.ForceQuit_Act = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Act();
        }
        if (Train_Btn.Write_Btn_b)
        {
            IdolGroup.ForceQuit_Lyric = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Lyric();
        }
        if (Train_Btn.Comp_Btn_b)
        {
            IdolGroup.ForceQuit_Comp = true;
            Main_controll.OFFICE_OBj.GetComponent<training_controll>().ForceQuit_Comp();
        }
        if (GameObject.Find("Effect_sound"))
        {
            GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        }
    }

    /// <summary>
    /// Unlike idol home, the city is parented under Main_panel and uses its own camera colour.
    /// Training is stopped here whether or not the office is active.
    /// </summary>
    public void btn_city()
    {
        Move_notifi.NowPLACE = 2;
        GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(85, 113, 236, byte.MaxValue);
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        GameObject gameObject = Resources.Load("Prefab/CITY") as GameObject;
        GameObject gameObject2 = UnityEngine.Object.Instantiate(Resources.Load("Prefab/CITY")) as GameObject;
        gameObject2.transform.SetParent(GameObject.Find("Main_panel").transform);
        gameObject2.transform.localPosition = gameObject.transform.localPosition;
        gameObject2.transform.localScale = gameObject.transform.localScale;
        this.SetTraineeStop();
        Main_controll.OFFICE_OBj.SetActive(false);
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("IDOLHOME(Clone)"));
        }
        if (GameObject.Find("CAFETERIA(Clone)"))
        {
            UnityEngine.Object.Destroy(GameObject.Find("CAFETERIA(Clone)"));
        }
        // The popup is found by its clone name instead of through base.gameObject.
        UnityEngine.Object.Destroy(GameObject.Find("MOVE_NOTIFI(Clone)"));
    }

    /// <summary>
    /// Closes the popup without changing NowPLACE or the scene.
    /// </summary>
    public void _Exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        UnityEngine.Object.Destroy(base.gameObject);
    }
}
