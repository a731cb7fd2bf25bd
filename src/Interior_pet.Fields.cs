/*
 * Holds a pet interior screen's state: public arrays of Images, Buttons, Texts and check objects,
 * set in the inspector, and private ints HavePet and HavePet_0 to HavePet_10, PetPoint_0 to
 * PetPoint_10, and PET_N, which all start at zero.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields Interior_pet's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class Interior_pet : MonoBehaviour
{
    public Image[] Pet_Img;
    public Button[] SelectBtn;
    int HavePet_1;
    int HavePet_2;
    int HavePet_3;
    int HavePet_4;
    int HavePet;
    int HavePet_5;
    int PET_N;
    int HavePet_6;
    int HavePet_7;
    int HavePet_8;
    int HavePet_9;
    int HavePet_10;
    public Text[] Btn_T;
    public GameObject[] Check_Img;
    public Text[] Name_T;
    public Text[] Info_T;
    public GameObject ROOM_obj;
    /// <summary>
    /// Static, so the flag is one value shared through the class by every reader. It starts false
    /// until code sets it.
    /// </summary>
    public static bool ChangePet;
    public Text[] Buff_T;
    int PetPoint_0;
    int PetPoint_1;
    int PetPoint_2;
    int PetPoint_3;
    int PetPoint_4;
    int PetPoint_5;
    int PetPoint_6;
    int PetPoint_7;
    int PetPoint_8;
    int PetPoint_9;
    int PetPoint_10;
    int HavePet_0;
    public Text[] Bar_T;
    public Image[] Bar_Img;
}
