/*
 * Shows a pop-up that announces a newly unlocked topic, records the unlock in PlayerPrefs and
 * gives 50 of the alone currency on close. Start blocks events, plays sounds, writes the localized
 * texts and draws the manager sprites for the saved manager number. ExitBtn pays out the reward,
 * lifts the event block and destroys the pop-up.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;



public class NewTopic : MonoBehaviour
{

    public GameObject m_hair;
	public GameObject m_clo;
	public GameObject m_leg1;
	public GameObject m_leg2;
	
	public Text NewTopic_t;
	
	public static int NewTopic_N;

    public Text manager_text;
    public Text content_text;
    public Text ok_text;
	



    public void sound()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().door_bell();
    }

    void Start()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().yeah();
        // The door bell plays 1.3 s after the opening sound.
        Invoke("sound", 1.3f);

        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        Main_controll.GameOBJ_name = gameObject.name;

		// Blocks events while the pop-up is open. ExitBtn calls NoEventFalse to undo it.
		Event_controller.NoEventTrue();		

		
		SetTopicText();

        manager_text.text = string.Format("{0}", text_controll.data[330][setting_controll.lang_int]);
        content_text.text = string.Format("{0}", text_controll.data[788][setting_controll.lang_int]);
        
		int alone = 50; 
        // The amount shown here must match the 50 added in ExitBtn.
        ok_text.text = string.Format("{0}", alone);

        manage_controll.manager_N = PlayerPrefs.GetInt("manager_N");
       

        m_hair.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_hair_" + manage_controll.manager_N);
        m_clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N);
        m_leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
        m_leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Manager/manager_clo_" + manage_controll.manager_N + "_d");
		
    }
	
  
	
	public void SetTopicText()
	{

	// Topic names start at text row 174, so NewTopic_N 3 reads row 177.
	NewTopic_t.text = text_controll.data[NewTopic_N+174][setting_controll.lang_int].ToString();
	
	
	PlayerPrefs.SetInt("Topic_"+NewTopic_N,1);
	
	int count = PlayerPrefs.GetInt("concept_count");
	
	// Appends to a list indexed by concept_count. If the count is 4, TopicList_4 gets this topic
	// and the count becomes 5.
	PlayerPrefs.SetInt("TopicList_"+count ,NewTopic_N);
	
	count+=1;
	PlayerPrefs.SetInt("concept_count" , count);
	
		
		
	GPGS_controll.GPGS_Achieve_4 = PlayerPrefs.GetInt("GPGS_Achieve_4",0);
	
	GPGS_controll.GPGS_Achieve_4+=1;
	PlayerPrefs.SetInt("GPGS_Achieve_4",GPGS_controll.GPGS_Achieve_4);
	
		// The achievement call fires only on the 10th, 20th, 30th and 40th topic.
		if(GPGS_controll.GPGS_Achieve_4==10||GPGS_controll.GPGS_Achieve_4==20||GPGS_controll.GPGS_Achieve_4==30||GPGS_controll.GPGS_Achieve_4==40)
		{
		GPGS_controll.Achieve_Topic();
		}
	}
	
	
	public void gem_effect()
{
    GameObject prefab;
    prefab = (GameObject)Resources.Load("Prefab/gem_ani");
    GameObject G;
    G = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));
    G.transform.SetParent(GameObject.Find("content").transform);
    G.transform.localPosition = new Vector3(-146f, -234.4f, 0);
    // Copies the prefab's scale back, since SetParent keeps world scale by default and that
    // changes the local scale.
    G.transform.localScale = prefab.transform.localScale;
    // Destroys whichever gem_ani clone Find returns first, after 1 s.
    Destroy(GameObject.Find("gem_ani(Clone)"), 1f);

}

    public void ExitBtn()
    {
	gem_effect();
	Money_controll.alone += 50;
	Money_controll.G_controll();
	
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1(); //사운드삽입
        Main_controll.GameOBJ_name = string.Empty;
		
		Event_controller.NoEventFalse();
		
		
		Destroy(gameObject);
		
    }
}
