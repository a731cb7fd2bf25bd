/*
 * Declares UpdatePlz's inspector-assigned references: two GameObjects and six Text labels.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class UpdatePlz : MonoBehaviour
{
    public GameObject iphone;
    public GameObject and;
    public Text Title_t;
    public Text talk_t;
    public Text content_t;
    public Text btn_t;
    public Text how_to_5;
    public Text how_to_6;
}
