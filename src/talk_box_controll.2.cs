/*
 * Drives the talk box dialogue by polling the scene for named prefab clones. start_2 begins
 * spawning talk_box_text every 3.4 seconds and checking every half second for a result object;
 * start_3 keeps spawning without checking and start_4 stops spawning. When the checker sees a
 * G_SUCCESS, SUCCESS or FAIL clone it records a result code in result_talk_N, clears the talk_box
 * children, puts one talk_box_text_2 in their place and stops spawning.
 */
using UnityEngine;


public partial class talk_box_controll : MonoBehaviour
{
    // Start is called before the first frame update
	void Start()
	{
	}

    public void start_2()
    {
		InvokeRepeating("re_prefab", 0f, 3.4f);
		InvokeRepeating("check_reprefab", 0f, 0.5f);
    }

	public void start_3()
	{
		InvokeRepeating("re_prefab", 0f, 3.4f);
		CancelInvoke("check_reprefab");
	}

	public void start_4()
	{
		CancelInvoke("re_prefab");
	}

    public void check_reprefab()
	{

		// Branches are tried in order, so a CONCERT or pre_award clone ends checking before any
		// result is looked at.
		if (GameObject.Find("CONCERT(Clone)"))
		{
			CancelInvoke("check_reprefab");
		}

		else if (GameObject.Find("pre_award(Clone)"))
		{
			CancelInvoke("check_reprefab");
		}

		//대사가 있는데 또 prefab 불렀을 때
		else if (GameObject.Find("talk_box_text_2(Clone)"))
		{
			// Once the rebuilt talk_box_text_2 exists, later polls stop here, so each result
			// rebuilds the box only once.
			;
		}

		//G_SUCCESS 있다가 그 뒤로 prefab 불렀을 때
		else if (GameObject.Find("G_SUCCESS(Clone)"))
		{
			
			// Codes set here: 1 for G_SUCCESS, 2 for SUCCESS, 3 for FAIL; G_SUCCESS is tested
			// first when several are present.
			result_talk_N = 1;

			//자식 destroy!
			foreach (Transform child in GameObject.Find("talk_box").transform)
			{
				// Destroy is deferred to the end of the frame, and the loop has finished before
				// the replacement is parented, so the new child is not removed.
				Destroy(child.gameObject);
			}

			//다시 만들기
			Main_controll._child2 = Resources.Load("schedule/prefab/talk_box_text_2") as GameObject;
			Main_controll._child = Instantiate(Resources.Load("schedule/prefab/talk_box_text_2")) as GameObject;
			Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
			// Copying local position and scale from the prefab asset undoes the change SetParent
			// makes while it keeps the world position.
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			CancelInvoke("re_prefab");
		}
		
		//SUCCESS 있다가 그 뒤로 prefab 불렀을 때
		else if (GameObject.Find("SUCCESS(Clone)"))
		{
			result_talk_N = 2;

			//자식 destroy!
			foreach (Transform child in GameObject.Find("talk_box").transform)
			{
				Destroy(child.gameObject);
			}

			//다시 만들기
			Main_controll._child2 = Resources.Load("schedule/prefab/talk_box_text_2") as GameObject;
			Main_controll._child = Instantiate(Resources.Load("schedule/prefab/talk_box_text_2")) as GameObject;
			Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			CancelInvoke("re_prefab");
		}
		
		//FAIL 있다가 그 뒤로 prefab 불렀을 때
		else if (GameObject.Find("FAIL(Clone)"))
		{
			result_talk_N = 3;

			//자식 destroy!
			foreach (Transform child in GameObject.Find("talk_box").transform)
			{
				Destroy(child.gameObject);
			}

			//다시 만들기
			Main_controll._child2 = Resources.Load("schedule/prefab/talk_box_text_2") as GameObject;
			Main_controll._child = Instantiate(Resources.Load("schedule/prefab/talk_box_text_2")) as GameObject;
			Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
			Destroy(GameObject.Find("talk_box_text(Clone)"));
			CancelInvoke("re_prefab");
		}

	}

	public void re_prefab()
	{
		if((GameObject.Find("FAIL(Clone)") == false) | (GameObject.Find("SUCCESS(Clone)") == false) | (GameObject.Find("G_SUCCESS(Clone)") == false))
		{
			Main_controll._child2 = Resources.Load("schedule/prefab/talk_box_text") as GameObject;
			Main_controll._child = Instantiate(Resources.Load("schedule/prefab/talk_box_text")) as GameObject;
			Main_controll._child.transform.SetParent(GameObject.Find("talk_box").transform);
			Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
			Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
		}
	}

	public void award_talk_controll()
	{
		
	}

}
