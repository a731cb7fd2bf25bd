/*
 * Spawns the TUTORIAL prefab under Money_penel at startup, but only when the saved tutorial step
 * is 0 (which is also the value when the key is missing) and Story_b is false.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;

public partial class Tutorial_controll : MonoBehaviour
{
	public void Start()
	{
		setting_controll.lang_int = PlayerPrefs.GetString ("lang_int");
		Tutorial_N = PlayerPrefs.GetInt ("Tutorial_N");

		if (Tutorial_N == 0&&Story_b==false) 
		{
			InstantTutoFrist ();
		}
			
	}

	public void InstantTutoFrist()
	{
		GameObject _tuto_T;
		GameObject _tuto_T_res = (GameObject)Resources.Load("Prefab/TUTORIAL");
		_tuto_T = (GameObject)Instantiate(Resources.Load("Prefab/TUTORIAL"));
		_tuto_T.transform.SetParent (Money_penel.transform);
		// Position and scale come from the loaded asset, so the copy keeps its prefab layout under
		// the new parent.
		_tuto_T.transform.localPosition = _tuto_T_res.transform.localPosition;
		_tuto_T.transform.localScale = _tuto_T_res.transform.localScale;
	}
}
