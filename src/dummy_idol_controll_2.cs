/*
 * Spawns a row of dummy idols, each a clone of the schedule/prefab/idol9_1 prefab, under the scene
 * object dummy_idol_9. Start fixes idol_N to 5 and calls dummy_drop, which creates one clone per
 * slot at hard-coded x offsets. The clones go through the static fields Main_controll._child and
 * _child2, so after a call those fields hold the last clone and the prefab asset.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class dummy_idol_controll_2 : MonoBehaviour
{
    /// <summary>
    /// idol_N is set before dummy_drop runs, because dummy_drop reads it to choose how many clones
    /// to make and where to put them. With 5, the five-slot layout is used.
    /// </summary>
    void Start()
    {
        //초기화
        random_dummy = Random.Range(1, 15);
        random_dummy = 10;
        idol_N = 5;
        dummy_drop();
    }

    /// <summary>
    /// Only idol_N values 2, 4 and 5 create objects, giving 2, 4 and 5 clones; every other value
    /// creates nothing. The method never removes earlier clones, so calling it again adds another
    /// full row on top of the first.
    /// </summary>
    public void dummy_drop()
    {
        //idol_N
        if (idol_N == 2)
        {
            // _child2 holds the loaded prefab asset itself, not an instance of it. Its only use is
            // as the source for the clone's scale.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            // The parent is looked up by name on every clone. If dummy_idol_9 does not exist, Find
            // returns null and reading .transform throws a NullReferenceException.
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            // SetParent with one argument keeps the clone's world position and scale, so its local
            // values change. Setting localPosition here, and copying the prefab's localScale on
            // the next line, places the clone relative to dummy_idol_9 at its authored size.
            Main_controll._child.transform.localPosition = new Vector3(-114, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            // Two clones sit symmetric about the parent's origin, at -114 and 114, which are 228
            // units apart.
            Main_controll._child.transform.localPosition = new Vector3(114, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (idol_N == 4)
        {
            // The four x offsets are -159, -59, 66 and 172.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(-159, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(-59, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(66, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(172, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (idol_N == 5)
        {
            // The five x offsets are -173, -83, 17, 117 and 217: a 90-unit step between the first
            // two, then 100-unit steps. The row is not centred on the parent; its midpoint is 22.
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(-173, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(-83, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(17, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(117, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
            Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/idol9_1");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/idol9_1"));
            Main_controll._child.transform.SetParent(GameObject.Find("dummy_idol_9").transform);
            Main_controll._child.transform.localPosition = new Vector3(217, 0, 0);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }
        if (idol_N == 6)
        {

        }
        if (idol_N == 7)
        {

        }
        if (idol_N == 8)
        {

        }
        if (idol_N == 9)
        {

        }
    }
}
