/*
 * Awards one resource when a pickup object starts. The object's name selects iron, brick or apple,
 * and manage_controll.manager_N sets the amount. Manager 8 gives 2, manager 9 gives 3, manager 0
 * gives a random 1 to 3, and any other value gives 1. Each award is added to the CITY_controll
 * counter, written back to PlayerPrefs, shown as "+n" and added to the matching sche_ field.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;

public partial class Get_iron : MonoBehaviour
{
        // Start is called before the first frame update
        void Start()
        {
                // All four values are reloaded from PlayerPrefs so the award adds to the saved
                // totals. Missing keys give 0.
                manage_controll.manager_N = PlayerPrefs.GetInt("manager_N", 0);

                CITY_controll.iron_int = PlayerPrefs.GetInt("iron_int", 0);
		CITY_controll.brick_int = PlayerPrefs.GetInt("brick_int", 0);
		CITY_controll.apple_int = PlayerPrefs.GetInt("apple_int", 0);

		// Only the names get_iron, get_brick and get_apple award anything; any other name just
		// reloads the values. Example: iron_int saved as 5 with manager_N 9 becomes 8, and the
		// label reads +3.
		if (this.gameObject.name == "get_iron")
		{
			// The non-short-circuit | evaluates both comparisons, which gives the same result
			// here. The inner ifs then choose 2 or 3.
			if (manage_controll.manager_N == 8 | manage_controll.manager_N == 9)
			{
				if (manage_controll.manager_N == 8)
				{
					CITY_controll.iron_int = CITY_controll.iron_int + 2;
                			// Written back at once, so later PlayerPrefs reads see the new total.
                			PlayerPrefs.SetInt("iron_int", CITY_controll.iron_int);
					iron_t.text = string.Format("+2");
					sche_iron = sche_iron + 2;
				}

				if (manage_controll.manager_N == 9)
				{
					CITY_controll.iron_int = CITY_controll.iron_int + 3;
                			PlayerPrefs.SetInt("iron_int", CITY_controll.iron_int);
					iron_t.text = string.Format("+3");
					sche_iron = sche_iron + 3;
				}
			}
			else if (manage_controll.manager_N == 0)
			{
				// The int overload excludes 4, so getNum is 1, 2 or 3.
				int getNum = UnityEngine.Random.Range(1, 4);

				CITY_controll.iron_int = CITY_controll.iron_int + getNum;
                		PlayerPrefs.SetInt("iron_int", CITY_controll.iron_int);
				iron_t.text = string.Format("+" + getNum);
				sche_iron = sche_iron + getNum;
			}
			else {
				CITY_controll.iron_int = CITY_controll.iron_int + 1;
                		PlayerPrefs.SetInt("iron_int", CITY_controll.iron_int);
				iron_t.text = string.Format("+1");
				sche_iron = sche_iron + 1;
			}
		}

		// Brick uses the same amounts and steps as iron, applied to brick_int.
		if (this.gameObject.name == "get_brick")
		{
			if (manage_controll.manager_N == 8 | manage_controll.manager_N == 9)
			{
				if (manage_controll.manager_N == 8)
				{
					CITY_controll.brick_int = CITY_controll.brick_int + 2;
                			PlayerPrefs.SetInt("brick_int", CITY_controll.brick_int);
					brick_t.text = string.Format("+2");
					sche_brick = sche_brick + 2;
				}

				if (manage_controll.manager_N == 9)
				{
					CITY_controll.brick_int = CITY_controll.brick_int + 3;
                			PlayerPrefs.SetInt("brick_int", CITY_controll.brick_int);
					brick_t.text = string.Format("+3");
					sche_brick = sche_brick + 3;
				}
			}
			else if (manage_controll.manager_N == 0)
			{
				int getNum = UnityEngine.Random.Range(1, 4);

				CITY_controll.brick_int = CITY_controll.brick_int + getNum;
                		PlayerPrefs.SetInt("brick_int", CITY_controll.brick_int);
				brick_t.text = string.Format("+" + getNum);
				sche_brick = sche_brick + getNum;
			}
			else {
				CITY_controll.brick_int = CITY_controll.brick_int + 1;
                		PlayerPrefs.SetInt("brick_int", CITY_controll.brick_int);
				brick_t.text = string.Format("+1");
				sche_brick = sche_brick + 1;
			}
		}

		// Apple uses the same rules again, applied to apple_int.
		if (this.gameObject.name == "get_apple")
		{
			if (manage_controll.manager_N == 8 | manage_controll.manager_N == 9)
			{
				if (manage_controll.manager_N == 8)
				{
					CITY_controll.apple_int = CITY_controll.apple_int + 2;
                			PlayerPrefs.SetInt("apple_int", CITY_controll.apple_int);
					apple_t.text = string.Format("+2");
					sche_apple = sche_apple + 2;
				}

				if (manage_controll.manager_N == 9)
				{
					CITY_controll.apple_int = CITY_controll.apple_int + 3;
                			PlayerPrefs.SetInt("apple_int", CITY_controll.apple_int);
					apple_t.text = string.Format("+3");
					sche_apple = sche_apple + 3;
				}
			}
			else if (manage_controll.manager_N == 0)
			{
				int getNum = UnityEngine.Random.Range(1, 4);

				CITY_controll.apple_int = CITY_controll.apple_int + getNum;
                		PlayerPrefs.SetInt("apple_int", CITY_controll.apple_int);
				apple_t.text = string.Format("+" + getNum);
				sche_apple = sche_apple + getNum;
			}
			else
			{
				CITY_controll.apple_int = CITY_controll.apple_int + 1;
                		PlayerPrefs.SetInt("apple_int", CITY_controll.apple_int);
				apple_t.text = string.Format("+1");
				sche_apple = sche_apple + 1;
			}
		}
}
}
