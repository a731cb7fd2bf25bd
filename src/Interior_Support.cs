/*
 * Shows which support is assigned to each of five rooms for the current group, and builds a
 * selectable list of supports. Start loads the five room assignments, keyed by
 * IdolGroup.NowGroup_N, and the support count from PlayerPrefs. IstantSupport then creates one
 * list entry per stored support ID, and SetSupport draws the selected room's support and marks the
 * list. IstantSupport and SetPosition share the field i as the entry index, and list lookups rely
 * on each entry being named after its support ID.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Interior_Support : MonoBehaviour
{
	void Start()
	{
		Room0_Sup = PlayerPrefs.GetString("Room0_Sup" + IdolGroup.NowGroup_N, string.Empty);
		Room1_Sup = PlayerPrefs.GetString("Room1_Sup" + IdolGroup.NowGroup_N, string.Empty);
		Room2_Sup = PlayerPrefs.GetString("Room2_Sup" + IdolGroup.NowGroup_N, string.Empty);
		Room3_Sup = PlayerPrefs.GetString("Room3_Sup" + IdolGroup.NowGroup_N, string.Empty);
		Room4_Sup = PlayerPrefs.GetString("Room4_Sup" + IdolGroup.NowGroup_N, string.Empty);
		NumofSupport = PlayerPrefs.GetInt("NumofSupport", 0);
		IstantSupport();
		SetSupport();
	}
	/// <summary>
	/// Entries are created in stored order, for indexes 0 to NumofSupport-1, and a count of zero
	/// builds nothing. The loaded prefab is kept so its local scale can be copied onto the instance
	/// after parenting, because SetParent keeps the world transform and can otherwise change the
	/// local scale.
	/// </summary>
	public void IstantSupport()
	{
		for (i = 0; i < NumofSupport; i++)
		{
			var SupportID = PlayerPrefs.GetString("SupportID" + i, string.Empty);
			Support_obj_r = (GameObject)Resources.Load("Prefab/Support");
			Support_obj = (GameObject)Instantiate(Resources.Load("Prefab/Support"));
			Support_obj.transform.SetParent(Parent.transform);
			Support_obj.name = SupportID;
			// SetPosition reads the loop field i, so it must run inside this loop after
			// Support_obj is assigned.
			SetPosition();
			Support_obj.transform.localScale = Support_obj_r.transform.localScale;
		}
	}
	/// <summary>
	/// Lays entries out in two columns, one row per 400 units. Index 3 gives x = 190 and y = -200 -
	/// (3 / 2) * 400 = -600, using integer division.
	/// </summary>
	public void SetPosition()
	{
		if (i % 2 == 0)
		{
			Support_obj_x = -190;
		}
		if (i % 2 > 0)
		{
			Support_obj_x = 190;
		}
		Support_obj.transform.localPosition = new Vector3(Support_obj_x, -200 - (i / 2 * 400), 0);
	}

	/// <summary>
	/// Rooms 2 to 6 of Interior.NowSelectRoom map to Room0_Sup through Room4_Sup. An empty ID shows
	/// the transparent sprite; otherwise the sprite under support/ named by the ID is shown.
	/// </summary>
	public void SetSupport()
	{
		if (Interior.NowSelectRoom == 2)
		{
			if (Room0_Sup.Length < 1)
			{
				SupportImg.sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			else
			{
				SupportImg.sprite = Resources.Load<Sprite>("support/" + Room0_Sup);
			}
			SupportImg.gameObject.SetActive(true);
		}
		if (Interior.NowSelectRoom == 3)
		{
			if (Room1_Sup.Length < 1)
			{
				SupportImg.sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			else
			{
				SupportImg.sprite = Resources.Load<Sprite>("support/" + Room1_Sup);
			}
			SupportImg.gameObject.SetActive(true);
		}
		if (Interior.NowSelectRoom == 4)
		{
			if (Room2_Sup.Length < 1)
			{
				SupportImg.sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			else
			{
				SupportImg.sprite = Resources.Load<Sprite>("support/" + Room2_Sup);
			}
			SupportImg.gameObject.SetActive(true);
		}
		if (Interior.NowSelectRoom == 5)
		{
			if (Room3_Sup.Length < 1)
			{
				SupportImg.sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			else
			{
				SupportImg.sprite = Resources.Load<Sprite>("support/" + Room3_Sup);
			}
			SupportImg.gameObject.SetActive(true);
		}
		if (Interior.NowSelectRoom == 6)
		{
			if (Room4_Sup.Length < 1)
			{
				SupportImg.sprite = Resources.Load<Sprite>("Character/Transperant");
			}
			else
			{
				SupportImg.sprite = Resources.Load<Sprite>("support/" + Room4_Sup);
			}
			SupportImg.gameObject.SetActive(true);
		}
		if (Interior.SelectInteriorPanel == 2)
		{
			// All marks are cleared first, so only the current room's support keeps its check and
			// only assigned supports keep a room label. GameObject.Find locates entries by the
			// names given to them in IstantSupport.
			foreach (Transform child in Parent.transform)
			{
				child.GetComponent<Support>().checkImg.SetActive(false);
				child.GetComponent<Support>().RoomLabel.SetActive(false);
			}
			if (Interior.NowSelectRoom == 2 && Room0_Sup.Length >= 1)
			{
				GameObject.Find(Room0_Sup).GetComponent<Support>().checkImg.SetActive(true);
			}
			if (Interior.NowSelectRoom == 3 && Room1_Sup.Length >= 1)
			{
				GameObject.Find(Room1_Sup).GetComponent<Support>().checkImg.SetActive(true);
			}
			if (Interior.NowSelectRoom == 4 && Room2_Sup.Length >= 1)
			{
				GameObject.Find(Room2_Sup).GetComponent<Support>().checkImg.SetActive(true);
			}
			if (Interior.NowSelectRoom == 5 && Room3_Sup.Length >= 1)
			{
				GameObject.Find(Room3_Sup).GetComponent<Support>().checkImg.SetActive(true);
			}
			if (Interior.NowSelectRoom == 6 && Room4_Sup.Length >= 1)
			{
				GameObject.Find(Room4_Sup).GetComponent<Support>().checkImg.SetActive(true);
			}
			if (Room0_Sup.Length >= 1) { GameObject.Find(Room0_Sup).GetComponent<Support>().RoomLabel.SetActive(true); }
			if (Room1_Sup.Length >= 1) { GameObject.Find(Room1_Sup).GetComponent<Support>().RoomLabel.SetActive(true); }
			if (Room2_Sup.Length >= 1) { GameObject.Find(Room2_Sup).GetComponent<Support>().RoomLabel.SetActive(true); }
			if (Room3_Sup.Length >= 1) { GameObject.Find(Room3_Sup).GetComponent<Support>().RoomLabel.SetActive(true); }
			if (Room4_Sup.Length >= 1) { GameObject.Find(Room4_Sup).GetComponent<Support>().RoomLabel.SetActive(true); }
		}
		// Writes back whatever the five Room fields hold under the group key, then refreshes
		// IDOLHOME(Clone) when it exists, so the stored state and the home view follow the current
		// assignments.
		PlayerPrefs.SetString("Room0_Sup" + IdolGroup.NowGroup_N, Room0_Sup);
		PlayerPrefs.SetString("Room1_Sup" + IdolGroup.NowGroup_N, Room1_Sup);
		PlayerPrefs.SetString("Room2_Sup" + IdolGroup.NowGroup_N, Room2_Sup);
		PlayerPrefs.SetString("Room3_Sup" + IdolGroup.NowGroup_N, Room3_Sup);
		PlayerPrefs.SetString("Room4_Sup" + IdolGroup.NowGroup_N, Room4_Sup);
		if (GameObject.Find("IDOLHOME(Clone)"))
		{
			GameObject.Find("IDOLHOME(Clone)").GetComponent<IDOLHOME>().SetInterior();
		}
	}
}
