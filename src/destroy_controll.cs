/*
 * On Start, adds to viewer_controll.viewer_N the value of love_controll.love_check times a random
 * multiplier whose range rises with schedule_controll.test_tatal_rank, shows the gain as "+n", and
 * destroys its own object three seconds later.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class destroy_controll : MonoBehaviour
{
	private void Start()
	{
		// The rank bands are half-open and do not overlap, so at most one applies. A negative rank
		// matches none, adding no viewers and leaving the text unchanged.
		if (0L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 500L)
		{
			// The integer Range excludes its maximum, so this band multiplies by 1 to 9, e.g.
			// love_check 40 times 7 adds 280.
			int num = UnityEngine.Random.Range(1, 10);
			viewer_controll.viewer_N += love_controll.love_check * num;
			// "n0" adds group separators with no decimals, so 12345 shows as "+12,345" in a
			// culture using commas.
			this.plus_text.text = string.Format("+{0:n0}", love_controll.love_check * num);
		}
		if (500L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000L)
		{
			int num2 = UnityEngine.Random.Range(10, 50);
			viewer_controll.viewer_N += love_controll.love_check * num2;
			this.plus_text.text = string.Format("+{0:n0}", love_controll.love_check * num2);
		}
		if (10000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 100000L)
		{
			int num3 = UnityEngine.Random.Range(50, 100);
			viewer_controll.viewer_N += love_controll.love_check * num3;
			this.plus_text.text = string.Format("+{0:n0}", love_controll.love_check * num3);
		}
		if (100000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 1000000L)
		{
			int num4 = UnityEngine.Random.Range(100, 200);
			viewer_controll.viewer_N += love_controll.love_check * num4;
			this.plus_text.text = string.Format("+{0:n0}", love_controll.love_check * num4);
		}
		if (1000000L <= schedule_controll.test_tatal_rank && schedule_controll.test_tatal_rank < 10000000L)
		{
			int num5 = UnityEngine.Random.Range(200, 500);
			viewer_controll.viewer_N += love_controll.love_check * num5;
			this.plus_text.text = string.Format("+{0:n0}", love_controll.love_check * num5);
		}
		if (10000000L <= schedule_controll.test_tatal_rank)
		{
			int num6 = UnityEngine.Random.Range(500, 1000);
			viewer_controll.viewer_N += love_controll.love_check * num6;
			this.plus_text.text = string.Format("+{0:n0}", love_controll.love_check * num6);
		}
		// The three-second delay keeps the "+n" text visible before the object is removed.
		UnityEngine.Object.Destroy(base.gameObject, 3f);
	}

	public Text plus_text;
}
