/*
 * Shows a splash screen with the company logo over one of three random backgrounds, then hands off
 * to the main object. Start loads the saved sound setting, applies it to four named audio sources,
 * and schedules two delayed calls: sound_on after 2 seconds and next_ after 3.2 seconds. next_
 * activates `main` and destroys the "COMPANY_LOGO" object.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class company_logo_controll : MonoBehaviour
{
	private void Awake()
	{
		// A sleep timeout of -1 is Unity's never-sleep value, so the screen stays on while the app
		// runs.
		Screen.sleepTimeout = -1;
		// Forces a 9:16 portrait window from the current width; the multiply runs before the
		// integer divide, so width 1080 gives 1080*16/9 = 1920.
		Screen.SetResolution(Screen.width, Screen.width * 16 / 9, false);
	}
	// Use this for initialization
	void Start()
	{
		GameObject.Find("Main Camera").GetComponent<Camera>().backgroundColor = new Color32(0, 0, 0, 255);
		setting_controll.sound_int = PlayerPrefs.GetInt("sound_int");
		Main_controll.GameOBJ_name = this.gameObject.name;
		Event_controller.NoEventTrue();
		// The integer Random.Range excludes its upper bound, so this yields 1, 2 or 3 and loads
		// "logo/BG_1" to "logo/BG_3".
		int _new_BG_controll = UnityEngine.Random.Range(1, 4);
		main.SetActive(false);
		BG.sprite = Resources.Load<Sprite>("logo/BG_" + _new_BG_controll);
		// Runs 1.2 seconds after the sound_on call scheduled below, so the jingle starts before
		// the logo is removed.
		Invoke("next_", 3.2f);
		// 0 unmutes and 1 mutes the four sources; any other saved value leaves them as they are.
		if (setting_controll.sound_int == 0)
		{
			Invoke("sound_on", 2f);
			GameObject.Find("BGM_cont").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("Extra_sound").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("Extra_sound_2").GetComponent<AudioSource>().volume = 1;
			GameObject.Find("BGM_cont").GetComponent<AudioSource>().mute = false;
			GameObject.Find("Effect_sound").GetComponent<AudioSource>().mute = false;
			GameObject.Find("Extra_sound").GetComponent<AudioSource>().mute = false;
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
	public void next_()
	{
		main.SetActive(true);
		Destroy((GameObject)GameObject.Find("COMPANY_LOGO"));
	}
}
