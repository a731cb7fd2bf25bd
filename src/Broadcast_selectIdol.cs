using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Idol picker: the OK button starts disabled and grey until a selection turns it on.
/// </summary>
public class Broadcast_selectIdol : MonoBehaviour
{

	public GameObject[] IdolParent;
	public Button Ok_btn;

	// Start is called before the first frame update
	void Start()
    {
		Ok_btn.interactable = false;
		Ok_btn.GetComponent<Image>().color = new Color32(115, 115, 115, 255);
	}


	

}
