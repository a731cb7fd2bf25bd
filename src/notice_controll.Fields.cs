/*
 * Declares notice_controll's fields. The buttons, texts and objects are assigned in the Inspector,
 * while the private ints and strings start at 0 and null because Unity does not serialize them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class notice_controll : MonoBehaviour
{
    public GameObject learn_more_tab;
    int hairband_i;
    int NorvenoHead_i;
    public Text learn_more_text;
    public GameObject sns_link;
    public Button ManhairBandBtn;
    public Button NorvenoBtn;
    int Apple_i;
    public Button AppleBtn;
    string result_hair_cool;
    string result_hair_cute;
    string result_hair_pretty;
    string result_hair_sexy;
    int NewSHair;
    public GameObject Card_r;
    public GameObject Card;
    public Text content_text;
    public GameObject INDIES_link;
}
