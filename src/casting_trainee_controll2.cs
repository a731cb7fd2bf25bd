/*
 * Gives a UI figure a random look when it starts and then removes it after a fixed time. Start
 * calls change_head, which picks one of seven sprite sets. Each male_head_ method loads a hair
 * sprite from Resources by a random index, uses where that index falls to choose the clothing
 * sprite family, and sets both leg images to the matching basic sprite. Whether a GameObject named
 * "CASTING(Clone)" exists drives the timing: with it the figure lives 12 seconds and re-rolls its
 * look every 6 seconds, and without it speed.speed becomes 0.5 and the figure lives 6 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class casting_trainee_controll2 : MonoBehaviour
{
   void Start()
    {
        // The first look is rolled before either branch runs, so the figure is dressed whichever
        // lifetime it gets.
        change_head();
        // GameObject.Find matches active objects by exact name, so the longer lifetime applies
        // only if such an object is active at this moment.
        if(GameObject.Find("CASTING(Clone)")){
          Destroy(gameObject,12);
        }else{
            // speed.speed is changed only in this branch; when the casting object is present it
            // keeps its current value.
            speed.speed = 0.5f;
        Destroy(gameObject,6);
        }
        
    }
    public void change_head()
    {
      // The int overload of Random.Range excludes its upper bound, so item is 0 to 6 and exactly
      // one of the seven branches below runs.
      int item = Random.Range(0,7);
      if(item == 0)
      {
        male_head_1();
      }
      if(item == 1)
      {
        male_head_2();
      }
      if(item == 2)
      {
        male_head_3();
      }
      if(item == 3)
      {
        male_head_4();
      }
      if(item == 4)
      {
        male_head_5();
      }
      if(item == 5)
      {
        male_head_6();
      }
      if(item == 6)
      {
        male_head_7();
      }
      // InvokeRepeating calls change_head 6 seconds from now and then every 6 seconds until the
      // object is destroyed.
      if(GameObject.Find("CASTING(Clone)")){
        InvokeRepeating("change_head",6f,6f);
        }
    }
    public void male_head_1()
    {
      // olhos is 0 to 29 and picks f0_c to f29_c. Indices 0 to 14 take the mc_co_ clothing family
      // and 15 to 29 take fc_co_, an even split.
      int olhos = Random.Range(0,30);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/f"+ olhos + "_c");
      if(olhos >= 0 && olhos <= 14)
      {
        // Random.Range(1,20) gives a clothing number from 1 to 19.
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      // Both legs get the same sprite, and its letter matches the hair prefix.
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_f_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_f_d");
    }
    public void male_head_2()
    {
      int olhos = Random.Range(0,30);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/d"+ olhos + "_c");
      if(olhos >= 0 && olhos <= 14)
      {
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_d_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_d_d");
    }
    public void male_head_3()
    {
      int olhos = Random.Range(0,30);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/c"+ olhos + "_c");
      if(olhos >= 0 && olhos <= 14)
      {
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_c_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_c_d");
    }
    public void male_head_4()
    {
      // With a pool of 20 the split is uneven: 0 to 11 (12 of 20) take mc_co_ and 12 to 19 (8 of
      // 20) take fc_co_.
      int olhos = Random.Range(0,20);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/b"+ olhos + "_c");
      if(olhos >= 0 && olhos <= 11)
      {
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_b_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_b_d");
    }
    public void male_head_5()
    {
      int olhos = Random.Range(0,20);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/a"+ olhos + "_c");
      // Here 0 to 9 of the 20 indices take mc_co_, an even split.
      if(olhos >= 0 && olhos <= 9)
      {
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_a_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_a_d");
    }
    public void male_head_6()
    {
      // This pool has only 10 hair sprites, s0_c to s9_c. Indices 0 to 4 take mc_co_ and 5 to 9
      // take fc_co_.
      int olhos = Random.Range(0,10);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/s"+ olhos + "_c");
      if(olhos >= 0 && olhos <= 4)
      {
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_s_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_s_d");
    }
    public void male_head_7()
    {
      // This is the smallest pool, ss0_c to ss5_c. Indices 0 to 2 give mc_co_ and 3 to 5 give
      // fc_co_.
      int olhos = Random.Range(0,6);
      head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/ss"+ olhos + "_c");
      if(olhos >= 0 && olhos <= 2)
      {
        int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/mc_co_"+ clos + "_b");
      }
      else
      {
      int clos = Random.Range(1,20);
        clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_clo/fc_co_"+ clos + "_b");
      }
      leg_1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_ss_d");
      leg_2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_ss_d");
    }
}
