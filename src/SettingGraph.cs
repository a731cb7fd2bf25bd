using UnityEngine;

/// <summary>
/// A component the settings panel (setting_controll._SettingGraph) holds a reference to. No
/// script calls any member of it yet, so it has none.
/// </summary>
public class SettingGraph : MonoBehaviour
{
}
