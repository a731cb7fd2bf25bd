/*
 * A short-lived prefab that removes itself after 2 seconds unless btn_this runs first. That places
 * a copy of prodadility_up under Main_panel at (-7, -45, 0) and destroys this object, so the
 * pending _destroy never fires.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class casting_love_controll_2 : MonoBehaviour 
{
	void Start () 
	{
		Invoke("_destroy",2f);
	}


    public void btn_this()
    {
        Main_controll._child2 = ((GameObject)Resources.Load("Prefab/prodadility_up"));
        Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/prodadility_up"));
        Main_controll._child.transform.SetParent(GameObject.Find("Main_panel").transform);
        Main_controll._child.transform.localPosition = new Vector3(-7,-45,0);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        UnityEngine.Object.Destroy(this.gameObject);
    }


    public void _destroy()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }
}
