/*
 * Spawns copies of the casting_love prefab as children of this object by chance: repeat_love
 * succeeds with 1 in 6 odds and repeat_love_1 with 1 in 10. Start loads the language code and
 * prepares the text table.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class casting_love_controll : MonoBehaviour
{
    void Start()
    {
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        text_controll.CustomProcess();
        if (GameObject.Find("ending_0(Clone)") != null)
        {
        }
        else if (casting_ing_controll.street_N == true)
        {
        }
    }

    /// <summary>
    /// Range(0, 6) yields 0 to 5, so only num 0, one outcome in six, spawns. The copy sits 255
    /// units above this object's origin and takes the prefab asset's scale; Main_controll._child
    /// and _child2 are shared statics, overwritten on each spawn.
    /// </summary>
    public void repeat_love()
    {
        int num = UnityEngine.Random.Range(0, 6);

        if (num == 0)
        {
            Main_controll._child2 = ((GameObject)Resources.Load("Prefab/casting_love"));
            Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/casting_love"));
            Main_controll._child.transform.SetParent(this.gameObject.transform);
            Main_controll._child.transform.localPosition = new Vector3(0f, 255f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }

    public void repeat_love_1()
    {
        int num = UnityEngine.Random.Range(0, 10);
        
        if(num == 0)
        {
            Main_controll._child2 = ((GameObject)Resources.Load("Prefab/casting_love"));
            Main_controll._child = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/casting_love"));
            Main_controll._child.transform.SetParent(this.gameObject.transform);
            Main_controll._child.transform.localPosition = new Vector3(0f, 255f, 0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
    }
}
