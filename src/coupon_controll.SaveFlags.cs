/*
 * Copies the integer flag fields of a coupon_controll instance into Unity's PlayerPrefs store, one
 * SetInt per field. Almost every key string is the field's own name, spelled with the same case.
 * coupon_check_set takes no arguments and returns nothing. It reads the current field values,
 * overwrites whatever each key held before, and calls coupon_check_get only after the last write.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.UI;

public partial class coupon_controll : MonoBehaviour
{
    /// <summary>
    /// Each SetInt replaces the stored int for its key, so calling this twice in a row leaves the
    /// same stored state as calling it once. SetInt only updates Unity's in-memory preference
    /// store. Values reach disk when PlayerPrefs.Save runs or the application quits normally, and
    /// this method does not call Save. Keys are case-sensitive literal strings, so renaming a field
    /// is harmless as long as its key string is left unchanged.
    /// </summary>
    public void coupon_check_set()
    {
        // The four buff_*_delet values are written first, but no key here depends on another, so
        // the order of these writes has no effect on what ends up stored.
        PlayerPrefs.SetInt("buff_auto_delet", buff_auto_delet);
        // Several SetInt calls share one line here and further down. Each call is still an
        // independent write, so splitting or joining lines changes nothing.
        PlayerPrefs.SetInt("buff_speed_delet", buff_speed_delet); PlayerPrefs.SetInt("buff_all_delet", buff_all_delet); PlayerPrefs.SetInt("buff_ads_delet", buff_ads_delet);
        PlayerPrefs.SetInt("F100event", F100event);
        PlayerPrefs.SetInt("SHAP1000GEM", SHAP1000GEM);
        PlayerPrefs.SetInt("RTEVENTGEM", RTEVENTGEM);


        // The buff_* keys are separate strings from the buff_*_delet keys above. Writing
        // "buff_speed" never touches "buff_speed_delet", and the reverse is also true.
        PlayerPrefs.SetInt("buff_body", buff_body); PlayerPrefs.SetInt("buff_speed", buff_speed);
        PlayerPrefs.SetInt("buff_auto", buff_auto);
        PlayerPrefs.SetInt("buff_exp", buff_exp); PlayerPrefs.SetInt("buff_income", buff_income);
        PlayerPrefs.SetInt("buff_ads", buff_ads);
        PlayerPrefs.SetInt("buff_pack_1", buff_pack_1);
        PlayerPrefs.SetInt("test_coupon", test_coupon);

        // These keys repeat their field names exactly, digits included. Code that reads a value
        // back must use the same literal, such as "LIV12513", or it will get the PlayerPrefs
        // default instead of the saved value.
        PlayerPrefs.SetInt("LIV51", LIV51);
        PlayerPrefs.SetInt("LIV251", LIV251);
        PlayerPrefs.SetInt("LIV1251", LIV1251);
        PlayerPrefs.SetInt("LIV12513", LIV12513);
        PlayerPrefs.SetInt("LIV125130", LIV125130);
        PlayerPrefs.SetInt("PLIV5112", PLIV5112);
        PlayerPrefs.SetInt("PLIV251234", PLIV251234);
        PlayerPrefs.SetInt("PLIV12513455", PLIV12513455);
        PlayerPrefs.SetInt("LIV2513", LIV2513);
        PlayerPrefs.SetInt("ALONE51", ALONE51);
        PlayerPrefs.SetInt("ALONE251", ALONE251);
        PlayerPrefs.SetInt("ALONE1251", ALONE1251);
        PlayerPrefs.SetInt("ALONE7251", ALONE7251);
        PlayerPrefs.SetInt("ALONE9251", ALONE9251);
        PlayerPrefs.SetInt("ALONE19251", ALONE19251);
        PlayerPrefs.SetInt("ALONE75251", ALONE75251);
        PlayerPrefs.SetInt("ALONE95251", ALONE95251);
        PlayerPrefs.SetInt("HPMAXRESET", HPMAXRESET);
        PlayerPrefs.SetInt("FONDUEMARKET", FONDUEMARKET);
        // "springWALTZ" and "everytimeMI" use mixed case. PlayerPrefs treats "springwaltz" as a
        // different key, so the casing has to match wherever these are read.
        PlayerPrefs.SetInt("springWALTZ", springWALTZ);
        PlayerPrefs.SetInt("everytimeMI", everytimeMI);
        PlayerPrefs.SetInt("goodwinter", goodwinter);
        PlayerPrefs.SetInt("lastmonth", lastmonth);
        PlayerPrefs.SetInt("NewItemPackage", NewItemPackage);
        PlayerPrefs.SetInt("PMLOUNSEY", PMLOUNSEY);
        PlayerPrefs.SetInt("GSSETSIX", GSSETSIX);
        PlayerPrefs.SetInt("HOJUN_7", HOJUN_7);
        PlayerPrefs.SetInt("SSOSORRYBUG", SSOSORRYBUG);
        PlayerPrefs.SetInt("GSSETRA", GSSETRA);
        PlayerPrefs.SetInt("GSSETRBA", GSSETRBA);
        PlayerPrefs.SetInt("GSSETRSsS", GSSETRSsS); PlayerPrefs.SetInt("aa", aa); PlayerPrefs.SetInt("GSSETRSsS3", GSSETRSsS3); PlayerPrefs.SetInt("CONGRATSDD", CONGRATSDD); PlayerPrefs.SetInt("CONGRATSDD0", CONGRATSDD0); PlayerPrefs.SetInt("GSSETRSsSPP", GSSETRSsSPP);

        PlayerPrefs.SetInt("THANKTARA", THANKTARA); PlayerPrefs.SetInt("thankyousomuch", thankyousomuch);

        PlayerPrefs.SetInt("FIXITEM", FIXITEM);

        PlayerPrefs.SetInt("asDestroy", asDestroy);
        PlayerPrefs.SetInt("csDestroy", csDestroy);
        PlayerPrefs.SetInt("sDestroy", sDestroy);
        PlayerPrefs.SetInt("checkintreset", checkintreset);

        PlayerPrefs.SetInt("asDestroyAG", asDestroyAG);
        PlayerPrefs.SetInt("csDestroyAG", csDestroyAG);
        PlayerPrefs.SetInt("sDestroyAG", sDestroyAG);
        PlayerPrefs.SetInt("checkintresetAG", checkintresetAG);



        // f_0 through f_14 are fifteen keys, and m_0 through m_14 below are another fifteen
        // written the same way. Adding an index such as 16 means adding both a field and a
        // matching SetInt, because nothing here loops over an index.
        PlayerPrefs.SetInt("f_0", f_0); PlayerPrefs.SetInt("f_1", f_1); PlayerPrefs.SetInt("f_2", f_2); PlayerPrefs.SetInt("f_3", f_3); PlayerPrefs.SetInt("f_4", f_4); PlayerPrefs.SetInt("f_5", f_5); PlayerPrefs.SetInt("f_6", f_6); PlayerPrefs.SetInt("f_7", f_7); PlayerPrefs.SetInt("f_8", f_8); PlayerPrefs.SetInt("f_9", f_9); PlayerPrefs.SetInt("f_10", f_10); PlayerPrefs.SetInt("f_11", f_11); PlayerPrefs.SetInt("f_12", f_12); PlayerPrefs.SetInt("f_13", f_13); PlayerPrefs.SetInt("f_14", f_14);
        PlayerPrefs.SetInt("m_0", m_0);
        PlayerPrefs.SetInt("m_1", m_1);
        PlayerPrefs.SetInt("m_2", m_2);
        PlayerPrefs.SetInt("m_3", m_3);
        PlayerPrefs.SetInt("m_4", m_4);
        PlayerPrefs.SetInt("m_5", m_5);
        PlayerPrefs.SetInt("m_6", m_6);
        PlayerPrefs.SetInt("m_7", m_7);
        PlayerPrefs.SetInt("m_8", m_8);
        PlayerPrefs.SetInt("m_9", m_9);
        PlayerPrefs.SetInt("m_10", m_10);
        PlayerPrefs.SetInt("m_11", m_11);
        PlayerPrefs.SetInt("m_12", m_12);
        PlayerPrefs.SetInt("m_13", m_13);
        PlayerPrefs.SetInt("m_14", m_14);

        // The theme keys come in _g/_b pairs per colour, plus Theme_G and Theme_B. Each one is
        // stored as its own int, so setting one member of a pair leaves the other as it was.
        PlayerPrefs.SetInt("FP_I", FP_I);
        PlayerPrefs.SetInt("Theme_G", Theme_G);
        PlayerPrefs.SetInt("Theme_B", Theme_B);
        PlayerPrefs.SetInt("Black_th_g", Black_th_g);
        PlayerPrefs.SetInt("Black_th_b", Black_th_b);
        PlayerPrefs.SetInt("Yellow_th_g", Yellow_th_g);
        PlayerPrefs.SetInt("Yellow_th_b", Yellow_th_b);
        PlayerPrefs.SetInt("Blue_th_g", Blue_th_g);
        PlayerPrefs.SetInt("Blue_th_b", Blue_th_b);
        PlayerPrefs.SetInt("STARTER1", STARTER1);
        PlayerPrefs.SetInt("STARTER2", STARTER2);
        PlayerPrefs.SetInt("STARTER3", STARTER3);
        PlayerPrefs.SetInt("NorvenoHead", NorvenoHead);
        PlayerPrefs.SetInt("AllMaxP", AllMaxP);
        PlayerPrefs.SetInt("geTAranK", geTAranK);
        PlayerPrefs.SetInt("geTBranK", geTBranK);
        PlayerPrefs.SetInt("geTCranK", geTCranK);
        PlayerPrefs.SetInt("SpCouponWG", SpCouponWG);
        // This key ends in an underscore, unlike the field name GETTOPICEWG1. Anything that loads
        // the value must ask for "GETTOPICEWG1_" exactly. Dropping the underscore would write to a
        // new key and leave the old stored value behind unchanged.
        PlayerPrefs.SetInt("GETTOPICEWG1_", GETTOPICEWG1);

        // BM_0..BM_3 and BM_1_0..BM_1_3 are eight distinct keys. For example, "BM_1" and "BM_1_0"
        // do not overlap, because PlayerPrefs matches whole key strings only.
        PlayerPrefs.SetInt("BM_0", BM_0);        PlayerPrefs.SetInt("BM_1", BM_1);        PlayerPrefs.SetInt("BM_2", BM_2);        PlayerPrefs.SetInt("BM_3", BM_3);
        PlayerPrefs.SetInt("BM_1_0", BM_1_0);        PlayerPrefs.SetInt("BM_1_1", BM_1_1);        PlayerPrefs.SetInt("BM_1_2", BM_1_2);        PlayerPrefs.SetInt("BM_1_3", BM_1_3);

        PlayerPrefs.SetInt("Skin_0", Skin_0);        PlayerPrefs.SetInt("Skin_1", Skin_1);        PlayerPrefs.SetInt("Skin_2", Skin_2);        PlayerPrefs.SetInt("Skin_3", Skin_3);
        PlayerPrefs.SetInt("PRESTCHRIST", PRESTCHRIST);
        // Each CONTEST* key is written straight from its field with no check or clamping. Any int
        // the field holds, including negatives, is stored as it is.
        PlayerPrefs.SetInt("CONTESTGP", CONTESTGP);
        PlayerPrefs.SetInt("CONTESTG1", CONTESTG1);
        PlayerPrefs.SetInt("CONTESTG2", CONTESTG2);
        PlayerPrefs.SetInt("CONTESTG3", CONTESTG3);
        PlayerPrefs.SetInt("CONTESTG31", CONTESTG31);
        PlayerPrefs.SetInt("CONTESTSLP", CONTESTSLP);
        PlayerPrefs.SetInt("CONTESTSL1", CONTESTSL1);
        PlayerPrefs.SetInt("CONTESTSL2", CONTESTSL2);
        PlayerPrefs.SetInt("CONTESTSL3", CONTESTSL3);
        PlayerPrefs.SetInt("CONTESTSL31", CONTESTSL31);
        PlayerPrefs.SetInt("CONTESTSLNEWA", CONTESTSLNEWA);
        PlayerPrefs.SetInt("CONTESTSLNEWB", CONTESTSLNEWB);
        PlayerPrefs.SetInt("CONTESTSLNEW0", CONTESTSLNEW0);
        PlayerPrefs.SetInt("CONTESTSLNEWC", CONTESTSLNEWC);
        // The JIASOLOA keys cover HAIR and CLO in M and W variants, with suffixes A to E each.
        // That makes twenty writes across this block and the next.
        PlayerPrefs.SetInt("JIASOLOAHAIRMA", JIASOLOAHAIRMA);
        PlayerPrefs.SetInt("JIASOLOAHAIRMB", JIASOLOAHAIRMB);
        PlayerPrefs.SetInt("JIASOLOAHAIRMC", JIASOLOAHAIRMC);
        PlayerPrefs.SetInt("JIASOLOAHAIRMD", JIASOLOAHAIRMD);
        PlayerPrefs.SetInt("JIASOLOAHAIRME", JIASOLOAHAIRME);
        PlayerPrefs.SetInt("JIASOLOACLOMA", JIASOLOACLOMA);
        PlayerPrefs.SetInt("JIASOLOACLOMB", JIASOLOACLOMB);
        PlayerPrefs.SetInt("JIASOLOACLOMC", JIASOLOACLOMC);
        PlayerPrefs.SetInt("JIASOLOACLOMD", JIASOLOACLOMD);
        PlayerPrefs.SetInt("JIASOLOACLOME", JIASOLOACLOME);

        PlayerPrefs.SetInt("JIASOLOAHAIRWA", JIASOLOAHAIRWA);
        PlayerPrefs.SetInt("JIASOLOAHAIRWB", JIASOLOAHAIRWB);
        PlayerPrefs.SetInt("JIASOLOAHAIRWC", JIASOLOAHAIRWC);
        PlayerPrefs.SetInt("JIASOLOAHAIRWD", JIASOLOAHAIRWD);
        PlayerPrefs.SetInt("JIASOLOAHAIRWE", JIASOLOAHAIRWE);
        PlayerPrefs.SetInt("JIASOLOACLOWA", JIASOLOACLOWA);
        PlayerPrefs.SetInt("JIASOLOACLOWB", JIASOLOACLOWB);
        PlayerPrefs.SetInt("JIASOLOACLOWC", JIASOLOACLOWC);
        PlayerPrefs.SetInt("JIASOLOACLOWD", JIASOLOACLOWD);
        PlayerPrefs.SetInt("JIASOLOACLOWE", JIASOLOACLOWE);
        PlayerPrefs.SetInt("CONTEST_25", CONTEST_25);
        PlayerPrefs.SetInt("CONTEST_10", CONTEST_10);
        PlayerPrefs.SetInt("CONTEST_5", CONTEST_5);
        PlayerPrefs.SetInt("CONTEST_2", CONTEST_2);
        PlayerPrefs.SetInt("PIGGgoldenYear", PIGGgoldenYear);

        // ANIMALHAIR_0..9 and ANIMALCLO_0..9 give ten keys each, following the same
        // field-name-as-key pattern as the rest of the method.
        PlayerPrefs.SetInt("ANIMALHAIR_0", ANIMALHAIR_0);
        PlayerPrefs.SetInt("ANIMALHAIR_1", ANIMALHAIR_1);
        PlayerPrefs.SetInt("ANIMALHAIR_2", ANIMALHAIR_2);
        PlayerPrefs.SetInt("ANIMALHAIR_3", ANIMALHAIR_3);
        PlayerPrefs.SetInt("ANIMALHAIR_4", ANIMALHAIR_4);
        PlayerPrefs.SetInt("ANIMALHAIR_5", ANIMALHAIR_5);
        PlayerPrefs.SetInt("ANIMALHAIR_6", ANIMALHAIR_6);
        PlayerPrefs.SetInt("ANIMALHAIR_7", ANIMALHAIR_7);
        PlayerPrefs.SetInt("ANIMALHAIR_8", ANIMALHAIR_8);
        PlayerPrefs.SetInt("ANIMALHAIR_9", ANIMALHAIR_9);
        PlayerPrefs.SetInt("ANIMALCLO_0", ANIMALCLO_0);
        PlayerPrefs.SetInt("ANIMALCLO_1", ANIMALCLO_1);
        PlayerPrefs.SetInt("ANIMALCLO_2", ANIMALCLO_2);
        PlayerPrefs.SetInt("ANIMALCLO_3", ANIMALCLO_3);
        PlayerPrefs.SetInt("ANIMALCLO_4", ANIMALCLO_4);
        PlayerPrefs.SetInt("ANIMALCLO_5", ANIMALCLO_5);
        PlayerPrefs.SetInt("ANIMALCLO_6", ANIMALCLO_6);
        PlayerPrefs.SetInt("ANIMALCLO_7", ANIMALCLO_7);
        PlayerPrefs.SetInt("ANIMALCLO_8", ANIMALCLO_8);
        PlayerPrefs.SetInt("ANIMALCLO_9", ANIMALCLO_9);
        // This call runs only after every SetInt above has finished. If coupon_check_get reads
        // PlayerPrefs, it sees the values just written. Moving the call earlier would expose it to
        // the previous stored value for any key written after it.
        coupon_check_get();

    }
}
