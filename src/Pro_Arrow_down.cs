/*
 * Plays pro_arrow for an Arrow_plusminus_down of 0 or pro_arrow_down for 1, then destroys itself
 * after 0.3 seconds; other values play nothing.
 */
using System;
using UnityEngine;

public partial class Pro_Arrow_down : MonoBehaviour
{
	private void Start()
	{
		if (Arrow_plusminus_down == 0)
		{
			this.Anim_obj.GetComponent<Animator>().Play("pro_arrow");
		}
		if (Arrow_plusminus_down == 1)
		{
			this.Anim_obj.GetComponent<Animator>().Play("pro_arrow_down");
		}
		base.Invoke("Delete", 0.3f);
	}

	public void Delete()
	{
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
