/*
 * Reads how many idols were produced and their stored identifiers from PlayerPrefs, then spawns
 * one prefab instance per idol and lays them out in one or two rows. Start loads the count into
 * the static ProducingIdol_controll.NumofProduce and fills proIdol_Numbers, then calls Instant,
 * which steps InstantNum from 0 and calls InstantIdols for each index. InstantIdols creates the
 * object in the shared field Idol_obj and picks a layout method by the total count. The layout
 * methods read InstantNum and Idol_obj, so they depend on InstantIdols having set both first.
 */
using System.Text;
using UnityEngine;

public partial class producedone_controll : MonoBehaviour
{
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved count the array is
        // empty and no idols are spawned.
        ProducingIdol_controll.NumofProduce = PlayerPrefs.GetInt("NumofProduce");

        // The array length equals the count, so each index that Instant later visits has a
        // matching identifier.
        proIdol_Numbers = new string[ProducingIdol_controll.NumofProduce];

        for (int i = 0; i < ProducingIdol_controll.NumofProduce; i++)
        {
            // Keys run from ProduceIdolNumbers_0 up to one less than the count.
            proIdol_Numbers[i] = PlayerPrefs.GetString("ProduceIdolNumbers_" + i);
        }
        Instant();
    }
    public void Instant()
    {
        // InstantNum is a field rather than a local because the Idol_N methods read it as the
        // current idol's index; resetting it makes a repeated call start again from index 0.
        InstantNum = 0;
        while (InstantNum < ProducingIdol_controll.NumofProduce)
        {
            InstantIdols();
            InstantNum++;
        }
    }
    public void InstantIdols()
    {
        Idol_Parent = GameObject.Find("IdolParent");
        Idol_Parent_2 = GameObject.Find("IdolParent_2");
        // The loaded prefab asset is kept only so its localScale can be copied onto the spawned
        // object after reparenting.
        Idol_obj_r = (GameObject)Resources.Load("Prefab/PRODUCING/prodone_Idol");
        Idol_obj = Instantiate(Resources.Load("Prefab/PRODUCING/prodone_Idol")) as GameObject;
        // The object name carries the loop index and the saved identifier, for example index 2
        // becomes IdolMember/2/ followed by proIdol_Numbers[2].
        Idol_obj.name = "IdolMember/" + InstantNum + "/" + proIdol_Numbers[InstantNum];

        // The count is fixed for the whole loop, so every idol in a run uses the same layout
        // method; a count outside 1 to 10 leaves the object unparented and unpositioned.
        if (ProducingIdol_controll.NumofProduce == 1)
        {
            Idol_1();
        }
        if (ProducingIdol_controll.NumofProduce == 2)
        {
            Idol_2();
        }
        if (ProducingIdol_controll.NumofProduce == 3)
        {
            Idol_3();
        }
        if (ProducingIdol_controll.NumofProduce == 4)
        {
            Idol_4();
        }
        if (ProducingIdol_controll.NumofProduce == 5)
        {
            Idol_5();
        }
        if (ProducingIdol_controll.NumofProduce == 6)
        {
            Idol_6();
        }
        if (ProducingIdol_controll.NumofProduce == 7)
        {
            Idol_7();
        }
        if (ProducingIdol_controll.NumofProduce == 8)
        {
            Idol_8();
        }
        if (ProducingIdol_controll.NumofProduce == 9)
        {
            Idol_9();
        }
        if (ProducingIdol_controll.NumofProduce == 10)
        {
            Idol_10();
        }
    }
    public void Idol_1()
    {
        Position_x = 0;
        Position_y = -60;
        // SetParent keeps the world transform by default, which can change the local scale, so the
        // scale is restored from the prefab on the next line.
        Idol_obj.transform.SetParent(Idol_Parent.transform);
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
        Idol_obj.transform.localPosition = new Vector3(Position_x, Position_y, 0);
    }
    public void Idol_2()
    {
        // Two idols sit 200 apart at x = -112 and 88.
        Position_x = -112;
        Position_y = -60;
        Idol_obj.transform.SetParent(Idol_Parent.transform);
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
        Idol_obj.transform.localPosition = new Vector3(Position_x+InstantNum*200, Position_y, 0);
    }
    public void Idol_3()
    {
        // Three idols land at x = -233, -33 and 167.
        Position_x = -233;
        Position_y = -60;
        Idol_obj.transform.SetParent(Idol_Parent.transform);
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
        Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
    }
    public void Idol_4()
    {
        // Four idols span x = -300 to 300 in steps of 200.
        Position_x = -300;
        Position_y = -60;
        Idol_obj.transform.SetParent(Idol_Parent.transform);
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
        Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
    }
    public void Idol_5()
    {
        // Five idols span x = -400 to 400.
        Position_x = -400;
        Position_y = -60;
        Idol_obj.transform.SetParent(Idol_Parent.transform);
        Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
        Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
    }
    public void Idol_6()
    {
        // Indices 0 to 3 form a row under Idol_Parent at y -120, x -300 to 300; indices 4 and 5 go
        // under Idol_Parent_2 with the index rebased to 0, giving x -100 and 100.
        if (InstantNum < 4)
        {
            Position_x = -300;
            Position_y = -120;
            Idol_obj.transform.SetParent(Idol_Parent.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
        }
        if (InstantNum >= 4)
        {
            Position_x = -100;
            Position_y = 50;
            Idol_obj.transform.SetParent(Idol_Parent_2.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + (InstantNum-4) * 200, Position_y, 0);
        }
    }
    public void Idol_7()
    {
        if (InstantNum < 4)
        {
            Position_x = -300;
            Position_y = -120;
            Idol_obj.transform.SetParent(Idol_Parent.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
        }
        if (InstantNum >= 4)
        {
            // For seven idols the second row has three, at x -200, 0 and 200.
            Position_x = -200;
            Position_y = 50;
            Idol_obj.transform.SetParent(Idol_Parent_2.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + (InstantNum-4) * 200, Position_y, 0);
        }
    }
    public void Idol_8()
    {
        // For eight idols the first row holds indices 0 to 4 at x -400 to 400, and the second row
        // holds three at x -200, 0 and 200.
        if (InstantNum < 5)
        {
            Position_x = -400;
            Position_y = -120;
            Idol_obj.transform.SetParent(Idol_Parent.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
        }
        if (InstantNum >= 5)
        {
            Position_x = -200;
            Position_y = 50;
            Idol_obj.transform.SetParent(Idol_Parent_2.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + (InstantNum - 5) * 200, Position_y, 0);
        }
    }
    public void Idol_9()
    {
        if (InstantNum < 5)
        {
            Position_x = -400;
            Position_y = -120;
            Idol_obj.transform.SetParent(Idol_Parent.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
        }
        if (InstantNum >= 5)
        {
            // For nine idols the second row holds four, at x -300 to 300.
            Position_x = -300;
            Position_y = 50;
            Idol_obj.transform.SetParent(Idol_Parent_2.transform);
            Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
            Idol_obj.transform.localPosition = new Vector3(Position_x + (InstantNum - 5) * 200, Position_y, 0);
        }
    }
    public void Idol_10()
    {
        
            if (InstantNum < 5)
            {
                Position_x = -400;
                Position_y = -120;
                Idol_obj.transform.SetParent(Idol_Parent.transform);
                Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
                Idol_obj.transform.localPosition = new Vector3(Position_x + InstantNum * 200, Position_y, 0);
            }
            if (InstantNum >= 5)
            {
                // For ten idols the second row uses a step of 187 instead of 200, giving x -366,
                // -179, 8, 195 and 382.
                Position_x = -366;
                Position_y = 50;
                Idol_obj.transform.SetParent(Idol_Parent_2.transform);
                Idol_obj.transform.localScale = Idol_obj_r.transform.localScale;
                Idol_obj.transform.localPosition = new Vector3(Position_x + (InstantNum - 5) * 187, Position_y, 0);
            }
    }
}
