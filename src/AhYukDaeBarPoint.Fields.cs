using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// The fields AhYukDaeBarPoint's code and its readers use that no file of the first commit declares.
/// </summary>
public partial class AhYukDaeBarPoint : MonoBehaviour
{
    public static int AllScore;
    public AhYukDae _AhYukDae;
}
