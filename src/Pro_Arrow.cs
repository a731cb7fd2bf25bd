/*
 * Plays an arrow animation on a child object and destroys the arrow after 0.3 seconds.
 */
using System;
using UnityEngine;

public partial class Pro_Arrow : MonoBehaviour
{
	private void Start()
	{
		this.Name = this.gameObject.name.Split(new char[]
		{
			'_'
		});
		// With ConceptArrow set, the name's second underscore-separated part picks the clip (0
		// pro_arrow, 1 pro_arrow_down); otherwise Arrow_plusminus does.
		if (Producing_controll.ConceptArrow)
		{
			if (this.Name[1] == "0")
			{
				this.Anim_obj.GetComponent<Animator>().Play("pro_arrow");
			}
			if (this.Name[1] == "1")
			{
				this.Anim_obj.GetComponent<Animator>().Play("pro_arrow_down");
			}
		}
		else
		{
			if (Arrow_plusminus == 0)
			{
				this.Anim_obj.GetComponent<Animator>().Play("pro_arrow");
			}
			if (Arrow_plusminus == 1)
			{
				this.Anim_obj.GetComponent<Animator>().Play("pro_arrow_down");
			}
		}
		base.Invoke("Delete", 0.3f);
	}

	public void Delete()
	{
		UnityEngine.Object.Destroy(this.gameObject);
	}
}
