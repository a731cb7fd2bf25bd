using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields casting_text's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class casting_text : MonoBehaviour
{
    public Text Casting_text;
    public Text Domestic_text;
    public Text Explain_t;
    public Text Internet_text;
    public Text[] Prob_t;
    public Text Probability_Title_t;
    public Text Street_text;
    public Text[] Title_t;
    public Text adinfoT;
    public Text allability_text;
    public Text casting_buy_text;
    public Text casting_name_text;
    public Text castingads_text;
    public Text overseas_text;
    public Text rank_random_text;
    public Text trainee_text;
}
