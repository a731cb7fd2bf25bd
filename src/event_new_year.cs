/*
 * Makes a clickable item that destroys itself after 5 seconds unless clicked first. A click plays
 * the button sound and adds one to the saved "x_mas_point". It then refreshes the item-package
 * counter, refreshes HAIR_CLO_PAC_2 only while an object named "potin" exists, and finally
 * destroys the item.
 */
using UnityEngine;
using UnityEngine.UI;

public class event_new_year : MonoBehaviour
{
	void Start()
	{
        Invoke("destroy_click", 5);
	}

	public void destroy_click() {
		Destroy (this.gameObject);
	}
	public void _click()
	{
		GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

		event_x_mas.x_mas_point = PlayerPrefs.GetInt("x_mas_point");
		event_x_mas.x_mas_point++;
		PlayerPrefs.SetInt("x_mas_point", event_x_mas.x_mas_point);
		GameObject.Find("cash_sell_itempackage_2(Clone)").GetComponent<cash_sell_itempakage_2>().x_mas_point_renew();
		if (GameObject.Find("potin"))
			GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().x_mas_point_renew();
		Destroy (this.gameObject);
	}
}
