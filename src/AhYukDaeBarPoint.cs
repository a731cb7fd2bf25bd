/*
 * Scores the player's archery shot: a button press re-arms a trigger collider and sets the bar
 * animator's speed from the stage level. The first ring collider the bar touches writes a 1 to 10
 * score into the shared per-round array. Two seconds later that score is shown and added to a
 * running total. Rounds 0 to 4 come from AhYukDae.ArcheryStageLv.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AhYukDaeBarPoint : MonoBehaviour
{
    /// <summary>
    /// The lookup uses the clone's name, so the spawned AkYukDae instance must exist before this
    /// Start runs.
    /// </summary>
    private void Start()
    {
        _AhYukDae = GameObject.Find("AkYukDae(Clone)").GetComponent<AhYukDae>();
        GetComponent<Animator>().enabled = false;
    }

    public void SetBarSpeed()
    {
        GetComponent<BoxCollider>().enabled = true;
        GetComponent<Animator>().enabled = false;
        // The speed rises by half per stage level. For example, Stage_Lv 2 gives 1 + 0.5 × 2 =
        // 2.0.
        GetComponent<Animator>().speed = 1f + 0.5f * AhYukDae.Stage_Lv;
    }

    public void GameBtn()
    {
        SetBarSpeed();
        AhYukDae.MeShoot_b = false;
        // The score is read after two seconds, so only a ring hit within that window counts for
        // this round.
        Invoke("Archery_SetScore", 2f);
    }

    public void OnTriggerEnter(Collider col)
    {
        // Turning the collider off after the first contact means one ring per shot is scored. A
        // name outside the ten listed leaves the round's stored value unchanged.
        if (GetComponent<BoxCollider>().enabled)
        {
            if (col.gameObject.name == "Yellow")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 10;
            }
            if (col.gameObject.name == "Yellow_")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 9;
            }
            if (col.gameObject.name == "Red")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 8;
            }
            if (col.gameObject.name == "Red_")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 7;
            }
            if (col.gameObject.name == "Blue")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 6;
            }
            if (col.gameObject.name == "Blue_")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 5;
            }
            if (col.gameObject.name == "Black")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 4;
            }
            if (col.gameObject.name == "Black_")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 3;
            }
            if (col.gameObject.name == "White")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 2;
            }
            if (col.gameObject.name == "White_")
            {
                AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv] = 1;
            }
            GetComponent<BoxCollider>().enabled = false;
        }
    }

    public void Archery_SetScore()
    {
        _AhYukDae.Me_Score[AhYukDae.ArcheryStageLv].gameObject.SetActive(value: true);
        _AhYukDae.Me_Result_t.gameObject.SetActive(value: true);
        _AhYukDae.Me_Score[AhYukDae.ArcheryStageLv].text = $"{AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv]}";
        AllScore += AhYukDae.Archery_MeScore[AhYukDae.ArcheryStageLv];
        _AhYukDae.Me_Result_t.text = $"{AllScore}";
        // Rounds 0 to 3 advance the index and pass the turn to the opponent's shot; round 4 ends
        // the match through CompareScore.
        if (AhYukDae.ArcheryStageLv < 4)
        {
            AhYukDae.ArcheryStageLv++;
            _AhYukDae.EnemyShoot();
        }
        else if (AhYukDae.ArcheryStageLv == 4)
        {
            _AhYukDae.CompareScore();
        }
    }
}
