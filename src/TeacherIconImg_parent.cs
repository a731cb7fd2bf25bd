/*
 * Finds a setIdolsinOffice component on start, and moves its own object to the end of its sibling
 * list on request.
 */
using UnityEngine;

public class TeacherIconImg_parent : MonoBehaviour
{
    private setIdolsinOffice _setIdolsinOffice;

    private void Start()
    {
        // The office object wins when it is active. Otherwise CAFETERIA(Clone) overrides
        // IDOLHOME(Clone) if both exist, and finding neither leaves the field null.
        if (Main_controll.OFFICE_OBj.activeInHierarchy)
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
            return;
        }
        if (GameObject.Find("IDOLHOME(Clone)"))
        {
            _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
        }
        if (GameObject.Find("CAFETERIA(Clone)"))
        {
            _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
        }
    }

    public void SetParentLast()
    {
        base.transform.SetAsLastSibling();
    }
}
