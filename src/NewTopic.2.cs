/*
 * Shows a popup announcing a newly unlocked topic. Start plays sounds, registers the popup as the
 * current object and switches events off. It then records the topic through SetTopicText and fills
 * the localized labels and manager sprites. ExitBtn plays a gem effect, grants 50, undoes Start's
 * registration and destroys the popup.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class NewTopic : MonoBehaviour
{
	public void sound()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll>().door_bell ();
	}

	void Start ()
	{
		GameObject.Find ("BGM_cont").GetComponent<audio_controll>().yeah ();
		// The door bell plays 1.3 s after the opening sound.
		Invoke ("sound", 1.3f);

		// lang_int is loaded before any text_controll.data lookup below uses it.
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		GameObject.Find ("Text_cont").GetComponent<text_controll> ().CustomProcess_2 ();
		
		Main_controll.GameOBJ_name = this.gameObject.name;
		Event_controller.NoEventTrue ();

		SetTopicText ();
		
		manager_text.text = string.Format ("{0}", (string)text_controll.data [330] [setting_controll.lang_int]);
		content_text.text = string.Format ("{0}", (string)text_controll.data [788] [setting_controll.lang_int]);
		// Shows the same 50 that ExitBtn adds.
		ok_text.text = string.Format ("{0}", 50);

		manage_controll.manager_N = PlayerPrefs.GetInt ("manager_N");
		m_hair.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_"+manage_controll.manager_N);
		m_clo.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_"+manage_controll.manager_N);
		m_leg1.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_"+manage_controll.manager_N+"_d");
		m_leg2.GetComponent<Image> ().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_"+manage_controll.manager_N+"_d");
	}

	public void SetTopicText()
	{
		// Topic text rows start at an offset of 174, so topic 3 reads row 177.
		NewTopic_t.text = (string)text_controll.data [NewTopic_N + 174] [setting_controll.lang_int];
		PlayerPrefs.SetInt ("Topic_" + NewTopic_N, 1);
		
		// concept_count is the next free slot of the TopicList_ list. With a count of 4, the topic
		// goes to TopicList_4 and the count becomes 5.
		int temp = PlayerPrefs.GetInt ("concept_count");
		PlayerPrefs.SetInt ("TopicList_" + temp, NewTopic_N);
		temp++;
		PlayerPrefs.SetInt ("concept_count", temp);
		
		GPGS_controll.GPGS_Achieve_4 = PlayerPrefs.GetInt ("GPGS_Achieve_4", 0);
		GPGS_controll.GPGS_Achieve_4++;
		PlayerPrefs.SetInt ("GPGS_Achieve_4", GPGS_controll.GPGS_Achieve_4);
		// The counter is stored before the check, and the achievement call fires exactly at 10,
		// 20, 30 and 40.
		if(GPGS_controll.GPGS_Achieve_4==10||GPGS_controll.GPGS_Achieve_4==20
		   ||GPGS_controll.GPGS_Achieve_4==30||GPGS_controll.GPGS_Achieve_4==40)
		{
			GPGS_controll.Achieve_Topic ();
		}
	}

	public void gem_effect()
	{
		GameObject instant_ani;
		// The prefab is loaded to copy its scale. SetParent keeps the world transform by default,
		// which can change the local scale.
		GameObject dest_ani=(GameObject)Resources.Load ("Prefab/gem_ani");
		instant_ani = (GameObject)Instantiate (Resources.Load ("Prefab/gem_ani"));
		
		instant_ani.transform.SetParent (GameObject.Find ("content").transform);
		instant_ani.transform.localPosition = new Vector3 (-146.0f, -234.4f, 0.0f);
		instant_ani.transform.localScale = dest_ani.transform.localScale;
		Destroy (GameObject.Find ("gem_ani(Clone)"), 1.0f);
	}

	public void ExitBtn()
	{
		gem_effect ();
		
		Money_controll.alone += 50;
		Money_controll.G_controll ();
		
		GameObject.Find ("BGM_cont").GetComponent<audio_controll> ().btn_1 ();
		
		// Clears the current object and switches events back on, reversing Start before the popup
		// is destroyed.
		Main_controll.GameOBJ_name = "";
		Event_controller.NoEventFalse ();
		
		Destroy (this.gameObject);
	}
}
