/*
 * Gives the SNS_controll component an empty Start, so no setup runs here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public partial class SNS_controll : MonoBehaviour
{
    void Start()
    {
    }
}
