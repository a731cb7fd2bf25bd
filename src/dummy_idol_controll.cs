/*
 * Picks an animation controller and costume sprites for one dummy idol when it starts. Start runs
 * once per instance. It first chooses a dance: a trainee dance when a "MAIN" object exists in the
 * scene, otherwise a random idol dance. It then swaps the sprites on the clo, leg1, leg2 and head
 * images, depending on which spawned scene objects are present and on this object's name. It reads
 * the static fields Producing_controll.concetp_string and logo_controll.random_idol_dance_N, and
 * it writes the first of them from PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class dummy_idol_controll : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find returns null when no active object has that name, and a null Unity
        // object tests as false. So the mere presence of "MAIN" decides between the trainee dances
        // and the idol dances below.
        if (GameObject.Find("MAIN"))
        {
            // PlayerPrefs.GetString returns an empty string when the key was never saved, which
            // sends control into the random-dance branch. The value overwrites the shared static
            // field, so any other code reading it sees the saved concept from here on.
            Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string");
            // 일반상황 - 연습생 - 랜덤 안무선택
            if (Producing_controll.concetp_string == string.Empty)
            {
                // Each of the four values 0 to 3 of random_idol_dance_N maps to one controller: 0
                // to sche_idol_7, 1 to sche_idol_11, 2 to sche_idol_12 and 3 to sche_idol_13. Any
                // other value leaves motion's controller as it was.
                if (logo_controll.random_idol_dance_N == 0)
                {
                    motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_7") as RuntimeAnimatorController);
                }

                if (logo_controll.random_idol_dance_N == 1)
                {
                    motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_11") as RuntimeAnimatorController);
                }

                if (logo_controll.random_idol_dance_N == 2)
                {
                    motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_12") as RuntimeAnimatorController);
                }

                if (logo_controll.random_idol_dance_N == 3)
                {
                    motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_13") as RuntimeAnimatorController);
                }
            }

            // These checks cannot overlap the empty-string branch, because an empty concept
            // matches none of them. COOL and PRETTY load the same controller. A concept string not
            // listed here leaves the controller unchanged.
            if (Producing_controll.concetp_string == "COOL")
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_7") as RuntimeAnimatorController);
            }
            if (Producing_controll.concetp_string == "CUTE")
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_12") as RuntimeAnimatorController);
            }
            if (Producing_controll.concetp_string == "PRETTY")
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_7") as RuntimeAnimatorController);
            }
            if (Producing_controll.concetp_string == "SEXY")
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_11") as RuntimeAnimatorController);
            }
        }
        else // 연습생이 아닐때
        {
            // The int overload of Random.Range excludes its upper bound, so random is 0 to 4. Each
            // value loads exactly one of sche_idol_1 to sche_idol_5, so every branch is reachable.
            int random = Random.Range(0, 5);

            if (random == 0)
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_1") as RuntimeAnimatorController);
            }
            if (random == 1)
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_2") as RuntimeAnimatorController);
            }
            if (random == 2)
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_3") as RuntimeAnimatorController);
            }
            if (random == 3)
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_4") as RuntimeAnimatorController);

            }
            if (random == 4)
            {
                motion.runtimeAnimatorController = (Resources.Load("schedule/Animation/sche_idol_5") as RuntimeAnimatorController);

            }
        }

        // 코스튬 랜덤적용
        if (GameObject.Find("pre_runinng_w(Clone)"))
        {
            // The costume checks below are independent ifs, not else-ifs. When several of them
            // match, each one runs in turn and the last match decides the sprite. Both leg images
            // always receive the same sprite.
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_c_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_c_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Trains/Train_clo/basic_c_d");
        }
        // Because this block runs after the pre_runinng_w block, AkYukDae sprites win if both
        // clones are present.
        if (GameObject.Find("AkYukDae(Clone)"))
        {
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("AhyukDae/defalt_clo_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("AhyukDae/clo_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("AhyukDae/clo_d");
        }

        // The name check limits each block to one slot object, so every slot gets its own draw.
        // Random.Range(0, 24) gives 0 to 23. The single index is reused for hair, top and legs so
        // the parts match: with 7, this loads mh_co_7_b, mc_co_7_a and mc_co_7_d.
        if (GameObject.Find("pre_audio_star(Clone)") && this.gameObject.name == "idol1")
        {
            int random_clo = Random.Range(0, 24);
            int random_clo2 = Random.Range(0, 24);
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_co_" + random_clo + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_co_" + random_clo + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_co_" + random_clo + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_co_" + random_clo + "_d");

        }
        if (GameObject.Find("pre_audio_star(Clone)") && this.gameObject.name == "idol1_1")
        {
            int random_clo_1 = Random.Range(0, 24);
            int random_clo2_1 = Random.Range(0, 24);
            // The idol1_1 slot draws from the fh_co and fc_co sprite sets, while idol1 uses the
            // mh_co and mc_co sets.
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/fh_co_" + random_clo_1 + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_co_" + random_clo_1 + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_co_" + random_clo_1 + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/fc_co_" + random_clo_1 + "_d");

        }
        if (GameObject.Find("pre_audio_star(Clone)") && this.gameObject.name == "idol1_2")
        {
            int random_clo_2 = Random.Range(0, 24);
            int random_clo2_2 = Random.Range(0, 24);
            // The idol1_2 slot uses the mh_p and mc_p sets, the same naming that all
            // pre_knowing_sis slots use below.
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_p_" + random_clo_2 + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_2 + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_2 + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_2 + "_d");

        }
        // Under pre_knowing_sis, all four slots (idol1 to idol1_3) use the mh_p and mc_p sets.
        // Each slot draws its own index, so two slots can land on the same outfit. If a path has
        // no matching resource, Resources.Load returns null and the image gets no sprite.
        if (GameObject.Find("pre_knowing_sis(Clone)") && this.gameObject.name == "idol1")
        {
            int random_clo_3 = Random.Range(0, 24);
            int random_clo2_3 = Random.Range(0, 24);
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_p_" + random_clo_3 + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_3 + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_3 + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_3 + "_d");

        }
        if (GameObject.Find("pre_knowing_sis(Clone)") && this.gameObject.name == "idol1_1")
        {
            int random_clo_4 = Random.Range(0, 24);
            int random_clo2_4 = Random.Range(0, 24);
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_p_" + random_clo_4 + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_4 + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_4 + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_4 + "_d");

        }
        if (GameObject.Find("pre_knowing_sis(Clone)") && this.gameObject.name == "idol1_2")
        {
            int random_clo_5 = Random.Range(0, 24);
            int random_clo2_5 = Random.Range(0, 24);
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_p_" + random_clo_5 + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_5 + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_5 + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_5 + "_d");

        }
        if (GameObject.Find("pre_knowing_sis(Clone)") && this.gameObject.name == "idol1_3")
        {
            int random_clo_6 = Random.Range(0, 24);
            int random_clo2_6 = Random.Range(0, 24);
            head.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/mh_p_" + random_clo_6 + "_b");
            clo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_6 + "_a");
            leg1.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_6 + "_d");
            leg2.GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/mc_p_" + random_clo_6 + "_d");

        }
    }


}
