/*
 * Sets this object's sprite from its trophy record. The number after '/' in the object's name
 * selects a Trophy_Array entry, which is itself split on '/'.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trophy_mini : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        SetImg();
    }
    public void SetImg()
    {
        string[] Name = gameObject.name.Split('/');
        //array0=보상이 쳬크되있는지, array1=보상타입[0,트로피  1,광봉] , array2=트로피배열또는 id.
        string[] array = Trophy_controll.Trophy_Array[int.Parse(Name[1])].Split('/');

        // When field 0 is "0", field 2 picks one of three fixed sprites. When it is "1", field 2
        // names a Light_Stick sprite. Any other value leaves the sprite unchanged.
        if (array[0] == "0")//미흭득
        {
            if(array[2] == "1")
                GetComponent<Image>().sprite = Resources.Load<Sprite>("AhyukDae/4");//첫째 트로피
            if (array[2] == "2")
                GetComponent<Image>().sprite = Resources.Load<Sprite>("AhyukDae/4_1");
            if (array[2] == "3")
                GetComponent<Image>().sprite = Resources.Load<Sprite>("AhyukDae/4_2");
        }

        if (array[0] == "1")//흭득.
        {
            GetComponent<Image>().sprite = Resources.Load<Sprite>("Light_Stick/" + array[2]);
        }
        
    }

}
