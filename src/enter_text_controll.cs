/*
 * Picks the text a spawned chat label shows from its own local position when it starts, looks that
 * entry up in text_controll.data by row number and the saved language, and then destroys the label
 * after a set delay. Start reads the language setting, runs a setup call, and tests the position
 * against a fixed list. Each matching block chooses a fixed row or a random one. Two blocks may,
 * by chance, schedule an if_correct_ method through Invoke by building its name from a number.
 * Those methods instantiate a new enter_text prefab under chat_folder at a position that another
 * block of Start matches, so one label can lead to a follow-up label whose text comes from a
 * different block.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class enter_text_controll : MonoBehaviour
{
    /// <summary>
    /// Called only by name through Invoke, two seconds after Start, for the labels at (90, 416) and
    /// (-29, 33). It replaces their first line with row 500 in the current language, before their
    /// four-second destroy.
    /// </summary>
    public void text_change()
    {
        // 시간에 따라 내용변경.
        text_content.text = string.Format("{0}", text_controll.data[(int)500][setting_controll.lang_int]);
    }

    /// <summary>
    /// Each if is tested on its own, not as else-if, but every block's positions are distinct, so
    /// at most one block runs. A label at any other position keeps its prefab text and is not
    /// destroyed here. Unity's Vector3 == compares within a small tolerance, so a position off by a
    /// whole unit, like 415 against 416, picks a different block.
    /// </summary>
    void Start()
    {
        // lang_int is taken straight from the saved preference and used as the second key in every
        // data lookup below, so it must be assigned before any of them.
        setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
        //--- 설정값 적용 ---//
        GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();
        // Two-step label: it shows row 558 now, switches to row 500 at 2 seconds through
        // text_change, and is gone at 4 seconds.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(90, 416, 0))
        {
            text_content.text = string.Format("{0}", text_controll.data[(int)558][setting_controll.lang_int]);
            Invoke("text_change", 2f);
            Destroy(gameObject, 4);
        }
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(90, 415, 0))
        {
            // Integer Random.Range excludes its upper bound, so _rand is 0 or 1 with equal odds.
            int _rand = UnityEngine.Random.Range(0, 2);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)491][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)492][setting_controll.lang_int]);
                // Range(5, 9) yields 5 to 8, so one of if_correct_5 through if_correct_8 runs.
                // Each of those places a new label at one of the four positions whose block picks
                // among rows 493 to 498.
                int _rand2 = UnityEngine.Random.Range(5, 9);
                // Invoke finds the method by its name string on this component, so the compiler
                // cannot check that the name exists. Renaming an if_correct_ method would break
                // this call only at runtime.
                Invoke("if_correct_" + _rand2.ToString(), 1.0f);
            }
            // The label is removed one second after Start, whichever row was chosen.
            Destroy(gameObject, 1);
        }
        // Four positions share this block. The non-short-circuit | on bools evaluates every
        // comparison but gives the same result as ||.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-182, 96, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(319, 96, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(-182, -203, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(319, -203, 0))
        {
            // Range(0, 39) gives 0 to 38, so the row is one of 174 through 212; for example, _rand
            // 10 reads row 184.
            int _rand = UnityEngine.Random.Range(0, 39);
            text_content.text = string.Format("{0}", text_controll.data[(int)174 + _rand][setting_controll.lang_int]);
            Destroy(gameObject, 1);
        }
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-182, 95, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(319, 95, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(-182, -202, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(319, -202, 0))
        {
            // Six equally likely rows, 493 to 498, one for each value of _rand. The tests are
            // mutually exclusive, so exactly one assignment runs.
            int _rand = UnityEngine.Random.Range(0, 6);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)493][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)494][setting_controll.lang_int]);
            }
            if (_rand == 2)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)495][setting_controll.lang_int]);
            }
            if (_rand == 3)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)496][setting_controll.lang_int]);
            }
            if (_rand == 4)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)497][setting_controll.lang_int]);
            }
            if (_rand == 5)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)498][setting_controll.lang_int]);
            }
            Destroy(gameObject, 1);
        }
        // Same two-step pattern as position (90, 416), but it starts with row 499 before switching
        // to row 500.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-29, 33, 0))
        {
            text_content.text = string.Format("{0}", text_controll.data[(int)499][setting_controll.lang_int]);
            Invoke("text_change", 2f);
            Destroy(gameObject, 4);
        }
        // A single fixed row, 501, held for four seconds.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-617, 581, 0))
        {
            text_content.text = string.Format("{0}", text_controll.data[(int)501][setting_controll.lang_int]);
            Destroy(gameObject, 4);
        }
        // Five-way pick among rows 495, 494, 317, 413 and 447. The next two position blocks repeat
        // this one exactly at different coordinates.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-239, 600, 0))
        {
            int _rand = UnityEngine.Random.Range(0, 5);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)495][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)494][setting_controll.lang_int]);
            }
            if (_rand == 2)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)317][setting_controll.lang_int]);
            }
            if (_rand == 3)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)413][setting_controll.lang_int]);
            }
            if (_rand == 4)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)447][setting_controll.lang_int]);
            }
            Destroy(gameObject, 1);
        }
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-433, 600, 0))
        {
            int _rand = UnityEngine.Random.Range(0, 5);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)495][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)494][setting_controll.lang_int]);
            }
            if (_rand == 2)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)317][setting_controll.lang_int]);
            }
            if (_rand == 3)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)413][setting_controll.lang_int]);
            }
            if (_rand == 4)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)447][setting_controll.lang_int]);
            }
            Destroy(gameObject, 1);
        }
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-600, 598, 0))
        {
            int _rand = UnityEngine.Random.Range(0, 5);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)495][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)494][setting_controll.lang_int]);
            }
            if (_rand == 2)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)317][setting_controll.lang_int]);
            }
            if (_rand == 3)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)413][setting_controll.lang_int]);
            }
            if (_rand == 4)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)447][setting_controll.lang_int]);
            }
            Destroy(gameObject, 1);
        }
        // Same 39-row random range as the four-position block, rows 174 to 212.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-29, 234, 0))
        {
            int _rand = UnityEngine.Random.Range(0, 39);
            text_content.text = string.Format("{0}", text_controll.data[(int)174 + _rand][setting_controll.lang_int]);
            Destroy(gameObject, 1);
        }
        // Same coin flip as position (90, 415), but the follow-up spawns through if_correct_1 to
        // if_correct_4 instead.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-29, -26, 0))
        {
            int _rand = UnityEngine.Random.Range(0, 2);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)491][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)492][setting_controll.lang_int]);
                // Range(1, 5) yields 1 to 4, and those methods place the new label on the y 497
                // row that the last block matches; for example, _rand2 3 gives (297, 497).
                int _rand2 = UnityEngine.Random.Range(1, 5);
                Invoke("if_correct_" + _rand2.ToString(), 1.0f);
            }
            Destroy(gameObject, 1);
        }
        // Five positions along y 497 share the six-row pick. (-342, 497) is matched here, but no
        // if_correct_ method spawns a label there.
        if (gameObject.GetComponent<Transform>().localPosition == new Vector3(-29, 497, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(-342, 497, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(-670, 497, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(297, 497, 0) | gameObject.GetComponent<Transform>().localPosition == new Vector3(612, 497, 0))
        {
            int _rand = UnityEngine.Random.Range(0, 6);
            if (_rand == 0)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)493][setting_controll.lang_int]);
            }
            if (_rand == 1)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)494][setting_controll.lang_int]);
            }
            if (_rand == 2)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)495][setting_controll.lang_int]);
            }
            if (_rand == 3)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)496][setting_controll.lang_int]);
            }
            if (_rand == 4)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)497][setting_controll.lang_int]);
            }
            if (_rand == 5)
            {
                text_content.text = string.Format("{0}", text_controll.data[(int)498][setting_controll.lang_int]);
            }
            Destroy(gameObject, 1);
        }
    }
    /// <summary>
    /// The if_correct_ methods differ only in the local position they set, and that position is
    /// what the new label's Start matches to choose its text.
    /// </summary>
    public void if_correct_1()
    {
        // _child2 keeps the loaded prefab asset itself, not an instance, so its localScale is the
        // prefab's own scale. Both Main_controll fields are overwritten on every spawn and end up
        // holding the latest one.
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        // The instance starts with the prefab's transform values until it is parented and moved
        // below.
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        // SetParent with its default argument keeps the world transform, so the local position and
        // scale are adjusted for chat_folder's transform. The next two lines then set local values
        // explicitly.
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        // Set right after Instantiate, before the new label's Start runs, so that Start sees this
        // position and takes the y 497 block.
        Main_controll._child.transform.localPosition = new Vector3(-29, 497, 0f);
        // Restores the prefab's own local scale, undoing the adjustment SetParent made to keep the
        // world scale.
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_2()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(-670, 497, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_3()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(297, 497, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_4()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(612, 497, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_5()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        // (-182, 95) is one of the four positions of the six-row block, so this follow-up label
        // shows one of rows 493 to 498 and is removed one second later.
        Main_controll._child.transform.localPosition = new Vector3(-182, 95, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_6()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(319, 95, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_7()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(-182, -202, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
    public void if_correct_8()
    {
        Main_controll._child2 = (GameObject)Resources.Load("schedule/prefab/enter_text");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("schedule/prefab/enter_text"));
        Main_controll._child.transform.SetParent(GameObject.Find("chat_folder").transform);
        Main_controll._child.transform.localPosition = new Vector3(319, -202, 0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
