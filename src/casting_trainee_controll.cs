/*
 * Keeps one trainee head image changing. change_head picks one of seven sprite groups at random,
 * loads a random sprite from it into head_img, and makes sure this repeats every 3 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class casting_trainee_controll : MonoBehaviour
{
    void Start()
    {
        change_head();
	}

    public void change_head()
    {
        int num = UnityEngine.Random.Range(0, 7);
        if (num == 0)
        {
            male_head_1();
        }
        if (num == 1)
        {
            male_head_2();
        }
        if (num == 2)
        {
            male_head_3();
        }
        if (num == 3)
        {
            male_head_4();
        }
        if (num == 4)
        {
            male_head_5();
        }
        if (num == 5)
        {
            male_head_6();
        }
        if (num == 6)
        {
            male_head_7();
        }

        // Start makes the first call, which schedules the repeat. Later calls come from that
        // repeat, find IsInvoking true and add no second schedule, so the head changes once per 3
        // seconds rather than multiplying.
        if (!IsInvoking("change_head"))
        {
            InvokeRepeating("change_head",3,3);
        }
    }

    /// <summary>
    /// Sprite counts per prefix are 30 for f, d and c, 20 for b and a, 10 for s and 6 for ss.
    /// Range's exclusive upper bound keeps num within those counts, e.g. 0 to 29 here.
    /// </summary>
    public void male_head_1()
    {
        int num = UnityEngine.Random.Range(0, 30);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "f" + num + "_b");
    }
    public void male_head_2()
    {
        int num = UnityEngine.Random.Range(0, 30);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "d" + num + "_b");
    }
    public void male_head_3()
    {
        int num = UnityEngine.Random.Range(0, 30);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "c" + num + "_b");
    }
    public void male_head_4()
    {
        int num = UnityEngine.Random.Range(0, 20);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "b" + num + "_b");
    }
    public void male_head_5()
    {
        int num = UnityEngine.Random.Range(0, 20);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "a" + num + "_b");
    }
    public void male_head_6()
    {
        int num = UnityEngine.Random.Range(0, 10);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "s" + num + "_b");
    }
    public void male_head_7()
    {
        int num = UnityEngine.Random.Range(0, 6);
        head_img.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_hair/" + "ss" + num + "_b");
    }


   
}
