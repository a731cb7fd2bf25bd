/*
 * Halts race movement when sport 0's stop trigger meets a rail_end clone.
 */
using UnityEngine;

public class Race_StopPoint : MonoBehaviour
{
    public void OnTriggerEnter(Collider col)
    {
        if (AhYukDae_Select.Sports_N == 0)
        {
            if (col.gameObject.name == "rail_end(Clone)")
            {
                AhYukDae.RaceMoveStart = false;
            }
            if (col.gameObject.name == "rail_end_en(Clone)")
            {
            }
        }
    }
}
