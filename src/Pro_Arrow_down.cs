using System;
using UnityEngine;

public partial class Pro_Arrow_down : MonoBehaviour
{
	private void Start()
	{
		// 0 rises, 1 falls; any other value plays nothing before removal.
		bool flag = Arrow_plusminus_down == 0;
		if (flag)
		{
			this.Anim_obj.GetComponent<Animator>().Play("pro_arrow");
		}
		bool flag2 = Arrow_plusminus_down == 1;
		if (flag2)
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
