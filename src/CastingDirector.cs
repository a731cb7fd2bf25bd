/*
 * Turns the physics contacts of the object it sits on into the static flags Garo_Move, Sero_Move
 * and Coll_Stay on Downtown_controll. It matches the other object either by its exact name or by
 * the text before its first underscore. Entering a trigger on an NPC or TR object clears both move
 * flags, sets Coll_Stay and calls Open_TalkingBox on the assigned instance. This happens once,
 * until NowCDisTalking is set back to false, which in this code happens only in Start.
 */
using Interactive;
using UnityEngine;
using UnityEngine.UI;
using static Downtown_Landmark;

public class CastingDirector : MonoBehaviour
{
    /// <summary>
    /// Static, so every CastingDirector shares it; OnTriggerEnter does nothing while it is true,
    /// and trigger exit does not clear it.
    /// </summary>
    public static bool NowCDisTalking = false;

    public Downtown_controll _Downtown_controll;

    private void Start()
    {
        NowCDisTalking = false;
    }

    public void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name.Equals("Garo_coll"))
        {
            // Garo_Move and Sero_Move are set as a pair, so entering one collider turns the other
            // flag off.
            Downtown_controll.Garo_Move = true;
            Downtown_controll.Sero_Move = false;
        }
        else if (col.gameObject.name.Equals("Sero_coll"))
        {
            Downtown_controll.Sero_Move = true;
            Downtown_controll.Garo_Move = false;
        }
    }

    public void OnCollisionStay(Collision col)
    {
        if (col.gameObject.name.Equals("Garo_coll"))
        {
            Downtown_controll.Coll_Stay = true;
        }
        else if (col.gameObject.name.Equals("Sero_coll"))
        {
            Downtown_controll.Coll_Stay = true;
        }
        else if (col.gameObject.name.Equals("NPC"))
        {
            Downtown_controll.Coll_Stay = true;
        }
    }

    public void OnCollisionExit(Collision col)
    {
        if (col.gameObject.name.Equals("Garo_coll"))
        {
            Downtown_controll.Coll_Stay = false;
            Downtown_controll.Garo_Move = false;
            Downtown_controll.Sero_Move = false;
        }
        else if (col.gameObject.name.Equals("Sero_coll"))
        {
            Downtown_controll.Coll_Stay = false;
            Downtown_controll.Garo_Move = false;
            Downtown_controll.Sero_Move = false;
        }
    }

    public void OnTriggerEnter(Collider collider)
    {
        if (!NowCDisTalking)
        {
            // Only the part before the first underscore is compared, so NPC_Baker and a bare NPC
            // both match; Split always returns at least one element, so names[0] exists.
            string[] names = collider.gameObject.name.Split('_');
            if (names[0] == "NPC")
            {
                Downtown_controll.Coll_Stay = true;
                Downtown_controll.Garo_Move = false;
                Downtown_controll.Sero_Move = false;
                _Downtown_controll.Open_TalkingBox();
                NowCDisTalking = true;
            }

            if (names[0] == "TR")
            {
                Downtown_controll.Coll_Stay = true;
                Downtown_controll.Garo_Move = false;
                Downtown_controll.Sero_Move = false;
                _Downtown_controll.Open_TalkingBox();
                NowCDisTalking = true;
            }
        }
    }

    public void OnTriggerExit(Collider collider)
    {
        // Unlike entry, exit does not check NowCDisTalking, so these flags clear even while a talk
        // is open.
        string[] names = collider.gameObject.name.Split('_');
        if (names[0] == "NPC")
        {
            Downtown_controll.Coll_Stay = false;
            Downtown_controll.Garo_Move = false;
            Downtown_controll.Sero_Move = false;
        }

        if (names[0] == "TR")
        {
            Downtown_controll.Coll_Stay = false;
            Downtown_controll.Garo_Move = false;
            Downtown_controll.Sero_Move = false;
        }
    }
}
