/*
 * Holds a public, initially empty list of GameObjects; Start does nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SNS_controll : MonoBehaviour {
    public List<GameObject> SNS_notice_obj = new List<GameObject>();

    void Start () {
		
	}

}
