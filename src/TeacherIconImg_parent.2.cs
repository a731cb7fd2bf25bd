/*
 * Finds a setIdolsinOffice component on start: from the office object if it is active, otherwise
 * from IDOLHOME(Clone) or CAFETERIA(Clone), with the cafeteria winning when both exist.
 * SetParentLast moves this transform to last sibling, drawing it above its UI siblings.
 */
using UnityEngine;

public partial class TeacherIconImg_parent : MonoBehaviour
{
    private void Start()
    {
        if (Main_controll.OFFICE_OBj.activeInHierarchy) 
        {
            _setIdolsinOffice = Main_controll.OFFICE_OBj.GetComponent<setIdolsinOffice>();
        }
        else 
        {
            if(GameObject.Find("IDOLHOME(Clone)"))
                _setIdolsinOffice = GameObject.Find("IDOLHOME(Clone)").GetComponent<setIdolsinOffice>();
            if(GameObject.Find("CAFETERIA(Clone)"))
                _setIdolsinOffice = GameObject.Find("CAFETERIA(Clone)").GetComponent<setIdolsinOffice>();
        }
    }
    public void SetParentLast()
    {
        this.transform.SetAsLastSibling ();

    }
}
