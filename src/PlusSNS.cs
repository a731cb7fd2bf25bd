/*
 * Shows a short animated badge whose image is chosen by a number in the object's name, and
 * destroys it one second later. A level-up sound plays only when none of the listed screens is
 * found in the scene.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;    
using UnityEngine.UI;



public partial class PlusSNS : MonoBehaviour
{
    void Start()
    {
        SetImg();
    }
    public void SetImg()
    {
        bool one = true;
        // Unity turns a found object into true and a missing one into false, so the empty branch
        // keeps the sound silent while any of these screens is open.
        if (GameObject.Find("PRODUCING(Clone)") == one || GameObject.Find("SCHEDULE(Clone)") == one || GameObject.Find("SHOP(Clone)") == one ||
            GameObject.Find("CONCERT(Clone)") == one || GameObject.Find("HOME(Clone)") == one || GameObject.Find("MANAGE(Clone)") == one ||
            GameObject.Find("CASTING(Clone)") == one || GameObject.Find("INVENTORY(Clone)") == one || GameObject.Find("CASHSHOP(Clone)") == one||
            GameObject.Find("AhYukDae_Select(Clone)") == one || GameObject.Find("AkYukDae(Clone)") == one ||
            GameObject.Find("ENDING(Clone)") == one || GameObject.Find("ENDING") == one
            )
        {

        }
        else
        {
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().levelup();
        }
        GetComponent<Animator>().Play("Short_anim");
        string[] BG = gameObject.name.Split('/');
        // A name such as "x/2" selects Sp[2]; the name needs a '/' followed by a number within the
        // bounds of Sp.
        Img.sprite = Sp[int.Parse(BG[1])];
        Destroy(gameObject, 1f); //오른쪽 UI 액션
    }
}
