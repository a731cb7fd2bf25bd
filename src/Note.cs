/*
 * Makes a tappable note that gives 1 point, or 2 if it spawned animated, and then removes itself.
 */
using UnityEngine;

public class Note : MonoBehaviour {

    public Animator NoteImg;
	
	long ranP;
	int ran;

    void Start ()
    {
        ran = Random.Range(0, 100);

        // Range(0, 100) returns 0–99, so values 0–4 give a 5% chance.
        if (ran<5)
        {
            NoteImg.enabled = true;
            gameObject.GetComponent<Animator>().speed = 2;
        }
        else
        {
            NoteImg.enabled = false;
        }
    }
	
	public void Btn_Click()
	{
    GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
	
	
	if(NoteImg.enabled == true)
	{
	Kmask_satge.BasicPoint+=2;
	Debug.Log("PlusPoint="+2);
	}
	
	if(NoteImg.enabled == false)
	{
	Kmask_satge.BasicPoint+=1;
	Debug.Log("PlusPoint="+1);
	}
	
    Destroy(gameObject);
	}
}
