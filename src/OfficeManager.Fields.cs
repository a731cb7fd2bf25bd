/*
 * Holds the office manager's talk box, its text, the head and clothes images, and manager_N.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class OfficeManager : MonoBehaviour
{
    int manager_N;
    public Text TalkT;
    public GameObject TalkBox;
    public Image ManagerHead;
    public Image ManagerClo;
}
