/*
 * Drives one gacha result screen: Start rings a bell through the music controller, records this
 * object's name in Main_controll.GameOBJ_name, and after 5.5 seconds spawns the ResultCard prefab
 * under itself.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public partial class FancyGacha_controll : MonoBehaviour
{
    void Start()
    {
        GameObject.Find("BGM_cont").GetComponent<audio_controll>().Increase_bell_1();

        Main_controll.GameOBJ_name = this.gameObject.name;
        Invoke("InstantCard" , 5.5f);
    }
    public void DestroyGacha()
    {
        Destroy(this.gameObject);
    }

    public void InstantCard()
    {
        GameObject.Find("Effect_sound").GetComponent<AudioSource>().clip = null;
        Card_r = (GameObject)Resources.Load("Prefab/SHOP/ResultCard");
        Card = (GameObject)Instantiate(Resources.Load("Prefab/SHOP/ResultCard"));
        Card.transform.SetParent(this.gameObject.transform);

        // SetParent keeps the world placement and so changes the local scale; copying the prefab's
        // own scale undoes that.
        Card.transform.localScale = Card_r.transform.localScale;
        Card.transform.localPosition = new Vector3(12f,-35f,0);

        if(Tutorial_controll.Tutorial_N == 0){
            Invoke("TutoArrowSet" , 1f);
        }
    }

    public void TutoArrowSet()
    {
        TUTORIAL.TutorialArrow.SetActive(true);
        // Making it the last sibling draws the arrow above the other UI under the same parent.
        TUTORIAL.TutorialArrow.transform.SetAsLastSibling();
        TUTORIAL.TutorialArrow.transform.localPosition = new Vector3(688,432,0);

    }
}
