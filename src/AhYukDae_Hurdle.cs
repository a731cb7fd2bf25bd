/*
 * Disables a hurdle's box collider when its matching runner hits it: the player hurdle clone
 * reacts only to the player clone, the enemy hurdle only to the enemy object.
 */
using UnityEngine;

public class AhYukDae_Hurdle : MonoBehaviour {


    // Use this for initialization
    void Start () {
	}

	public void OnCollisionEnter (Collision col)
	{
		if(gameObject.name == "Huddle(Clone)" && col.gameObject.name == "Ah_Me_Idol(Clone)"){
			GetComponent<BoxCollider> ().enabled = false;
		}
		
		if(gameObject.name == "Huddle_en(Clone)" && col.gameObject.name == "Ah_Enemy_Idol"){
			GetComponent<BoxCollider> ().enabled = false;
		}
	}
}
