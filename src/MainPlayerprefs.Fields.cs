using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fields MainPlayerprefs and its readers use: each trainee's base data (BCD_, one slot per
/// trainee number, sized by SetBCDLength), the style values of hairs (BHD_), outfits (BAD_),
/// special hairs (BSHD_) and special outfits (BSAD_), the item counts and the saved import
/// counts, and the loading bar. Shared through the class, so they are static; the loading text
/// and the XML component belong to the Main_panel instance.
/// </summary>
public partial class MainPlayerprefs : MonoBehaviour
{
    public static string[] BCD_name_kr_str, BCD_name_eng_str, BCD_name_port_str, BCD_name_jp_str, BCD_name_ch_str, BCD_name_ch_b_str, BCD_name_tl_str, BCD_name_ind_str, BCD_name_esp_str;
    public static string[] BCD_home_kr, BCD_home_eng, BCD_home_port, BCD_home_jp, BCD_home_ch, BCD_home_ch_b, BCD_home_tl, BCD_home_ind, BCD_home_esp;
    public static string[] BCD_hobby_kr, BCD_hobby_eng, BCD_hobby_port, BCD_hobby_jp, BCD_hobby_ch, BCD_hobby_ch_b, BCD_hobby_tl, BCD_hobby_ind, BCD_hobby_esp;
    public static string[] BCD_speciality_kr, BCD_speciality_eng, BCD_speciality_port, BCD_speciality_jp, BCD_speciality_ch, BCD_speciality_ch_b, BCD_speciality_tl, BCD_speciality_ind, BCD_speciality_esp;
    public static string[] BCD_StageName_str, BCD_EngStageName_str, BCD_portStageName_str, BCD_jpStageName_str, BCD_chStageName_str, BCD_ch_bStageName_str, BCD_tlStageName_str, BCD_indStageName_str, BCD_espStageName_str;
    public static long[] BCD_sing, BCD_dance, BCD_variety, BCD_act, BCD_write, BCD_comp, BCD_cool, BCD_cute, BCD_pretty, BCD_sexy, BCD_fan;
    public static string[] BCD_sing_str, BCD_dance_str, BCD_variety_str, BCD_act_str, BCD_write_str, BCD_comp_str, BCD_cool_str, BCD_cute_str, BCD_pretty_str, BCD_sexy_str, BCD_fan_str;
    public static float[] BCD_HP, BCD_HPmax, BCD_Passion;
    public static string[] BCD_Basic_Hair, BCD_Basic_Clo, BCD_birthday;
    public static int[] BCD_age;
    public static List<int> BHD_cool, BHD_cute, BHD_pretty, BHD_sexy;
    public static List<int> BAD_cool, BAD_cute, BAD_pretty, BAD_sexy;
    public static List<int> BSHD_cool, BSHD_cute, BSHD_pretty, BSHD_sexy;
    public static List<int> BSAD_cool, BSAD_cute, BSAD_pretty, BSAD_sexy;
    public static string BHD_cool_str, BHD_cute_str, BHD_pretty_str, BHD_sexy_str;
    public static string BAD_cool_str, BAD_cute_str, BAD_pretty_str, BAD_sexy_str;
    public static List<string> BSHD_cool_str, BSHD_cute_str, BSHD_pretty_str, BSHD_sexy_str;
    public static List<string> BSAD_cool_str, BSAD_cute_str, BSAD_pretty_str, BSAD_sexy_str;
    public static int NumOfAllCharacter, NumOfAllHair, NumOfAllClo, NumOfAllSpHair, NumOfAllSpClo;
    public static int SavedNumof_Hair, SavedNumof_Clo, SavedNumof_SpHair, SavedNumof_SpClo;
    public static int DontEncry, SetNewNames;
    public static float LoadingGage;

    public Text loading_t;
    public xmlcont _xmlcont;
}
