/*
 * Keeps a large set of integer flags and counters in step with Unity's PlayerPrefs, and also
 * handles a few scene actions. Each int field is stored under a PlayerPrefs key spelled exactly
 * like the field. coupon_check_set pushes the in-memory values out and then calls
 * coupon_check_get, which reloads every field from storage. Because the load overwrites the
 * fields, any change made in memory must go through coupon_check_set before the next
 * coupon_check_get, or it is lost. Separately, btn_exit removes the object named COUPON(Clone),
 * InstantCard spawns a card prefab under SETTING(Clone), and SetItemsData seeds string-valued
 * entries for three numbered ids.
 */
using System;
using UnityEngine;

public class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Writes every int field to PlayerPrefs under its own name, then reloads the whole set through
    /// coupon_check_get. When a key is spelled the same in both methods, the reload leaves the
    /// field with the value just written. A key spelled differently in one method would make that
    /// field read another slot, or 0 if that slot was never written.
    /// </summary>
    public void coupon_check_set()
    {
        // SetInt only updates PlayerPrefs' cache. Unity writes the cache to disk on a normal
        // application quit or when PlayerPrefs.Save is called, and this method calls neither.
        PlayerPrefs.SetInt("buff_auto_delet", this.buff_auto_delet);
        PlayerPrefs.SetInt("buff_speed_delet", this.buff_speed_delet);
        PlayerPrefs.SetInt("buff_all_delet", this.buff_all_delet);
        PlayerPrefs.SetInt("buff_ads_delet", this.buff_ads_delet);
        // Write order has no effect because each key is independent. The read order in
        // coupon_check_get differs from this one, and that is harmless for the same reason.
        PlayerPrefs.SetInt("F100event", this.F100event);
        PlayerPrefs.SetInt("SHAP1000GEM", this.SHAP1000GEM);
        PlayerPrefs.SetInt("RTEVENTGEM", this.RTEVENTGEM);
        PlayerPrefs.SetInt("buff_body", this.buff_body);
        PlayerPrefs.SetInt("buff_speed", this.buff_speed);
        PlayerPrefs.SetInt("buff_auto", this.buff_auto);
        PlayerPrefs.SetInt("buff_exp", this.buff_exp);
        PlayerPrefs.SetInt("buff_income", this.buff_income);
        PlayerPrefs.SetInt("buff_ads", this.buff_ads);
        PlayerPrefs.SetInt("buff_pack_1", this.buff_pack_1);
        PlayerPrefs.SetInt("test_coupon", this.test_coupon);
        PlayerPrefs.SetInt("LIV51", this.LIV51);
        PlayerPrefs.SetInt("LIV251", this.LIV251);
        PlayerPrefs.SetInt("LIV1251", this.LIV1251);
        PlayerPrefs.SetInt("LIV12513", this.LIV12513);
        PlayerPrefs.SetInt("LIV125130", this.LIV125130);
        PlayerPrefs.SetInt("PLIV5112", this.PLIV5112);
        PlayerPrefs.SetInt("PLIV251234", this.PLIV251234);
        PlayerPrefs.SetInt("PLIV12513455", this.PLIV12513455);
        PlayerPrefs.SetInt("LIV2513", this.LIV2513);
        PlayerPrefs.SetInt("ALONE51", this.ALONE51);
        PlayerPrefs.SetInt("ALONE251", this.ALONE251);
        PlayerPrefs.SetInt("ALONE1251", this.ALONE1251);
        PlayerPrefs.SetInt("ALONE7251", this.ALONE7251);
        PlayerPrefs.SetInt("ALONE9251", this.ALONE9251);
        PlayerPrefs.SetInt("ALONE19251", this.ALONE19251);
        PlayerPrefs.SetInt("ALONE75251", this.ALONE75251);
        PlayerPrefs.SetInt("ALONE95251", this.ALONE95251);

        // Setting an existing key replaces its old value, so calling this method repeatedly never
        // piles up entries; it just rewrites the same keys.
        PlayerPrefs.SetInt("HPMAXRESET", this.HPMAXRESET);
        PlayerPrefs.SetInt("newyear2019", this.newyear2019);
        PlayerPrefs.SetInt("goodwinter", this.goodwinter);
        PlayerPrefs.SetInt("lastmonth", this.lastmonth);
        PlayerPrefs.SetInt("NewItemPackage", this.NewItemPackage);

        PlayerPrefs.SetInt("PMLOUNSEY", this.PMLOUNSEY);
        PlayerPrefs.SetInt("GSSETSIX", this.GSSETSIX);
        PlayerPrefs.SetInt("HOJUN_7", this.HOJUN_7);
        PlayerPrefs.SetInt("SSOSORRYBUG", this.SSOSORRYBUG);
        PlayerPrefs.SetInt("GSSETRA", this.GSSETRA);
        PlayerPrefs.SetInt("GSSETRBA", this.GSSETRBA);
        PlayerPrefs.SetInt("GSSETRSsS", this.GSSETRSsS);
        // The key "aa" is stored like any other field name; it sits between GSSETRSsS and
        // GSSETRSsS3 here but is read after GSSETRSsS3 in coupon_check_get, which makes no
        // difference.
        PlayerPrefs.SetInt("aa", this.aa);
        PlayerPrefs.SetInt("GSSETRSsS3", this.GSSETRSsS3);
        PlayerPrefs.SetInt("CONGRATSDD", this.CONGRATSDD);
        PlayerPrefs.SetInt("CONGRATSDD0", this.CONGRATSDD0);
        PlayerPrefs.SetInt("GSSETRSsSPP", this.GSSETRSsSPP);
        PlayerPrefs.SetInt("THANKTARA", this.THANKTARA);
        
        PlayerPrefs.SetInt("FIXITEM", this.FIXITEM);

        // These four keys and the four AG-suffixed keys below are distinct entries, so writing one
        // group never changes the other.
        PlayerPrefs.SetInt("asDestroy", this.asDestroy);
        PlayerPrefs.SetInt("csDestroy", this.csDestroy);
        PlayerPrefs.SetInt("sDestroy", this.sDestroy);
        PlayerPrefs.SetInt("checkintreset", this.checkintreset);


        PlayerPrefs.SetInt("asDestroyAG", this.asDestroyAG);
        PlayerPrefs.SetInt("csDestroyAG", this.csDestroyAG);
        PlayerPrefs.SetInt("sDestroyAG", this.sDestroyAG);
        PlayerPrefs.SetInt("checkintresetAG", this.checkintresetAG);


        // f_0 to f_14 and m_0 to m_14 are separate fields, not arrays, so each index is tied to
        // its key by hand. A slip such as passing this.f_10 under "f_1" would overwrite one slot
        // with another's value without any error.
        PlayerPrefs.SetInt("f_0", this.f_0);
        PlayerPrefs.SetInt("f_1", this.f_1);
        PlayerPrefs.SetInt("f_2", this.f_2);
        PlayerPrefs.SetInt("f_3", this.f_3);
        PlayerPrefs.SetInt("f_4", this.f_4);
        PlayerPrefs.SetInt("f_5", this.f_5);
        PlayerPrefs.SetInt("f_6", this.f_6);
        PlayerPrefs.SetInt("f_7", this.f_7);
        PlayerPrefs.SetInt("f_8", this.f_8);
        PlayerPrefs.SetInt("f_9", this.f_9);
        PlayerPrefs.SetInt("f_10", this.f_10);
        PlayerPrefs.SetInt("f_11", this.f_11);
        PlayerPrefs.SetInt("f_12", this.f_12);
        PlayerPrefs.SetInt("f_13", this.f_13);
        PlayerPrefs.SetInt("f_14", this.f_14);


        PlayerPrefs.SetInt("m_0", this.m_0);
        PlayerPrefs.SetInt("m_1", this.m_1);
        PlayerPrefs.SetInt("m_2", this.m_2);
        PlayerPrefs.SetInt("m_3", this.m_3);
        PlayerPrefs.SetInt("m_4", this.m_4);
        PlayerPrefs.SetInt("m_5", this.m_5);
        PlayerPrefs.SetInt("m_6", this.m_6);
        PlayerPrefs.SetInt("m_7", this.m_7);
        PlayerPrefs.SetInt("m_8", this.m_8);
        PlayerPrefs.SetInt("m_9", this.m_9);
        PlayerPrefs.SetInt("m_10", this.m_10);
        PlayerPrefs.SetInt("m_11", this.m_11);
        PlayerPrefs.SetInt("m_12", this.m_12);
        PlayerPrefs.SetInt("m_13", this.m_13);
        PlayerPrefs.SetInt("m_14", this.m_14);



        // Theme_G and Theme_B are stored next to six colour-prefixed keys with _g and _b suffixes.
        // All are plain ints here, and nothing in this class reads meaning into them.
        PlayerPrefs.SetInt("FP_I", this.FP_I);
        PlayerPrefs.SetInt("Theme_G", this.Theme_G);
        PlayerPrefs.SetInt("Theme_B", this.Theme_B);

        PlayerPrefs.SetInt("Black_th_g", this.Black_th_g);
        PlayerPrefs.SetInt("Black_th_b", this.Black_th_b);
        PlayerPrefs.SetInt("Yellow_th_g", this.Yellow_th_g);
        PlayerPrefs.SetInt("Yellow_th_b", this.Yellow_th_b);
        PlayerPrefs.SetInt("Blue_th_g", this.Blue_th_g);
        PlayerPrefs.SetInt("Blue_th_b", this.Blue_th_b);
        PlayerPrefs.SetInt("STARTER1", this.STARTER1);
        PlayerPrefs.SetInt("STARTER2", this.STARTER2);
        PlayerPrefs.SetInt("STARTER3", this.STARTER3);
        PlayerPrefs.SetInt("NorvenoHead", this.NorvenoHead);
        PlayerPrefs.SetInt("AllMaxP", this.AllMaxP);


        PlayerPrefs.SetInt("geTAranK", this.geTAranK);
        PlayerPrefs.SetInt("geTBranK", this.geTBranK);
        PlayerPrefs.SetInt("geTCranK", this.geTCranK);
        PlayerPrefs.SetInt("SpCouponWG", this.SpCouponWG);
        PlayerPrefs.SetInt("GETTOPICEWG1", this.GETTOPICEWG1);
        // BM_1 and BM_1_0 look alike but are different keys. The BM_1_x group does not overlap the
        // BM_x group.
        PlayerPrefs.SetInt("BM_0", this.BM_0);
        PlayerPrefs.SetInt("BM_1", this.BM_1);
        PlayerPrefs.SetInt("BM_2", this.BM_2);
        PlayerPrefs.SetInt("BM_3", this.BM_3);
        PlayerPrefs.SetInt("BM_1_0", this.BM_1_0);
        PlayerPrefs.SetInt("BM_1_1", this.BM_1_1);
        PlayerPrefs.SetInt("BM_1_2", this.BM_1_2);
        PlayerPrefs.SetInt("BM_1_3", this.BM_1_3);
        PlayerPrefs.SetInt("Skin_0", this.Skin_0);
        PlayerPrefs.SetInt("Skin_1", this.Skin_1);
        PlayerPrefs.SetInt("Skin_2", this.Skin_2);
        PlayerPrefs.SetInt("Skin_3", this.Skin_3);

        PlayerPrefs.SetInt("PRESTCHRIST", this.PRESTCHRIST);


        // The contest keys are written in the same order as they are read back, from CONTESTGP
        // through CONTEST_2.
        PlayerPrefs.SetInt("CONTESTGP", this.CONTESTGP);
        PlayerPrefs.SetInt("CONTESTG1", this.CONTESTG1);
        PlayerPrefs.SetInt("CONTESTG2", this.CONTESTG2);
        PlayerPrefs.SetInt("CONTESTG3", this.CONTESTG3);
        PlayerPrefs.SetInt("CONTESTG31", this.CONTESTG31);
        PlayerPrefs.SetInt("CONTESTSLP", this.CONTESTSLP);
        PlayerPrefs.SetInt("CONTESTSL1", this.CONTESTSL1);
        PlayerPrefs.SetInt("CONTESTSL2", this.CONTESTSL2);
        PlayerPrefs.SetInt("CONTESTSL3", this.CONTESTSL3);
        PlayerPrefs.SetInt("CONTESTSL31", this.CONTESTSL31);
        PlayerPrefs.SetInt("CONTEST_25", this.CONTEST_25);
        PlayerPrefs.SetInt("CONTEST_10", this.CONTEST_10);
        PlayerPrefs.SetInt("CONTEST_5", this.CONTEST_5);
        PlayerPrefs.SetInt("CONTEST_2", this.CONTEST_2);

        // The reload runs last, so every write above is already in PlayerPrefs before any read.
        // Calling it at the top instead would replace the fields with the old stored values, and
        // the writes would then save those old values back.
        this.coupon_check_get();
    }
    /// <summary>
    /// Loads each int field from the PlayerPrefs key of the same name. GetInt without a default
    /// returns 0 for a key that was never written, so on a first run every field here ends up 0.
    /// Any value set in the Inspector or by other code since the last coupon_check_set is
    /// discarded.
    /// </summary>
    public void coupon_check_get()
    {
        this.buff_auto_delet = PlayerPrefs.GetInt("buff_auto_delet");
        this.buff_speed_delet = PlayerPrefs.GetInt("buff_speed_delet");
        this.buff_all_delet = PlayerPrefs.GetInt("buff_all_delet");
        this.buff_ads_delet = PlayerPrefs.GetInt("buff_ads_delet");
        // SHAP1000GEM and RTEVENTGEM are read before F100event, the reverse of the write order.
        // Each read is independent, so the result is the same.
        this.SHAP1000GEM = PlayerPrefs.GetInt("SHAP1000GEM");
        this.RTEVENTGEM = PlayerPrefs.GetInt("RTEVENTGEM");
        this.F100event = PlayerPrefs.GetInt("F100event");
        this.buff_body = PlayerPrefs.GetInt("buff_body");
        this.buff_speed = PlayerPrefs.GetInt("buff_speed");
        this.buff_auto = PlayerPrefs.GetInt("buff_auto");
        this.buff_exp = PlayerPrefs.GetInt("buff_exp");
        this.buff_income = PlayerPrefs.GetInt("buff_income");
        this.buff_ads = PlayerPrefs.GetInt("buff_ads");
        this.buff_pack_1 = PlayerPrefs.GetInt("buff_pack_1");
        this.test_coupon = PlayerPrefs.GetInt("test_coupon");
        this.LIV51 = PlayerPrefs.GetInt("LIV51");
        this.LIV251 = PlayerPrefs.GetInt("LIV251");
        this.LIV1251 = PlayerPrefs.GetInt("LIV1251");
        this.LIV12513 = PlayerPrefs.GetInt("LIV12513");
        this.LIV125130 = PlayerPrefs.GetInt("LIV125130");
        // LIV2513 is read among the LIV keys but written after the PLIV keys; again only the key
        // string matters.
        this.LIV2513 = PlayerPrefs.GetInt("LIV2513");
        this.PLIV5112 = PlayerPrefs.GetInt("PLIV5112");
        this.PLIV251234 = PlayerPrefs.GetInt("PLIV251234");
        this.PLIV12513455 = PlayerPrefs.GetInt("PLIV12513455");
        this.ALONE51 = PlayerPrefs.GetInt("ALONE51");
        this.ALONE251 = PlayerPrefs.GetInt("ALONE251");
        this.ALONE1251 = PlayerPrefs.GetInt("ALONE1251");
        this.ALONE7251 = PlayerPrefs.GetInt("ALONE7251");
        this.ALONE9251 = PlayerPrefs.GetInt("ALONE9251");
        this.ALONE19251 = PlayerPrefs.GetInt("ALONE19251");
        this.ALONE75251 = PlayerPrefs.GetInt("ALONE75251");
        this.ALONE95251 = PlayerPrefs.GetInt("ALONE95251");


        // HPMAXRESET opens a block whose read order differs in several places from
        // coupon_check_set, such as goodwinter before newyear2019. Changing the order here has no
        // effect.
        this.HPMAXRESET = PlayerPrefs.GetInt("HPMAXRESET");
        this.goodwinter = PlayerPrefs.GetInt("goodwinter");
        this.lastmonth = PlayerPrefs.GetInt("lastmonth");
        this.newyear2019 = PlayerPrefs.GetInt("newyear2019");
        this.NewItemPackage = PlayerPrefs.GetInt("NewItemPackage");
        this.PMLOUNSEY = PlayerPrefs.GetInt("PMLOUNSEY");
        this.GSSETSIX = PlayerPrefs.GetInt("GSSETSIX");
        this.HOJUN_7 = PlayerPrefs.GetInt("HOJUN_7");
        this.SSOSORRYBUG = PlayerPrefs.GetInt("SSOSORRYBUG");
        this.GSSETRA = PlayerPrefs.GetInt("GSSETRA");
        this.GSSETRBA = PlayerPrefs.GetInt("GSSETRBA");
        this.GSSETRSsS = PlayerPrefs.GetInt("GSSETRSsS");
        this.GSSETRSsS3 = PlayerPrefs.GetInt("GSSETRSsS3");
        this.aa = PlayerPrefs.GetInt("aa");
        this.CONGRATSDD = PlayerPrefs.GetInt("CONGRATSDD");
        this.CONGRATSDD0 = PlayerPrefs.GetInt("CONGRATSDD0");
        this.GSSETRSsSPP = PlayerPrefs.GetInt("GSSETRSsSPP");
        this.THANKTARA = PlayerPrefs.GetInt("THANKTARA");
        this.FIXITEM = PlayerPrefs.GetInt("FIXITEM");
        this.asDestroy = PlayerPrefs.GetInt("asDestroy");
        this.csDestroy = PlayerPrefs.GetInt("csDestroy");
        this.sDestroy = PlayerPrefs.GetInt("sDestroy");
        this.checkintreset = PlayerPrefs.GetInt("checkintreset");

        // The AG group is read from its own keys, separate from asDestroy, csDestroy, sDestroy and
        // checkintreset above.
        this.asDestroyAG = PlayerPrefs.GetInt("asDestroyAG");
        this.csDestroyAG = PlayerPrefs.GetInt("csDestroyAG");
        this.sDestroyAG = PlayerPrefs.GetInt("sDestroyAG");
        this.checkintresetAG = PlayerPrefs.GetInt("checkintresetAG");

        // Each f_ field reads only the key with its own index. Keys f_15 and above are never read
        // or written anywhere in this class.
        this.f_0 = PlayerPrefs.GetInt("f_0");
        this.f_1 = PlayerPrefs.GetInt("f_1");
        this.f_2 = PlayerPrefs.GetInt("f_2");
        this.f_3 = PlayerPrefs.GetInt("f_3");
        this.f_4 = PlayerPrefs.GetInt("f_4");
        this.f_5 = PlayerPrefs.GetInt("f_5");
        this.f_6 = PlayerPrefs.GetInt("f_6");
        this.f_7 = PlayerPrefs.GetInt("f_7");
        this.f_8 = PlayerPrefs.GetInt("f_8");
        this.f_9 = PlayerPrefs.GetInt("f_9");
        this.f_10 = PlayerPrefs.GetInt("f_10");
        this.f_11 = PlayerPrefs.GetInt("f_11");
        this.f_12 = PlayerPrefs.GetInt("f_12");
        this.f_13 = PlayerPrefs.GetInt("f_13");
        this.f_14 = PlayerPrefs.GetInt("f_14");

        this.m_0 = PlayerPrefs.GetInt("m_0");
        this.m_1 = PlayerPrefs.GetInt("m_1");
        this.m_2 = PlayerPrefs.GetInt("m_2");
        this.m_3 = PlayerPrefs.GetInt("m_3");
        this.m_4 = PlayerPrefs.GetInt("m_4");
        this.m_5 = PlayerPrefs.GetInt("m_5");
        this.m_6 = PlayerPrefs.GetInt("m_6");
        this.m_7 = PlayerPrefs.GetInt("m_7");
        this.m_8 = PlayerPrefs.GetInt("m_8");
        this.m_9 = PlayerPrefs.GetInt("m_9");
        this.m_10 = PlayerPrefs.GetInt("m_10");
        this.m_11 = PlayerPrefs.GetInt("m_11");
        this.m_12 = PlayerPrefs.GetInt("m_12");
        this.m_13 = PlayerPrefs.GetInt("m_13");
        this.m_14 = PlayerPrefs.GetInt("m_14");


        this.FP_I = PlayerPrefs.GetInt("FP_I");
        this.Theme_G = PlayerPrefs.GetInt("Theme_G");
        this.Theme_B = PlayerPrefs.GetInt("Theme_B");

        this.Black_th_g = PlayerPrefs.GetInt("Black_th_g");
        this.Black_th_b = PlayerPrefs.GetInt("Black_th_b");
        this.Yellow_th_g = PlayerPrefs.GetInt("Yellow_th_g");
        this.Yellow_th_b = PlayerPrefs.GetInt("Yellow_th_b");
        this.Blue_th_g = PlayerPrefs.GetInt("Blue_th_g");
        this.Blue_th_b = PlayerPrefs.GetInt("Blue_th_b");
        this.STARTER1 = PlayerPrefs.GetInt("STARTER1");
        this.STARTER2 = PlayerPrefs.GetInt("STARTER2");
        this.STARTER3 = PlayerPrefs.GetInt("STARTER3");
        this.NorvenoHead = PlayerPrefs.GetInt("NorvenoHead");

        // AllMaxP is loaded on its own line, separate from the colour keys, but follows the same
        // default-0 rule as the rest.
        this.AllMaxP = PlayerPrefs.GetInt("AllMaxP");

        this.geTAranK = PlayerPrefs.GetInt("geTAranK");
        this.geTBranK = PlayerPrefs.GetInt("geTBranK");
        this.geTCranK = PlayerPrefs.GetInt("geTCranK");
        this.SpCouponWG = PlayerPrefs.GetInt("SpCouponWG");
        this.GETTOPICEWG1 = PlayerPrefs.GetInt("GETTOPICEWG1");
        this.BM_0 = PlayerPrefs.GetInt("BM_0");
        this.BM_1 = PlayerPrefs.GetInt("BM_1");
        this.BM_2 = PlayerPrefs.GetInt("BM_2");
        this.BM_3 = PlayerPrefs.GetInt("BM_3");
        this.BM_1_0 = PlayerPrefs.GetInt("BM_1_0");
        this.BM_1_1 = PlayerPrefs.GetInt("BM_1_1");
        this.BM_1_2 = PlayerPrefs.GetInt("BM_1_2");
        this.BM_1_3 = PlayerPrefs.GetInt("BM_1_3");
        this.Skin_0 = PlayerPrefs.GetInt("Skin_0");
        this.Skin_1 = PlayerPrefs.GetInt("Skin_1");
        this.Skin_2 = PlayerPrefs.GetInt("Skin_2");
        this.Skin_3 = PlayerPrefs.GetInt("Skin_3");

        // PRESTCHRIST is read between the Skin group and the contest group, matching its place in
        // coupon_check_set.
        this.PRESTCHRIST = PlayerPrefs.GetInt("PRESTCHRIST");

        this.CONTESTGP = PlayerPrefs.GetInt("CONTESTGP");
        this.CONTESTG1 = PlayerPrefs.GetInt("CONTESTG1");
        this.CONTESTG2 = PlayerPrefs.GetInt("CONTESTG2");
        this.CONTESTG3 = PlayerPrefs.GetInt("CONTESTG3");
        this.CONTESTG31 = PlayerPrefs.GetInt("CONTESTG31");
        this.CONTESTSLP = PlayerPrefs.GetInt("CONTESTSLP");
        this.CONTESTSL1 = PlayerPrefs.GetInt("CONTESTSL1");
        this.CONTESTSL2 = PlayerPrefs.GetInt("CONTESTSL2");
        this.CONTESTSL3 = PlayerPrefs.GetInt("CONTESTSL3");
        this.CONTESTSL31 = PlayerPrefs.GetInt("CONTESTSL31");
        this.CONTEST_25 = PlayerPrefs.GetInt("CONTEST_25");
        this.CONTEST_10 = PlayerPrefs.GetInt("CONTEST_10");
        this.CONTEST_5 = PlayerPrefs.GetInt("CONTEST_5");
        this.CONTEST_2 = PlayerPrefs.GetInt("CONTEST_2");
    }
    /// <summary>
    /// Calls btn_1 on the audio_controll component of the object named BGM_cont, then destroys the
    /// object named COUPON(Clone). GameObject.Find returns null when no active object has that
    /// name. In that case the chained GetComponent call throws a NullReferenceException, and the
    /// destroy line never runs.
    /// </summary>
    public void btn_exit()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
        // Unity appends "(Clone)" to the names of instantiated copies, so this matches an instance
        // made from an object named COUPON. Object.Destroy takes effect after the current frame's
        // update loop, not at this line.
        UnityEngine.Object.Destroy(GameObject.Find("COUPON(Clone)"));
    }

    /// <summary>
    /// Loads the card prefab from Resources, creates an instance and attaches it under the object
    /// named SETTING(Clone). It then resets the instance's local scale and position so the card
    /// sits at the parent's origin at its prefab scale.
    /// </summary>
    public void InstantCard()
    {
        // Card_r keeps the prefab asset itself, not a scene object. It is used only as the source
        // of the intended local scale.
        this.Card_r = (GameObject)Resources.Load("Prefab/Sangin/SanginResultCard");
        // Resources.Load returns null for a path with no asset. Instantiate then throws, before
        // any parenting happens.
        this.Card = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("Prefab/Sangin/SanginResultCard"));
        // SetParent keeps world position, rotation and scale by default. Unity therefore rewrites
        // the card's local values to make up for the parent's transform, and the next two lines
        // undo that for scale and position.
        this.Card.transform.SetParent(GameObject.Find("SETTING(Clone)").transform);
        // Restores the prefab's own local scale. For example, a parent at world scale 2 and a
        // prefab at scale 1 would otherwise leave the card at local scale 0.5 after the reparent.
        this.Card.transform.localScale = this.Card_r.transform.localScale;
        // Puts the card at the parent's pivot. Each call makes a new card and overwrites Card;
        // earlier cards stay under SETTING(Clone), and this method does not remove them.
        this.Card.transform.localPosition = new Vector3(0f, 0f, 0f);
    }


    /// <summary>
    /// Writes fixed values under keys made from a prefix, a numeric id and a suffix. For example,
    /// "BHD_N_" + 239.ToString() + "_cool" yields the key BHD_N_239_cool with the value "0". All
    /// values are strings, so they must be read back with GetString and parsed if a number is
    /// wanted. Every call writes the same keys with the same values, so running it again changes
    /// nothing.
    /// </summary>
    public void SetItemsData()
    {
        PlayerPrefs.SetString("BHD_N_" + 239.ToString() + "_cool", 0.ToString());
        PlayerPrefs.SetString("BHD_N_" + 239.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("BHD_N_" + 239.ToString() + "_pretty", 5.ToString());
        PlayerPrefs.SetString("BHD_N_" + 239.ToString() + "_sexy", 10.ToString());

        // The Hair and Clo entries get an ID key (_HairID or _CloID) on top of the four stat keys;
        // BHD and BAD entries only get stats.
        PlayerPrefs.SetString("Hair_N_" + 239.ToString() + "_cool", 0.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239.ToString() + "_pretty", 5.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239.ToString() + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Hair_N_" + 239.ToString() + "_HairID", "mh_s_30");

        PlayerPrefs.SetString("BAD_N_" + 239.ToString() + "_cool", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 239.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 239.ToString() + "_pretty", 5.ToString());
        PlayerPrefs.SetString("BAD_N_" + 239.ToString() + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Clo_N_" + 239.ToString() + "_cool", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239.ToString() + "_pretty", 5.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239.ToString() + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Clo_N_" + 239.ToString() + "_CloID", "mc_s_29");


        // Ids 244 and 245 receive BAD and Clo keys only. No BHD or Hair keys are written for them.
        PlayerPrefs.SetString("BAD_N_" + 244.ToString() + "_cool", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 244.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 244.ToString() + "_pretty", 5.ToString());
        PlayerPrefs.SetString("BAD_N_" + 244.ToString() + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Clo_N_" + 244.ToString() + "_cool", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244.ToString() + "_pretty", 5.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244.ToString() + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Clo_N_" + 244.ToString() + "_CloID", "fc_s_30");


        // Id 245 differs from 239 and 244: cool is 5 and pretty is 0 rather than cool 0 and pretty
        // 5, while cute stays 0 and sexy stays 10.
        PlayerPrefs.SetString("BAD_N_" + 245.ToString() + "_cool", 5.ToString());
        PlayerPrefs.SetString("BAD_N_" + 245.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 245.ToString() + "_pretty", 0.ToString());
        PlayerPrefs.SetString("BAD_N_" + 245.ToString() + "_sexy", 10.ToString());

        PlayerPrefs.SetString("Clo_N_" + 245.ToString() + "_cool", 5.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245.ToString() + "_cute", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245.ToString() + "_pretty", 0.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245.ToString() + "_sexy", 10.ToString());
        PlayerPrefs.SetString("Clo_N_" + 245.ToString() + "_CloID", "fc_s_31");

    }


    /// <summary>
    /// Most recent instance created by InstantCard; it stays null until that method first runs.
    /// </summary>
    public GameObject Card;
    /// <summary>
    /// Prefab asset loaded by InstantCard; its transform supplies the scale copied onto each new
    /// card.
    /// </summary>
    public GameObject Card_r;

    /// <summary>
    /// Each int field below mirrors the PlayerPrefs key of the identical name. As public
    /// MonoBehaviour fields they are serialized and editable in the Inspector, but coupon_check_get
    /// overwrites them with stored values. A new field is only persisted if it gets a SetInt in
    /// coupon_check_set and a GetInt in coupon_check_get, with the same key string in both.
    /// </summary>
    public int buff_auto_delet;
    public int buff_speed_delet;

    public int buff_all_delet;
    public int buff_ads_delet;
    public int buff_body;
    public int buff_speed;
    public int buff_auto;
    public int buff_exp;
    public int buff_income;
    public int buff_ads;
    public int buff_pack_1;

    public int test_coupon;

    /// <summary>
    /// The LIV, PLIV and ALONE fields are individual flags with no shared logic in this class; only
    /// their keys link them to storage.
    /// </summary>
    public int LIV51;
    public int LIV251;
    public int LIV1251;
    public int LIV12513;
    public int LIV125130;
    public int PLIV5112;
    public int PLIV251234;
    public int PLIV12513455;

    public int F100event;
    public int SHAP1000GEM;
    public int RTEVENTGEM;

    public int LIV2513;
    public int ALONE51;
    public int ALONE251;
    public int ALONE1251;
    public int ALONE7251;
    public int ALONE9251;

    public int ALONE19251;
    public int ALONE75251;
    public int ALONE95251;

    public int HPMAXRESET;

    public int PMLOUNSEY;
    public int GSSETSIX;
    public int HOJUN_7;
    public int SSOSORRYBUG;
    public int GSSETRA;
    public int GSSETRBA;
    public int GSSETRSsS;
    public int aa;
    public int GSSETRSsS3;
    public int CONGRATSDD;
    public int CONGRATSDD0;
    public int GSSETRSsSPP;
    
    public int THANKTARA;
    public int FIXITEM;

    public int goodwinter;
    public int lastmonth;
    public int newyear2019;
    public int NewItemPackage;

    /// <summary>
    /// These four and the AG-suffixed four below are independent values kept under separate keys.
    /// </summary>
    public int asDestroy;
    public int csDestroy;
    public int sDestroy;
    public int checkintreset;

    public int asDestroyAG;
    public int csDestroyAG;
    public int sDestroyAG;
    public int checkintresetAG;

    /// <summary>
    /// Fifteen separate fields, indexes 0 to 14, each bound to the key with the same suffix. The m_
    /// group below follows the same scheme.
    /// </summary>
    public int f_0;
    public int f_1;
    public int f_2;
    public int f_3;
    public int f_4;
    public int f_5;
    public int f_6;
    public int f_7;
    public int f_8;
    public int f_9;
    public int f_10;
    public int f_11;
    public int f_12;
    public int f_13;
    public int f_14;

    public int m_0;
    public int m_1;
    public int m_2;
    public int m_3;
    public int m_4;
    public int m_5;
    public int m_6;
    public int m_7;
    public int m_8;
    public int m_9;
    public int m_10;
    public int m_11;
    public int m_12;
    public int m_13;
    public int m_14;


    public int FP_I;

    public int Theme_G;
    public int Theme_B;

    public int Black_th_g;
    public int Black_th_b;
    public int Yellow_th_g;
    public int Yellow_th_b;
    public int Blue_th_g;
    public int Blue_th_b;
    public int STARTER1;
    public int STARTER2;
    public int STARTER3;
    public int NorvenoHead;

    public int AllMaxP;

    public int geTAranK;
    public int geTBranK;
    public int geTCranK;
    public int SpCouponWG;
    public int GETTOPICEWG1;
    /// <summary>
    /// BM_0 to BM_3 and BM_1_0 to BM_1_3 are two distinct groups, even though BM_1 shares a prefix
    /// with the second.
    /// </summary>
    public int BM_0;
    public int BM_1;
    public int BM_2;
    public int BM_3;
    public int BM_1_0;
    public int BM_1_1;
    public int BM_1_2;
    public int BM_1_3;
    public int Skin_0;
    public int Skin_1;
    public int Skin_2;
    public int Skin_3;

    public int PRESTCHRIST;

    /// <summary>
    /// Contest values are loaded and saved like every other int here; nothing in this class checks
    /// their ranges, so any int value round-trips unchanged.
    /// </summary>
    public int CONTESTGP;
    public int CONTESTG1;
    public int CONTESTG2;
    public int CONTESTG3;
    public int CONTESTG31;
    public int CONTESTSLP;
    public int CONTESTSL1;
    public int CONTESTSL2;
    public int CONTESTSL3;
    public int CONTESTSL31;
    public int CONTEST_25;
    public int CONTEST_10;
    public int CONTEST_5;
    public int CONTEST_2;
}
