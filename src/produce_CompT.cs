/*
 * Drives one selectable composition-teacher card in the producing screen. On start it reads the
 * card's slot number from its GameObject name, rolls a random level within that slot's pair, and
 * fills in the level label, cost, score and sprites. Costs and score bonuses sit in static arrays
 * shared by every card, indexed by level. Clicking the card toggles it. A selected card adds its
 * cost and score to the global producing totals, records its level in the selected-teacher list
 * and raises the teacher count. Deselecting reverses each of these.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public partial class produce_CompT : MonoBehaviour
{
    /// <summary>
    /// Allocates the shared tables once per type, with one slot per level 0 to 9, before any card's
    /// Start writes into them.
    /// </summary>
    static produce_CompT()
    {
        Budget_Comp = new long[10];
        Plus_Comp = new long[10];
    }

    void Start()
    {
        set_item.SetActive(false);
        ChckBox.sprite = check[0];
        // The name must have a second token after splitting on sp, and that token must be an
        // integer, or int.Parse throws and the card never sets up.
        Name_N = gameObject.name.Split(sp);
        int N_comp = int.Parse(Name_N[1]);

        // Each slot 1 to 5 picks one of two adjacent levels, because the integer Random.Range
        // excludes its upper bound. Slot 3, for example, gives level 4 or 5. Any other slot number
        // leaves produce_CompT_N unchanged.
        if (N_comp == 1)
        {
            produce_CompT_N = Random.Range(0, 2);
        }
        if (N_comp == 2)
        {
            produce_CompT_N = Random.Range(2, 4);
        }
        if (N_comp == 3)
        {
            produce_CompT_N = Random.Range(4, 6);
        }
        if (N_comp == 4)
        {
            produce_CompT_N = Random.Range(6, 8);
        }
        if (N_comp == 5)
        {
            produce_CompT_N = Random.Range(8, 10);
        }
        

        // Levels are stored from 0 but shown from 1, so level 9 reads "LV.10".
        lv_text.text = string.Format("LV.{0}",produce_CompT_N+1);

        SetData();
        SetImage();


    }

    /// <summary>
    /// Only the entry for this card's own level is written. Two cards with the same level write
    /// identical values to the same slot.
    /// </summary>
    public void SetData()
    {
        if (produce_CompT_N == 0)
        {
            Budget_Comp[0] = 1000000;
            Plus_Comp[0] = 50;
        }
        if (produce_CompT_N == 1)
        {
            Budget_Comp[1] = 3000000;
            Plus_Comp[1] = 500;
        }
        if (produce_CompT_N == 2)
        {
            Budget_Comp[2] = 5000000;
            Plus_Comp[2] = 3000;
        }
        if (produce_CompT_N == 3)
        {
            Budget_Comp[3] = 7000000;
            Plus_Comp[3] = 15000;
        }
        if (produce_CompT_N == 4)
        {
            Budget_Comp[4] = 10000000;
            Plus_Comp[4] = 40000;
        }
        if (produce_CompT_N == 5)
        {
            Budget_Comp[5] = 30000000;
            Plus_Comp[5] = 115000;
        }
        if (produce_CompT_N == 6)
        {
            Budget_Comp[6] = 50000000;
            Plus_Comp[6] = 550000;
        }
        if (produce_CompT_N == 7)
        {
            Budget_Comp[7] = 70000000;
            Plus_Comp[7] = 4000000;
        }
        if (produce_CompT_N == 8)
        {
            Budget_Comp[8] = 100000000;
            Plus_Comp[8] = 10000000;
        }
        if (produce_CompT_N == 9)
        {
            Budget_Comp[9] = 300000000;
            Plus_Comp[9] = 50000000;
            // Only the top level turns set_item back on after Start hid it.
            set_item.SetActive(true);
        }

        // The n0 format adds group separators, so level 0 shows as "1,000,000" in an English
        // culture, followed by G_text.
        Budget_t.text = string.Format("{0:n0}{1}", Budget_Comp[produce_CompT_N], text_controll.G_text);
        Point_t.text = string.Format("{0:n0}",Plus_Comp[produce_CompT_N]);

    }

    public void SetImage()
    {
        t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/comp_th_" + produce_CompT_N);
        t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_tclo_" + produce_CompT_N);
        leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_leg_" + produce_CompT_N);
        leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/comp_leg_" + produce_CompT_N);
        
    }

    /// <summary>
    /// Clicks do nothing beyond the button sound while Tutorial_N is 0.
    /// </summary>
    public void SelectCompT()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        if(Tutorial_controll.Tutorial_N != 0)
        {
            RealSelectCompT();
        }
        

        
    }


    public void RealSelectCompT()
    {
        Producing_controll.BudgetArrow = true;

        // The check-box sprite is the toggle state. If it matches neither check entry, nothing
        // changes.
        if (ChckBox.sprite == check[0])
        {
            ChckBox.sprite = check[1];
            RedLine.SetActive(true);
            Comp_T_select = true;
            Producing_controll.budget_total += Budget_Comp[produce_CompT_N];
            Producing_controll.com_Sco += Plus_Comp[produce_CompT_N];
            // The score recalculation runs after com_Sco is updated so it sees the new value.
            ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
            produ_concept_cotroll.SelectedTeacher_comp_N.Add(produce_CompT_N);
            Producing_controll.NumofCompT++;

        }
        else if (ChckBox.sprite == check[1])
        {
            Comp_T_select = false;
            RedLine.SetActive(false);
            ChckBox.sprite = check[0]; 
            Producing_controll.budget_total -= Budget_Comp[produce_CompT_N];
            Producing_controll.com_Sco -= Plus_Comp[produce_CompT_N];
            ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
            // List.Remove drops only the first matching level. When two selected cards share a
            // level, one entry remains for the other card.
            produ_concept_cotroll.SelectedTeacher_comp_N.Remove(produce_CompT_N);
            Producing_controll.NumofCompT--;
        }

        
    }



}
