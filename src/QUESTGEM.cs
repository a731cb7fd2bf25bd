/*
 * Collects a quest gem. GetGem saves a flag under a key built from the object's name, adds 5 to
 * Money_controll.alone and refreshes the display, and plays a sound and a gem animation through
 * gem_effect. It then asks the QUEST(Clone) object's QUEST_ITEM to recheck its notice and destroys
 * the gem.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QUESTGEM : MonoBehaviour
{
	
    public void GetGem()
    {
        NameSplit = this.gameObject.name.Split('/');
        // The key joins the second and third '/'-separated name parts, so "gem/3/A" stores "3A"; a
        // name with fewer than three parts throws here.
        PlayerPrefs.SetInt(NameSplit[1] + NameSplit[2], 1);
        Debug.Log(NameSplit[1] + NameSplit[2]);

        Money_controll.alone += 5;
        Money_controll.G_controll();
        gem_effect();        

        _QUEST_ITEM = GameObject.Find("QUEST(Clone)").GetComponent<QUEST_ITEM>();
        _QUEST_ITEM.CheckNotice_WH();

        Destroy(this.gameObject);
    }
    
    public void gem_effect()
    {
        audio_controll audio = GameObject.Find("BGM_cont").GetComponent<audio_controll>();
        audio.cha_ching();                

        //프리팹 리소스 로드
        Main_controll._child2 = Resources.Load("Prefab/gem_ani") as GameObject;

        // The loaded asset in _child2 only supplies the scale; this fresh instance is the one
        // shown.
        Main_controll._child = (GameObject)Instantiate(Resources.Load("Prefab/gem_ani"));

        //재화프리팹의 parent는 content 그 내부의 로컬 위치는 벡터 값으로
        Main_controll._child.transform.SetParent(GameObject.Find("content").transform);
        Main_controll._child.transform.localPosition = new Vector3(-146f, -234.4f, 0f);

        //재화프리팹의 로컬스케일은 _child2의 로컬스케일로
        Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;

        // Find returns a gem_ani(Clone), not necessarily this one; real_destory also schedules it
        // after 0.4 s.
        Destroy(GameObject.Find("gem_ani(Clone)"), 1f);
    }
}
