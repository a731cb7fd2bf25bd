/*
 * Runs a countdown for a UI item that starts at two minutes, ticks once a second and shows the
 * time as a zero-padded label. Start picks an entry animation from the static Office_N and
 * schedules SetTime. Each tick updates the label and freezes this item's animator and the shared
 * "drone" object's animator once this item reaches an end position set for its office. The tick
 * calls Destroy_ when the count reaches zero. Btn opens a notification prefab when
 * Tutorial_controll.Tutorial_N is nonzero.
 */
using UnityEngine;

public partial class GotoLiving : MonoBehaviour 
{
	void Start ()  
	{
		min = 2;
		sec = 60;
		a = 1;
		// The clip name joins office and variant, e.g. Office_N 2 and a 1 give "GotoLiving_2_1";
		// Destroy_ plays the same name with "_Finish" appended.
		GetComponent<Animator>().Play("GotoLiving_"+office_controll.Office_N+"_"+a);
		// A zero delay runs the first tick at once, so sec drops from 60 to 59 and the label reads
		// 02:59 immediately, then updates every second.
		InvokeRepeating("SetTime", 0, 1);
	}
	
	public void SetTime()
	{
		sec--;
		// sec resets to 60 rather than 59 after a minute rolls over, e.g. min 2, sec 1 → sec 0 →
		// min 1, sec 60, which the branch below shows as 01:00.
		if (min > 0 && sec == 0) 
		{
			min--;
			sec = 60;
		}
		
		if (sec < 10)
		{
			// Covers 0–9; with min 0 and sec 0 this prints 00:00 on the same tick that triggers
			// Destroy_ below.
			Time_t.text = string.Format("0{0}:0{1}", min, sec);
		}
		if (sec >= 10)  
		{
			if(sec == 60) 
			{
				if(min > 0) 
				{
					Time_t.text = string.Format("0{0}:{1}",min, "00");
				}
				if(min == 0) 
				{
					// Reached on the tick where the last minute rolls over (min 1 → 0, sec 60), so
					// the label reads 00:60 for that one tick.
					Time_t.text = string.Format("0{0}:{1}",min, "60");
				}
			}
			else 
			{
				Time_t.text = string.Format("0{0}:{1}", min, sec);
			}
		}
		
		// Only runs while an instantiated copy named GotoLiving(Clone) is in the scene. Each
		// office has one or two end positions, and Unity's Vector3 == allows only a tiny
		// tolerance, so the animator must land on these exact local coordinates for the item and
		// drone to be frozen and the drone sprite swapped.
		if(GameObject.Find ("GotoLiving(Clone)")) 
		{
			if(office_controll.Office_N == 0 && this.gameObject.transform.localPosition == new Vector3(-222, -975, 0)) 
			{
				GetComponent<Animator>().enabled = false;
				GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
				GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
			}
			if(office_controll.Office_N == 1) 
			{
				if(this.gameObject.transform.localPosition == new Vector3(-1082, -737, 0)) 
				{
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
				if(this.gameObject.transform.localPosition == new Vector3(273, -1272,0)) 
				{
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
			}
			if(office_controll.Office_N == 2) 
			{
				if(this.gameObject.transform.localPosition == new Vector3(731, -1189, 0)) 
				{
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
				if(this.gameObject.transform.localPosition == new Vector3(-914, -1152, 0)) 
				{
					
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
			}
			if(office_controll.Office_N == 3) 
			{
				if(this.gameObject.transform.localPosition == new Vector3(-175, -1227, 0)) 
				{
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
				if(this.gameObject.transform.localPosition == new Vector3(611, -1105, 0)) 
				{
					
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
			}
			// Every office number of 4 and above shares the same two end positions.
			if(office_controll.Office_N >= 4) 
			{
				if(this.gameObject.transform.localPosition == new Vector3(-196, -1144, 0)) 
				{
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
				if(this.gameObject.transform.localPosition == new Vector3(-237, -811, 0)) 
				{
					GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<Animator>().enabled = false;
					GameObject.Find ("drone").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("icon_162_2");
				}
			}
		}
		
		
		// Moving to first sibling each second keeps this item drawn behind its UI siblings, since
		// earlier siblings render first.
		transform.SetAsFirstSibling ();
		
		
		// The drone must exist because Destroy_ re-enables its animator through GameObject.Find.
		if(GameObject.Find("drone") && min == 0 && sec <= 0) 
		{
			Destroy_();
		}
	}
	
	public void Destroy_()
	{
		// Disabling the button and hiding the label stop further taps and time display while the
		// finish clip plays. Both animators are re-enabled because the position check may have
		// frozen them, and the object is removed 7 seconds later.
		GetComponent<UnityEngine.UI.Button>().interactable=false;
		Time_t.gameObject.SetActive(false);  
		GetComponent<Animator>().Play("GotoLiving_"+office_controll.Office_N+"_"+a+"_Finish");
		GameObject.Find ("drone").GetComponent<Animator>().enabled = true;
		GetComponent<Animator>().enabled = true;
		Destroy(this.gameObject, 7f);
	}
	public void Btn()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().cat();
		if (Tutorial_controll.Tutorial_N != 0)  
		{
			gift_int = 1;
			Main_controll._child2 = (GameObject)Resources.Load("Prefab/SCHE_NOTIFI");
			// SetParent keeps world position by default, so the prefab's own local position and
			// scale are copied back to lay it out as authored inside Main_panel; _child2 holds the
			// prefab asset only to read its transform.
			Main_controll._child= (GameObject)Instantiate(Resources.Load("Prefab/SCHE_NOTIFI"));
			Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}
	}

}
