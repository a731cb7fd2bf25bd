/*
 * Runs one passer-by for the selling scene. Start dresses it in a random outfit drawn from a pool
 * chosen by the current group's saved gender. It also schedules a position check every 2 seconds
 * and a one-time chance to show a speech bubble. FixedUpdate slides it left at a speed set by the
 * tutorial step or by the speed buffs. Once the check finds local x at 2244 or more, _move
 * destroys the passer-by, maps its head sprite to a number in sell_motion_int, and fan_drop spawns
 * a sell_motion object under Up_fan_f.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class sell_motion_controll_2 : MonoBehaviour
{
    void Start()
    {
        // Enables the leftward drift in FixedUpdate; nothing in this class clears it.
        motion_set = true;
        // The first check runs 2 seconds after Start and then every 2 seconds. Unity finds the
        // method by this string, so it must keep matching the name _move exactly.
        InvokeRepeating("_move", 2f, 2f);

        // The key is built from the current group number, e.g. NowGroup_N 3 reads
        // "Group_Gender_3". Any value other than "m" or "f" skips both branches and leaves the
        // four images as they are.
        gender = PlayerPrefs.GetString("Group_Gender_" + IdolGroup.NowGroup_N);

        if (gender == "m")
        {
            // The integer overload excludes the upper bound, so r is 0 to 2 and picks outfit 137,
            // 138 or 139. Both legs always get the same sprite.
            int r = UnityEngine.Random.Range(0, 3);

            if (r == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (r == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (r == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }
        }
        if (gender == "f")
        {
            // r is 0 to 4, giving outfits 136 to 140. The female pool holds all three male outfits
            // plus 136 and 140.
            int r = UnityEngine.Random.Range(0, 5);

            if (r == 0)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_136_6");
            }
            if (r == 1)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_137_6");
            }
            if (r == 2)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_138_6");
            }
            if (r == 3)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_139_6");
            }
            if (r == 4)
            {
                head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_1");
                clo_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_4");
                leg_1_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
                leg_2_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("icon_140_6");
            }
        }


        // The int overload is used, so the delay is a whole number of seconds from 1 to 4, never a
        // fraction such as 2.5.
        float ran = UnityEngine.Random.Range(1, 5);

        // This runs once per passer-by and is not repeated.
        Invoke("sell_talk", ran);
    }

    public void sell_talk()
    {
        // Only r == 0 shows a bubble, so each passer-by has a one-in-five chance of speaking.
        int r = UnityEngine.Random.Range(0, 5);

        if (r == 0)
        {
            // _child2 holds the prefab asset only so its scale can be copied. _child and _child2
            // are shared statics, and fan_drop overwrites them too.
            Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_talk");
            Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_talk"));
            // SetParent keeps the world transform, so the local position and scale are set again
            // below.
            Main_controll._child.transform.SetParent(gameObject.transform);
            // The bubble sits at a fixed local offset of (5, 257) from the passer-by and moves
            // with it.
            Main_controll._child.transform.localPosition = new Vector3(5.0f, 257, 0.0f);
            Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
        }

    }
 
    void FixedUpdate()
    {
        if (motion_set == true)
        {
            // With Tutorial_N at 0 the speed follows the tutorial step. Any step below 77 leaves
            // the passer-by standing still.
            if (Tutorial_controll.Tutorial_N == 0)
            {
                if (TUTORIAL.Tuto_Step_N == 77 || TUTORIAL.Tuto_Step_N == 78 || TUTORIAL.Tuto_Step_N == 79)
                {
                    // In FixedUpdate, Time.deltaTime returns the fixed timestep, so this moves 1
                    // unit per second. With a 0.02 step, for example, each call moves 0.02 to the
                    // left.
                    gameObject.transform.position += new Vector3(-1.0f * Time.deltaTime, 0.0f, 0.0f);
                }
                else if (TUTORIAL.Tuto_Step_N > 79)
                {
                    gameObject.transform.position += new Vector3(-0.5f * Time.deltaTime, 0.0f, 0.0f);
                }
            }
            else
            {
                // Either buff doubles the normal speed from 0.5 to 1 unit per second.
                if (shop_controll.BUFF_SPEED == 1 || album_sell_controll.ads_speed == 1)
                {
                    gameObject.transform.position += new Vector3(-1.0f * Time.deltaTime, 0.0f, 0.0f);
                }
                else
                {
                    gameObject.transform.position += new Vector3(-0.5f * Time.deltaTime, 0.0f, 0.0f);
                }
            }

        }
    }

    public void _move()
    {
        // The move is applied to the world position, but this test reads localPosition. How far
        // the world shift changes local x therefore depends on the parent's transform.
        if (gameObject.transform.localPosition.x >= 2244)
        {
            // Removes this passer-by itself, even when several passers-by are on screen.
            Destroy(gameObject);

            // Destroy takes effect at the end of the frame, so the code below still runs. This
            // call stops the repeating check from firing again.
            CancelInvoke("_move");

            // Resources.Load returns the same asset for the same path, so == matches the sprite
            // set in Start. Outfits 136 to 140 map to 1 to 5. A head sprite that matches none of
            // them leaves sell_motion_int at its earlier value.
            if (head_img.GetComponent<Image>().sprite == Resources.Load<Sprite>("icon_136_1"))
            {
                sell_motion_int = 1;
            }
            if (head_img.GetComponent<Image>().sprite == Resources.Load<Sprite>("icon_137_1"))
            {
                sell_motion_int = 2;
            }
            if (head_img.GetComponent<Image>().sprite == Resources.Load<Sprite>("icon_138_1"))
            {
                sell_motion_int = 3;
            }
            if (head_img.GetComponent<Image>().sprite == Resources.Load<Sprite>("icon_139_1"))
            {
                sell_motion_int = 4;
            }
            if (head_img.GetComponent<Image>().sprite == Resources.Load<Sprite>("icon_140_1"))
            {
                sell_motion_int = 5;
            }

            // sell_motion_int is already set when the sell_motion object is spawned.
            fan_drop();
        }
    }

    public void fan_drop()
    {
        Main_controll._child2 = (GameObject)Resources.Load("Prefab/sell_motion");
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/sell_motion"));
        // The spawned object is parented under whatever Find returns for "Up_fan_f" and placed at
        // local (-1574, 553), with its scale reset from the prefab.
        Main_controll._child.transform.SetParent(GameObject.Find("Up_fan_f").transform);
        Main_controll._child.transform.localPosition = new Vector3(-1574, 553.0f, 0.0f);
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
    }
}
