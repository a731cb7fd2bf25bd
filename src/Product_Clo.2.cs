/*
 * Fills one clothing display with an item's sprites and its top two style stats (Cool, Cute,
 * Pretty, Sexy). Start reads the saved language, has the scene's text controller run its step, and
 * then FindData picks the item index from static FancyShop selections, based on the parent
 * object's name and this object's name. SetData_Basic shows base stats from the MainPlayerprefs
 * arrays, SetData shows the difference between stored PlayerPrefs totals and those base stats, and
 * SetPlusData shows the stored totals; on the result bar these run in a timed order through
 * Invoke. All paths share clo_num, clo_ID, the four stat fields, Type_list and SecondType, while
 * MakeAnim_0 to MakeAnim_3 cycle the item's sprites on half-second Invoke timers until
 * CancelInvoke stops them.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public partial class Product_Clo : MonoBehaviour
{
	private void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
		GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
		// Runs after the language value is stored, so FindData and the methods it calls work with
		// the current setting.
		this.FindData();
	}
	public void FindData()
	{
		// clo_num is a field used as the loop counter, so after a break or return it keeps the
		// matched index that every later method reads. If nothing matches, it ends equal to
		// NumOfAllClo and nothing is drawn.
		for (this.clo_num = 0; this.clo_num < MainPlayerprefs.NumOfAllClo; this.clo_num++)
		{
			// On the result bar, only the index FancyShop.ResultClo_N is handled, and the method
			// then returns. GotoResultClo true shows base stats only; otherwise the object's own
			// name picks the sequence.
			if (base.gameObject.transform.parent.name == "top_bar_result" && this.clo_num == FancyShop.ResultClo_N)
			{
				if (FancyShop.GotoResultClo)
				{
					this.SetData_Basic();
				}
				if (!FancyShop.GotoResultClo)
				{
					if (base.gameObject.name == "NewResult")
					{
						// Order matters: SetData calls CancelInvoke, which would drop a
						// SetPlusData already scheduled by ChangeData. The result shows the gain
						// now and the stored totals 2 seconds later.
						this.SetData();
						this.ChangeData();
					}
					if (base.gameObject.name == "Product")
					{
						// Shows base stats at once, and then after 4 seconds SetData replaces them
						// with the gain and restarts the sprite loop.
						this.SetData_Basic();
						this.InvokeSetDATA();
					}
				}
				return;
			}
			if (base.gameObject.transform.parent.name == "Product_1")
			{
				// Product_1 and Product_2 each use a separate index per gender. A ProductGender
				// other than "m" or "f" matches nothing, so the loop runs to the end.
				if (FancyShop.ProductGender == "m" && this.clo_num == FancyShop.ProductClo_N_1_m)
				{
					this.SetData_Basic();
					break;
				}
				if (FancyShop.ProductGender == "f" && this.clo_num == FancyShop.ProductClo_N_1_f)
				{
					this.SetData_Basic();
					break;
				}
			}
			else if (base.gameObject.transform.parent.name == "Product_2")
			{
				if (FancyShop.ProductGender == "m" && this.clo_num == FancyShop.ProductClo_N_2_m)
				{
					this.SetData_Basic();
					break;
				}
				if (FancyShop.ProductGender == "f" && this.clo_num == FancyShop.ProductClo_N_2_f)
				{
					this.SetData_Basic();
					break;
				}
			}
		}
	}
	public void SetData_Basic()
	{
		// The key is built from the index, for example clo_num 3 reads "Clo_N_3_CloID". MakeAnim_0
		// and the leg sprites below depend on this value.
		this.clo_ID = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_CloID");
		this.MakeAnim_0();
		// Both legs get the same "_d" sprite once; unlike CloImg, they are not animated.
		this.Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
		this.Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
		// Base stats come from static arrays indexed by clo_num, so the index must be within each
		// array.
		this.cool_i = MainPlayerprefs.BAD_cool[this.clo_num];
		this.cute_i = MainPlayerprefs.BAD_cute[this.clo_num];
		this.pretty_i = MainPlayerprefs.BAD_pretty[this.clo_num];
		this.sexy_i = MainPlayerprefs.BAD_sexy[this.clo_num];
		this.Type_list.Add(this.cool_i);
		this.Type_list.Add(this.cute_i);
		this.Type_list.Add(this.pretty_i);
		this.Type_list.Add(this.sexy_i);
		// Sorting ascending and then reversing leaves the list in descending order, so
		// Type_list[0] is its largest value. Example: cool 30, cute 50, pretty 10, sexy 0 gives
		// [50, 30, 10, 0], and the Cute block runs.
		this.Type_list.Sort();
		this.Type_list.Reverse();
		// The four checks are separate ifs, so on a tie the later block overwrites Type_1. With
		// cool 40 and sexy 40, Type_1 ends as "Sexy".
		if (this.Type_list[0] == this.cool_i)
		{
			this.Type_1.text = "Cool";
			this.Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[this.clo_num]);
			// Among the other three stats, the last non-zero one in check order wins, not the
			// larger one. With cute 30, pretty 0 and sexy 10, Type_2 shows "Sexy" 10. If all three
			// are 0, neither SecondType nor Type_2_t changes, so Type_2 shows whatever SecondType
			// already held.
			if (MainPlayerprefs.BAD_cute[this.clo_num] != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_pretty[this.clo_num] != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_sexy[this.clo_num] != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[this.clo_num]);
			}
			this.Type_2.text = this.SecondType;
		}
		// Same rules with Cute on top; the order for the second type is cool, pretty, sexy.
		if (this.Type_list[0] == this.cute_i)
		{
			this.Type_1.text = "Cute";
			this.Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[this.clo_num]);
			if (MainPlayerprefs.BAD_cool[this.clo_num] != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_pretty[this.clo_num] != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_sexy[this.clo_num] != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[this.clo_num]);
			}
			this.Type_2.text = this.SecondType;
		}
		// Here the order for the second type is cute, cool, sexy.
		if (this.Type_list[0] == this.pretty_i)
		{
			this.Type_1.text = "Pretty";
			this.Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[this.clo_num]);
			if (MainPlayerprefs.BAD_cute[this.clo_num] != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_cool[this.clo_num] != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_sexy[this.clo_num] != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[this.clo_num]);
			}
			this.Type_2.text = this.SecondType;
		}
		// Here the order for the second type is cute, pretty, cool.
		if (this.Type_list[0] == this.sexy_i)
		{
			this.Type_1.text = "Sexy";
			this.Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_sexy[this.clo_num]);
			if (MainPlayerprefs.BAD_cute[this.clo_num] != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cute[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_pretty[this.clo_num] != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_pretty[this.clo_num]);
			}
			if (MainPlayerprefs.BAD_cool[this.clo_num] != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BAD_cool[this.clo_num]);
			}
			this.Type_2.text = this.SecondType;
		}
	}
	public void InvokeSetDATA()
	{
		// The string must match the method name exactly; the compiler does not check a renamed
		// method.
		base.Invoke("SetData", 4f);
	}
	public void SetData()
	{
		// Reloaded here because this method also runs on its own from the 4-second Invoke.
		this.clo_ID = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_CloID");
		// Stops the loop that SetData_Basic started, so one loop runs.
		base.CancelInvoke();
		this.MakeAnim_0();
		this.Leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
		this.Leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_d");
		string text = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_cool");
		string text2 = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_cute");
		string text3 = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_pretty");
		string text4 = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_sexy");
		// A stat that differs from its base shows the difference, and an equal stat shows the base
		// itself. Stored "150" with base 100 shows 50, but stored "100" shows 100, not 0.
		// int.Parse throws on a non-integer string, which stops the method after the loop has
		// restarted but before the labels update.
		if (int.Parse(text) != MainPlayerprefs.BAD_cool[this.clo_num])
		{
			this.cool_i = int.Parse(text) - MainPlayerprefs.BAD_cool[this.clo_num];
		}
		else
		{
			this.cool_i = MainPlayerprefs.BAD_cool[this.clo_num];
		}
		if (int.Parse(text2) != MainPlayerprefs.BAD_cute[this.clo_num])
		{
			this.cute_i = int.Parse(text2) - MainPlayerprefs.BAD_cute[this.clo_num];
		}
		else
		{
			this.cute_i = MainPlayerprefs.BAD_cute[this.clo_num];
		}
		if (int.Parse(text3) != MainPlayerprefs.BAD_pretty[this.clo_num])
		{
			this.pretty_i = int.Parse(text3) - MainPlayerprefs.BAD_pretty[this.clo_num];
		}
		else
		{
			this.pretty_i = MainPlayerprefs.BAD_pretty[this.clo_num];
		}
		if (int.Parse(text4) != MainPlayerprefs.BAD_sexy[this.clo_num])
		{
			this.sexy_i = int.Parse(text4) - MainPlayerprefs.BAD_sexy[this.clo_num];
		}
		else
		{
			this.sexy_i = MainPlayerprefs.BAD_sexy[this.clo_num];
		}
		// Cleared first, so only these four values are ranked.
		this.Type_list.Clear();
		this.Type_list.Add(this.cool_i);
		this.Type_list.Add(this.cute_i);
		this.Type_list.Add(this.pretty_i);
		this.Type_list.Add(this.sexy_i);
		this.Type_list.Sort();
		this.Type_list.Reverse();
		// Same labeling rules as SetData_Basic, applied to the derived values instead of the base
		// arrays.
		if (this.Type_list[0] == this.cool_i)
		{
			this.Type_1.text = "Cool";
			this.Type_1_t.text = string.Format("{0:n0}", this.cool_i);
			if (this.cute_i != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", this.cute_i);
			}
			if (this.pretty_i != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", this.pretty_i);
			}
			if (this.sexy_i != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", this.sexy_i);
			}
			this.Type_2.text = this.SecondType;
		}
		if (this.Type_list[0] == this.cute_i)
		{
			this.Type_1.text = "Cute";
			this.Type_1_t.text = string.Format("{0:n0}", this.cute_i);
			if (this.cool_i != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", this.cool_i);
			}
			if (this.pretty_i != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", this.pretty_i);
			}
			if (this.sexy_i != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", this.sexy_i);
			}
			this.Type_2.text = this.SecondType;
		}
		if (this.Type_list[0] == this.pretty_i)
		{
			this.Type_1.text = "Pretty";
			this.Type_1_t.text = string.Format("{0:n0}", this.pretty_i);
			if (this.cute_i != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", this.cute_i);
			}
			if (this.cool_i != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", this.cool_i);
			}
			if (this.sexy_i != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", this.sexy_i);
			}
			this.Type_2.text = this.SecondType;
		}
		if (this.Type_list[0] == this.sexy_i)
		{
			this.Type_1.text = "Sexy";
			this.Type_1_t.text = string.Format("{0:n0}", this.sexy_i);
			if (this.cute_i != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", this.cute_i);
			}
			if (this.pretty_i != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", this.pretty_i);
			}
			if (this.cool_i != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", this.cool_i);
			}
			this.Type_2.text = this.SecondType;
		}
	}
	public void ChangeData()
	{
		// Runs 2 seconds later only if no CancelInvoke on this component happens in between.
		base.Invoke("SetPlusData", 2f);
	}
	public void SetPlusData()
	{
		string text = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_cool");
		string text2 = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_cute");
		string text3 = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_pretty");
		string text4 = PlayerPrefs.GetString("Clo_N_" + this.clo_num + "_sexy");
		// Raw stored totals, with nothing subtracted: stored "150" shows 150. Each string must
		// parse as an integer.
		this.cool_i = int.Parse(text);
		this.cute_i = int.Parse(text2);
		this.pretty_i = int.Parse(text3);
		this.sexy_i = int.Parse(text4);
		this.Type_list.Clear();
		this.Type_list.Add(this.cool_i);
		this.Type_list.Add(this.cute_i);
		this.Type_list.Add(this.pretty_i);
		this.Type_list.Add(this.sexy_i);
		this.Type_list.Sort();
		this.Type_list.Reverse();
		// Same labeling rules as the other two methods, using the totals.
		if (this.Type_list[0] == this.cool_i)
		{
			this.Type_1.text = "Cool";
			this.Type_1_t.text = string.Format("{0:n0}", this.cool_i);
			if (this.cute_i != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", this.cute_i);
			}
			if (this.pretty_i != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", this.pretty_i);
			}
			if (this.sexy_i != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", this.sexy_i);
			}
			this.Type_2.text = this.SecondType;
		}
		if (this.Type_list[0] == this.cute_i)
		{
			this.Type_1.text = "Cute";
			this.Type_1_t.text = string.Format("{0:n0}", this.cute_i);
			if (this.cool_i != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", this.cool_i);
			}
			if (this.pretty_i != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", this.pretty_i);
			}
			if (this.sexy_i != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", this.sexy_i);
			}
			this.Type_2.text = this.SecondType;
		}
		if (this.Type_list[0] == this.pretty_i)
		{
			this.Type_1.text = "Pretty";
			this.Type_1_t.text = string.Format("{0:n0}", this.pretty_i);
			if (this.cute_i != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", this.cute_i);
			}
			if (this.cool_i != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", this.cool_i);
			}
			if (this.sexy_i != 0)
			{
				this.SecondType = "Sexy";
				this.Type_2_t.text = string.Format("{0:n0}", this.sexy_i);
			}
			this.Type_2.text = this.SecondType;
		}
		if (this.Type_list[0] == this.sexy_i)
		{
			this.Type_1.text = "Sexy";
			this.Type_1_t.text = string.Format("{0:n0}", this.sexy_i);
			if (this.cute_i != 0)
			{
				this.SecondType = "Cute";
				this.Type_2_t.text = string.Format("{0:n0}", this.cute_i);
			}
			if (this.pretty_i != 0)
			{
				this.SecondType = "Pretty";
				this.Type_2_t.text = string.Format("{0:n0}", this.pretty_i);
			}
			if (this.cool_i != 0)
			{
				this.SecondType = "Cool";
				this.Type_2_t.text = string.Format("{0:n0}", this.cool_i);
			}
			this.Type_2.text = this.SecondType;
		}
	}
	public void MakeAnim_0()
	{
		// The loop shows frames _a (Front), _b (Right), _c (Front) and _b (Left), each for 0.5
		// seconds, which makes a 2-second cycle that repeats. clo_ID is read again at every step,
		// so a new value shows from the next frame.
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_a");
		base.GetComponent<Animator>().Play("Front");
		// Each call starts its own chain of Invokes, which ends only when CancelInvoke runs on
		// this component.
		base.Invoke("MakeAnim_1", 0.5f);
	}
	public void MakeAnim_1()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_b");
		base.GetComponent<Animator>().Play("Right");
		base.Invoke("MakeAnim_2", 0.5f);
	}
	public void MakeAnim_2()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_c");
		base.GetComponent<Animator>().Play("Front");
		base.Invoke("MakeAnim_3", 0.5f);
	}
	public void MakeAnim_3()
	{
		this.CloImg.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + this.clo_ID + "_b");
		base.GetComponent<Animator>().Play("Left");
		// Hands back to MakeAnim_0, which closes the loop.
		base.Invoke("MakeAnim_0", 0.5f);
	}
}
