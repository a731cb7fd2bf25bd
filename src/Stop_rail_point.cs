/*
 * Clears AhYukDae.Hurdle_start when the trigger meets an object named rail_end(Clone) or
 * rail_end_en(Clone); both are handled alike.
 */
using UnityEngine;

public class Stop_rail_point : MonoBehaviour
{
    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "rail_end(Clone)")
        {
            AhYukDae.Hurdle_start = false;
        }
        if (col.gameObject.name == "rail_end_en(Clone)")
        {
            AhYukDae.Hurdle_start = false;
        }
    }
}
