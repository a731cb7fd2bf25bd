/*
 * Drives one selectable dance-teacher card, in the same way as the composition card. The slot
 * number in the GameObject name selects a random level pair. The level indexes shared static cost
 * and score tables and the dance sprite set. Toggling the card adds or removes its cost and dance
 * score in the global producing totals, the selected-dance-teacher list and the dance teacher
 * count.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class produce_DanceT : MonoBehaviour
{
    /// <summary>
    /// Creates the two shared ten-entry tables before any card fills in its own level's entry.
    /// </summary>
    static produce_DanceT()
    {
        Budget_Dance = new long[10];
        Plus_Dance = new long[10];
    }

    void Start()
    {

        set_item.SetActive(false);
        ChckBox.sprite = check[0];
        // A missing or non-numeric second name token makes int.Parse throw and stops setup.
        Name_N = gameObject.name.Split(sp);
        int N_dance = int.Parse(Name_N[1]);

        // Random.Range with integers excludes the maximum, so slot 1 gives level 0 or 1 and slot 5
        // gives 8 or 9. Other slot numbers skip every branch.
        if (N_dance == 1)
        {
            produce_DanceT_N = Random.Range(0, 2);
        }
        if (N_dance == 2)
        {
            produce_DanceT_N = Random.Range(2, 4);
        }
        if (N_dance == 3)
        {
            produce_DanceT_N = Random.Range(4, 6);
        }
        if (N_dance == 4)
        {
            produce_DanceT_N = Random.Range(6, 8);
        }
        if (N_dance == 5)
        {
            produce_DanceT_N = Random.Range(8, 10);
        }

        lv_text.text = string.Format("LV.{0}", produce_DanceT_N + 1);

        SetData();
        SetImage();
    }

    /// <summary>
    /// Fills only this card's level entry, then shows that entry's cost and bonus.
    /// </summary>
    public void SetData()
    {

        if (produce_DanceT_N == 0)
        {
            Budget_Dance[0] = 1000000;
            Plus_Dance[0] = 50;
        }
        if (produce_DanceT_N == 1)
        {
            Budget_Dance[1] = 3000000;
            Plus_Dance[1] = 500;
        }
        if (produce_DanceT_N == 2)
        {
            Budget_Dance[2] = 5000000;
            Plus_Dance[2] = 3000;
        }
        if (produce_DanceT_N == 3)
        {
            Budget_Dance[3] = 7000000;
            Plus_Dance[3] = 15000;
        }
        if (produce_DanceT_N == 4)
        {
            Budget_Dance[4] = 10000000;
            Plus_Dance[4] = 40000;
        }
          if (produce_DanceT_N == 5)
        {
            Budget_Dance[5] = 30000000;
            Plus_Dance[5] = 115000;
        }
        if (produce_DanceT_N == 6)
        {
            Budget_Dance[6] = 50000000;
            Plus_Dance[6] = 550000;
        }
        if (produce_DanceT_N == 7)
        {
            Budget_Dance[7] = 70000000;
            Plus_Dance[7] = 4000000;
        }
        if (produce_DanceT_N == 8)
        {
            Budget_Dance[8] = 100000000;
            Plus_Dance[8] = 10000000;
        }
        if (produce_DanceT_N == 9)
        {
            Budget_Dance[9] = 300000000;
            Plus_Dance[9] = 50000000;
            // The extra item marker is shown only for level 9.
            set_item.SetActive(true);
        }


        // For example, level 2 shows "5,000,000" plus G_text for cost and "3,000" for score under
        // an English culture.
        Budget_t.text = string.Format("{0:n0}{1}", Budget_Dance[produce_DanceT_N], text_controll.G_text);
        Point_t.text = string.Format("{0:n0}", Plus_Dance[produce_DanceT_N]);


    }

    public void SetImage()
    {
        // Sprite paths end in the level number, so assets prac_th_0 to prac_th_9 and the matching
        // clothing and leg sprites are expected. Both legs share one sprite.
        t_head.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_hair/prac_th_" + produce_DanceT_N);
        t_clo.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_tclo_" + produce_DanceT_N);
        leg1.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_leg_" + produce_DanceT_N);
        leg2.sprite = Resources.Load<Sprite>("Character/Teachers/teachers_clo/prac_leg_" + produce_DanceT_N);
    }

    public void SelectDanceT()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();

        // The selection is ignored while Tutorial_N is 0. The button sound still plays.
        if (Tutorial_controll.Tutorial_N != 0)
        {
            RealSeleceDance_T();
        }
       

    }

    /// <summary>
    /// Sets BudgetArrow on every click, whether the card is being selected or deselected.
    /// </summary>
    public void RealSeleceDance_T()
    {
        Producing_controll.BudgetArrow = true;

        // The current check sprite decides the direction. Selecting adds the cost and dance score,
        // and deselecting subtracts the same amounts so repeated toggles net to zero.
        if (ChckBox.sprite == check[0])
        {
            ChckBox.sprite = check[1];
            RedLine.SetActive(true);
            Producing_controll.budget_total += Budget_Dance[produce_DanceT_N];
            Producing_controll.dance_Sco += Plus_Dance[produce_DanceT_N];
            ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
            produ_concept_cotroll.SelectedTeacher_dance_N.Add(produce_DanceT_N);
            Producing_controll.NumofDanceT++;

        }
        else if (ChckBox.sprite == check[1])
        {
            ChckBox.sprite = check[0];
            RedLine.SetActive(false);
            Producing_controll.budget_total -= Budget_Dance[produce_DanceT_N];
            Producing_controll.dance_Sco -= Plus_Dance[produce_DanceT_N];
            ProducingIdol_controll._Producing_controll.abilty_sco_Controll();
            // Removes one occurrence of this level, so cards sharing a level each account for one
            // entry.
            produ_concept_cotroll.SelectedTeacher_dance_N.Remove(produce_DanceT_N);
            Producing_controll.NumofDanceT--;
        }

    }


}
