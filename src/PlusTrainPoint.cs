/*
 * Shows a short-lived popup for a gained point or HP value. Start hides the object, copies the
 * icon index and values from shared data into instance fields, and either shows the popup at once
 * or schedules it to appear just before the running training ends. SetData, SetData_HP and
 * SetData_FullHP each re-activate the object, set icon, text and colour, play an animation and end
 * in Delete, which clears the instance values and destroys the popup a second later. text_change
 * shortens large point values with K, M or B suffixes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class PlusTrainPoint : MonoBehaviour
{
	private void Start()
	{
		bool flag = true;
		// The levelup call runs only when none of these screen objects is found; because | binds
		// tighter than ||, a hit among the first four skips the remaining lookups.
		if ((bool)GameObject.Find("PRODUCING(Clone)") == flag | (bool)GameObject.Find("SCHEDULE(Clone)") == flag | (bool)GameObject.Find("SHOP(Clone)") == flag | (bool)GameObject.Find("CONCERT(Clone)") == flag || (bool)GameObject.Find("HOME(Clone)") == flag | (bool)GameObject.Find("MANAGE(Clone)") == flag | (bool)GameObject.Find("CASTING(Clone)") == flag | (bool)GameObject.Find("INVENTORY(Clone)") == flag | (bool)GameObject.Find("CASHSHOP(Clone)") == flag | (bool)GameObject.Find("AhYukDae_Select(Clone)") == flag | (bool)GameObject.Find("AkYukDae(Clone)") == flag | (bool)GameObject.Find("ENDING(Clone)") == flag | (bool)GameObject.Find("ENDING") == flag)
		{
		}
		else
		{
			GameObject.Find("BGM_cont").GetComponent<audio_controll>().levelup();
		}
		// Stays hidden until one of the SetData methods re-activates it, so a scheduled popup is
		// invisible while training runs.
		this.gameObject.SetActive(false);
		this.Compo_anim = base.GetComponent<Animator>();
		this.Icon_N_pv = Icon_N;
		this.TrainingNow_pv = TrainingNow;
		bool trainingNow_pv = this.TrainingNow_pv;
		if (trainingNow_pv)
		{
			if (this.Icon_N_pv == 0L)
			{
				this.PlusPoint_HP_pv = PlusPoint_HP;
				// Scheduled one second before the training time ends, e.g. an HPTime_train of 5
				// fires SetData_HP after 4 seconds; indexes 1 to 6 below follow the same pattern
				// with their own point and time values.
				base.Invoke("SetData_HP", HPTime_train - 1f);
			}
			if (this.Icon_N_pv == 1L)
			{
				this.PlusPoint_pv = training_controll.Plus_Prac_T_pt;
				base.Invoke("SetData", training_controll.PracTrain_time - 1f);
			}
			if (this.Icon_N_pv == 2L)
			{
				this.PlusPoint_pv = training_controll.Plus_Reco_T_pt;
				base.Invoke("SetData", training_controll.RecoTrain_time - 1f);
			}
			if (this.Icon_N_pv == 3L)
			{
				this.PlusPoint_pv = training_controll.Plus_Vera_T_pt;
				base.Invoke("SetData", training_controll.VeraTrain_time - 1f);
			}
			if (this.Icon_N_pv == 4L)
			{
				this.PlusPoint_pv = training_controll.Plus_Act_T_pt;
				base.Invoke("SetData", training_controll.ActTrain_time - 1f);
			}
			if (this.Icon_N_pv == 5L)
			{
				this.PlusPoint_pv = training_controll.Plus_Write_T_pt;
				base.Invoke("SetData", training_controll.WriteTrain_time - 1f);
			}
			if (this.Icon_N_pv == 6L)
			{
				this.PlusPoint_pv = training_controll.Plus_Comp_T_pt;
				base.Invoke("SetData", training_controll.CompTrain_time - 1f);
			}
		}
		trainingNow_pv = this.TrainingNow_pv;
		if (!trainingNow_pv)
		{
			// Without training the popup appears at once, using the general PlusPoint value for
			// every index other than 0 and 7.
			if (this.Icon_N_pv == 0L)
			{
				this.PlusPoint_HP_pv = PlusPoint_HP;
				this.SetData_HP();
			}
			else if (this.Icon_N_pv != 7L)
			{
				this.PlusPoint_pv = PlusPoint;
				this.SetData();
			}
		}
		// Index 7 goes straight to the full-HP popup whether or not training is running.
		if (this.Icon_N_pv == 7L)
		{
			this.SetData_FullHP();
		}
	}

	public void SetData()
	{
		this.gameObject.SetActive(true);
		this.Icon.sprite = this.TrainingIcon[this.Icon_N_pv];
		if (!MAX_point)
		{
			if (this.PlusPoint_pv >= 1L)
			{
				this.text_change();
			}
			else
			{
				// Values below 1, including zero and negatives, still display as 1.
				this.PlusPoint_t.text = string.Format("1", new object[0]);
			}
		}
		if (MAX_point)
		{
			this.PlusPoint_t.text = string.Format("MAX", new object[0]);
		}
		bool trainingNow_pv = this.TrainingNow_pv;
		if (trainingNow_pv)
		{
			if (this.Icon_N_pv == 0L)
			{
				this.PlusPoint_t.color = Color.red;
				this.Compo_anim.Play("Short_anim");
			}
			else
			{
				this.PlusPoint_t.color = Color.black;
				this.Compo_anim.Play("Long_anim");
				// Moves the long-animation popup to the end of its parent's children so it renders
				// above its siblings.
				this.gameObject.transform.SetAsLastSibling();
			}
		}
		trainingNow_pv = this.TrainingNow_pv;
		if (!trainingNow_pv)
		{
			this.Compo_anim.Play("Short_anim");
			if (this.Icon_N_pv == 0L)
			{
				this.PlusPoint_t.color = new Color(0f, 0.75686276f, 0.06666667f, 1f);
			}
			else
			{
				this.PlusPoint_t.color = Color.black;
			}
		}
		this.Delete();
	}

	public void SetData_HP()
	{
		this.gameObject.SetActive(true);
		this.Icon.sprite = this.TrainingIcon[this.Icon_N_pv];
		if (this.PlusPoint_HP_pv >= 0f)
		{
			this.PlusPoint_t.text = string.Format("+{0}", this.PlusPoint_HP_pv);
			this.PlusPoint_t.color = new Color(0f, 0.75686276f, 0.06666667f, 1f);
		}
		else
		{
			this.PlusPoint_t.text = string.Format("{0}", this.PlusPoint_HP_pv);
			this.PlusPoint_t.color = Color.red;
		}
		bool trainingNow_pv = this.TrainingNow_pv;
		if (trainingNow_pv)
		{
			this.Compo_anim.Play("Short_anim");
		}
		trainingNow_pv = this.TrainingNow_pv;
		if (!trainingNow_pv)
		{
			this.Compo_anim.Play("Short_anim");
		}
		this.Delete();
	}

	public void SetData_FullHP()
	{
		this.gameObject.SetActive(true);
		this.Icon.sprite = this.TrainingIcon[0];
		this.PlusPoint_t.text = string.Format("+FULL", new object[0]);
		this.Compo_anim.Play("Short_anim");
		this.PlusPoint_t.color = new Color(0f, 0.75686276f, 0.06666667f, 1f);
		this.Delete();
	}

	public void Delete()
	{
		this.Icon_N_pv = 0L;
		this.PlusPoint_pv = 0L;
		this.PlusPoint_HP_pv = 0f;
		this.TrainingNow_pv = false;
		// Fields are cleared before the one-second delayed destroy, so a later call on this
		// instance sees index 0 and no training.
		UnityEngine.Object.Destroy(this.gameObject, 1f);
	}

	public void text_change()
	{
		// Integer division truncates, e.g. 2,500,000 gives "+2M" and 1,999 gives "+1K"; n0 adds
		// group separators, so 1,500,000,000,000 shows as "+1,500B".
		long num = this.PlusPoint_pv / 1000000L;
		long num2 = this.PlusPoint_pv / 1000L;
		long num3 = this.PlusPoint_pv / 1000000000L;
		if (this.PlusPoint_pv < 1000L)
		{
			this.PlusPoint_t.text = string.Format("+{0:n0}", this.PlusPoint_pv);
		}
		if (this.PlusPoint_pv >= 1000L && this.PlusPoint_pv < 1000000L)
		{
			this.PlusPoint_t.text = string.Format("+{0:n0}K", num2);
		}
		if (this.PlusPoint_pv >= 1000000L && this.PlusPoint_pv < 1000000000L)
		{
			this.PlusPoint_t.text = string.Format("+{0:n0}M", num);
		}
		if (this.PlusPoint_pv >= 1000000000L)
		{
			this.PlusPoint_t.text = string.Format("+{0:n0}B", num3);
		}
	}
}
