/*
 * Sets up a group of five avatars. It picks a fixed set of hair and clothing item numbers from the
 * second '_'-separated part of the GameObject's name. It then adds each avatar's four stats from
 * the MainPlayerprefs tables into group totals shown in four text fields, and loads the matching
 * sprites. MakeAnim_0 to MakeAnim_3 then call each other through Invoke every 0.5 seconds, cycling
 * the avatars through sprite frames and animator states until CancelInvokeAnim stops them. The
 * buttons either start an in-app purchase or open a BUYORNOT dialog, and SetGroupResultN passes
 * the five item pairs to HAIR_CLO_PAC_2.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Contest_Group_idol : MonoBehaviour
{
    /// <summary>
    /// The whole setup runs once when the component starts; calling SetItemNumber again later
    /// redoes it from the current object name.
    /// </summary>
    void Start()
    {
        SetItemNumber();
    }

/// <summary>
/// Sets up the five avatars in this order: animator controller, stop any running frame loop, choose
/// item numbers, then load data and restart the loop. IdolObj, hairN and cloN must each hold at
/// least five entries.
/// </summary>
public void SetItemNumber(){
  ///아바타 숫자설정
      for (int i = 0; i < 5; i++)//다섯명의 아바타 숫자 세팅
      {
        // The controller is assigned before CancelInvokeAnim plays "Front", so that state is
        // looked up in this controller.
        IdolObj[i].GetComponent<Animator>().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>("Prefab/INVENTORY/MyClo_Anim");
      }

      // Each MakeAnim step schedules the next one. If setup ran again without cancelling, the old
      // chain would keep running beside the new one started at the end of SetData_worngNumbers.
      CancelInvokeAnim();

      // The name must contain at least one '_', or NameString[1] is out of range. For example, a
      // name like "Group_2" yields "2".
      NameString = this.gameObject.name.Split('_');//'_'에서 GO네임 잘라서 스트링 배열에 저장

/////윈도우 아바타 숫자
      if (NameString[1] == "p")
      {
      hairN[0] = 311;
      cloN[0] = 313;
      hairN[1] = 314;
      cloN[1] = 315;
      hairN[2] = 315;
      cloN[2] = 314;
      hairN[3] = 313;
      cloN[3] = 312;
      hairN[4] = 312;
      cloN[4] = 311;
      }

/////1등 아바타 숫자
      if (NameString[1] == "1")//만약 이름 두번째 글자가 1이라면
      {
      hairN[0] = 291;
      cloN[0] = 295;
      hairN[1] = 292;
      cloN[1] = 292;
      hairN[2] = 295;
      cloN[2] = 294;
      hairN[3] = 294;
      cloN[3] = 293;
      hairN[4] = 293;
      cloN[4] = 291;
      }

/////2등 및 5등 아바타 숫자
      if (NameString[1] == "2")
      {
      hairN[0] = 296;
      cloN[0] = 296;
      hairN[1] = 300;
      cloN[1] = 299;
      hairN[2] = 297;
      cloN[2] = 297;
      hairN[3] = 298;
      cloN[3] = 298;
      hairN[4] = 299;
      cloN[4] = 300;
      }

/////3등 아바타 숫자
      if (NameString[1] == "3")
      {
      hairN[0] = 303;
      cloN[0] = 303;
      hairN[1] = 305;
      cloN[1] = 305;
      hairN[2] = 304;
      cloN[2] = 304;
      hairN[3] = 302;
      cloN[3] = 302;
      hairN[4] = 301;
      cloN[4] = 301;
      }

/////4등 아바타 숫자
      if (NameString[1] == "31")
      {
      hairN[0] = 307;
      cloN[0] = 308;
      hairN[1] = 306;
      cloN[1] = 310;
      hairN[2] = 310;
      cloN[2] = 306;
      hairN[3] = 308;
      cloN[3] = 309;
      hairN[4] = 309;
      cloN[4] = 307;
      }

      // All five number sets are now chosen. The stats, IDs and sprites are loaded from them.
      SetData_worngNumbers();
}

/// <summary>
/// Same loading as SetData_worngNumbers, but hair and clothing both use the single index
/// ItemNumber[i] instead of separate hairN and cloN values. It also skips the stored-ID overrides
/// and debug logs.
/// </summary>
public void SetData()
{
      cool_l = 0;
      cute_l = 0;
      pretty_l = 0;
      sexy_l = 0;

      for (int i = 0; i < 5; i++)//다섯명의 아바타 숫자 세팅
      {
        cool_h[i] = MainPlayerprefs.BHD_cool[ItemNumber[i]];
        cute_h[i] = MainPlayerprefs.BHD_cute[ItemNumber[i]];
        pretty_h[i] = MainPlayerprefs.BHD_pretty[ItemNumber[i]];
        sexy_h[i] = MainPlayerprefs.BHD_sexy[ItemNumber[i]];
        hair_ID[i] = PlayerPrefs.GetString("Hair_N_" + ItemNumber[i].ToString() + "_HairID");

        cool_c[i] = MainPlayerprefs.BAD_cool[ItemNumber[i]];
        cute_c[i] = MainPlayerprefs.BAD_cute[ItemNumber[i]];
        pretty_c[i] = MainPlayerprefs.BAD_pretty[ItemNumber[i]];
        sexy_c[i] = MainPlayerprefs.BAD_sexy[ItemNumber[i]];
        clo_ID[i] = PlayerPrefs.GetString("Clo_N_" + ItemNumber[i].ToString() + "_CloID");

        // Each total adds hair and clothing values for all five avatars. For example, hair cool 3
        // and clothing cool 5 on every avatar gives cool_l = 5 × 8 = 40.
        cool_l += cool_h[i] + cool_c[i];
        cute_l += cute_h[i] + cute_c[i];
        pretty_l += pretty_h[i] + pretty_c[i];
        sexy_l += sexy_h[i] + sexy_c[i];
      }

      Cool_t.text = cool_l.ToString();
      Cute_t.text = cute_l.ToString();
      Pretty_t.text = pretty_l.ToString();
      Sexy_t.text = sexy_l.ToString();

      // The leg sprites always use the "_d" frame. They are set once here and are not touched by
      // the MakeAnim cycle.
      for (int i = 0; i < 5; i++)//다섯명의 다리부분 의상 다시세팅
      {
        Leg1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");//스프라이트 불러오기
        Leg2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");//스프라이트 불러오기
      }

      MakeAnim_0();
}

/// <summary>
/// First step of a four-step loop that repeats every 2 seconds. Hair frames go b, a, d, c; body
/// clothing frames go a, b, c, b; states go Front, Right, Front, Left. If an ID has no matching
/// sprite, Resources.Load returns null and the Image loses its sprite.
/// </summary>
public void MakeAnim_0()
{
      Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] +"_b");//스프라이트 불러오기
      Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] +"_b");//스프라이트 불러오기
      Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] +"_b");//스프라이트 불러오기
      Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] +"_b");//스프라이트 불러오기
      Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] +"_b");//스프라이트 불러오기

    CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_a");//스프라이트 불러오기
    CloImg[1].GetComponent<Image>().sprite =Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_a");//스프라이트 불러오기
    CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_a");//스프라이트 불러오기
    CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_a");//스프라이트 불러오기
    CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_a");//스프라이트 불러오기

      IdolObj[0].GetComponent<Animator>().Play("Front");
      IdolObj[1].GetComponent<Animator>().Play("Front");
      IdolObj[2].GetComponent<Animator>().Play("Front");
      IdolObj[3].GetComponent<Animator>().Play("Front");
      IdolObj[4].GetComponent<Animator>().Play("Front");
      // The call is by method name, so renaming MakeAnim_1 breaks the chain silently instead of
      // failing to compile.
      Invoke("MakeAnim_1", 0.5f);
}

/// <summary>
/// Second step: hair "_a", clothing "_b", facing right.
/// </summary>
public void MakeAnim_1()
{
      Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] +"_a");//스프라이트 불러오기
      Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] +"_a");//스프라이트 불러오기
      Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] +"_a");//스프라이트 불러오기
      Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] +"_a");//스프라이트 불러오기
      Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] +"_a");//스프라이트 불러오기

    CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_b");//스프라이트 불러오기
    CloImg[1].GetComponent<Image>().sprite =Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_b");//스프라이트 불러오기
    CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_b");//스프라이트 불러오기
    CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_b");//스프라이트 불러오기
    CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_b");//스프라이트 불러오기

      IdolObj[0].GetComponent<Animator>().Play("Right");
      IdolObj[1].GetComponent<Animator>().Play("Right");
      IdolObj[2].GetComponent<Animator>().Play("Right");
      IdolObj[3].GetComponent<Animator>().Play("Right");
      IdolObj[4].GetComponent<Animator>().Play("Right");
      Invoke("MakeAnim_2", 0.5f);
}

/// <summary>
/// Third step: back to Front, with hair "_d" and clothing "_c".
/// </summary>
public void MakeAnim_2()
{
      Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] +"_d");//스프라이트 불러오기
      Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] +"_d");//스프라이트 불러오기
      Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] +"_d");//스프라이트 불러오기
      Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] +"_d");//스프라이트 불러오기
      Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] +"_d");//스프라이트 불러오기

    CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_c");//스프라이트 불러오기
    CloImg[1].GetComponent<Image>().sprite =Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_c");//스프라이트 불러오기
    CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_c");//스프라이트 불러오기
    CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_c");//스프라이트 불러오기
    CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_c");//스프라이트 불러오기

      IdolObj[0].GetComponent<Animator>().Play("Front");
      IdolObj[1].GetComponent<Animator>().Play("Front");
      IdolObj[2].GetComponent<Animator>().Play("Front");
      IdolObj[3].GetComponent<Animator>().Play("Front");
      IdolObj[4].GetComponent<Animator>().Play("Front");
      Invoke("MakeAnim_3", 0.5f);
}

/// <summary>
/// Fourth step: hair "_c" and clothing "_b" again, facing left. It then loops back to MakeAnim_0,
/// so the cycle has no end of its own.
/// </summary>
public void MakeAnim_3()
{
      Hair_Img[0].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[0] +"_c");//스프라이트 불러오기
      Hair_Img[1].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[1] +"_c");//스프라이트 불러오기
      Hair_Img[2].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[2] +"_c");//스프라이트 불러오기
      Hair_Img[3].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[3] +"_c");//스프라이트 불러오기
      Hair_Img[4].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID[4] +"_c");//스프라이트 불러오기

    CloImg[0].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[0] + "_b");//스프라이트 불러오기
    CloImg[1].GetComponent<Image>().sprite =Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[1] + "_b");//스프라이트 불러오기
    CloImg[2].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[2] + "_b");//스프라이트 불러오기
    CloImg[3].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[3] + "_b");//스프라이트 불러오기
    CloImg[4].GetComponent<Image>().sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[4] + "_b");//스프라이트 불러오기

      IdolObj[0].GetComponent<Animator>().Play("Left");
      IdolObj[1].GetComponent<Animator>().Play("Left");
      IdolObj[2].GetComponent<Animator>().Play("Left");
      IdolObj[3].GetComponent<Animator>().Play("Left");
      IdolObj[4].GetComponent<Animator>().Play("Left");
      // This is what makes the animation endless; only CancelInvokeAnim or disabling or destroying
      // the object stops it.
      Invoke("MakeAnim_0", 0.5f);
}

/// <summary>
/// Cancels all four pending steps, so cancelling works whichever step is scheduled. Then it resets
/// every avatar to "Front".
/// </summary>
public void CancelInvokeAnim()
{
  CancelInvoke("MakeAnim_0");
  CancelInvoke("MakeAnim_1");
  CancelInvoke("MakeAnim_2");
  CancelInvoke("MakeAnim_3");

    for (int i = 0; i < 5; i++)
    {
      IdolObj[i].GetComponent<Animator>().Play("Front");
    }
}

/// <summary>
/// Main loading path, reached from SetItemNumber. Hair stats and IDs come from hairN; clothing
/// stats and IDs come from cloN.
/// </summary>
public void SetData_worngNumbers(){

// Before reading, the stored clothing IDs for entries 295 and 310 are set to fixed strings
// whenever they differ. cloN uses 295 in set "1" and 310 in set "31", so the reads below get these
// IDs.
string abc = PlayerPrefs.GetString("Clo_N_" + 295.ToString() + "_CloID");
string ddd = PlayerPrefs.GetString("Clo_N_" + 310.ToString() + "_CloID");

if (abc != "mc_s_38"){
  PlayerPrefs.SetString("Clo_N_" + 295.ToString() + "_CloID", "mc_s_38");
}

if (ddd != "mc_s_39"){
  PlayerPrefs.SetString("Clo_N_" + 310.ToString() + "_CloID", "mc_s_39");
}

    // The totals are reset here because they are cumulative fields shared with SetData; leftover
    // values would otherwise be added to.
    cool_l = 0;
    cute_l = 0;
    pretty_l = 0;
    sexy_l = 0;

      for (int i = 0; i < 5; i++)//다섯명의 아바타 숫자 세팅
      {
        // hairN and cloN values (291 to 315) are used directly as array indexes, so each must be
        // within the MainPlayerprefs stat arrays.
        cool_h[i] = MainPlayerprefs.BHD_cool[hairN[i]];
        cute_h[i] = MainPlayerprefs.BHD_cute[hairN[i]];
        pretty_h[i] = MainPlayerprefs.BHD_pretty[hairN[i]];
        sexy_h[i] = MainPlayerprefs.BHD_sexy[hairN[i]];
        hair_ID[i] = PlayerPrefs.GetString("Hair_N_" + hairN[i].ToString() + "_HairID");

        cool_c[i] = MainPlayerprefs.BAD_cool[cloN[i]];
        cute_c[i] = MainPlayerprefs.BAD_cute[cloN[i]];
        pretty_c[i] = MainPlayerprefs.BAD_pretty[cloN[i]];
        sexy_c[i] = MainPlayerprefs.BAD_sexy[cloN[i]];
        clo_ID[i] = PlayerPrefs.GetString("Clo_N_" + cloN[i].ToString() + "_CloID");

        // Logs the clothing number and ID for sets "1" and "31", the two sets that contain the
        // overridden entries 295 and 310.
        if (NameString[1] == "1") {
          Debug.Log("1등" + cloN[i] + clo_ID[i]);
        }
        if (NameString[1] == "31") {
          Debug.Log("3등" + cloN[i] + clo_ID[i]);
        }

        cool_l += cool_h[i] + cool_c[i];
        cute_l += cute_h[i] + cute_c[i];
        pretty_l += pretty_h[i] + pretty_c[i];
        sexy_l += sexy_h[i] + sexy_c[i];
      }

      Cool_t.text = cool_l.ToString();
      Cute_t.text = cute_l.ToString();
      Pretty_t.text = pretty_l.ToString();
      Sexy_t.text = sexy_l.ToString();

      for (int i = 0; i < 5; i++)//다섯명의 다리부분 의상 다시세팅
      {
        Leg1[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");//스프라이트 불러오기
        Leg2[i].sprite = Resources.Load<Sprite>("Character/Idols/Idol_Clo/" + clo_ID[i] + "_d");//스프라이트 불러오기
      }

      // Starts the frame loop with the newly loaded IDs; the chain was cancelled earlier in
      // SetItemNumber.
      MakeAnim_0();
}

/// <summary>
/// ThemaNumber and NowBuyingGroup are set before BuyConsumable13 runs. GameObject.Find only sees
/// active objects, so a missing or inactive "BGM_cont" throws here before the purchase starts.
/// </summary>
public void BtnBuy_Inapp(){
  FancyShop.ThemaNumber = 9;
  GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_1();
NowBuyingGroup = this.gameObject;
HAIR_CLO_PAC_2._InApp_controller.BuyConsumable13();
}

/// <summary>
/// HAIR_CLO_PAC_2.ResultHair_N and ResultClo_N are single shared fields. Each pair must be checked
/// inside the same iteration before the next pair overwrites them. A "HAIR_CLO_PAC_2(Clone)"
/// instance must be active in the scene.
/// </summary>
public void SetGroupResultN()
{
  for(int i = 0; i < 5; i++){
    HAIR_CLO_PAC_2.ResultHair_N = hairN[i];
    HAIR_CLO_PAC_2.ResultClo_N = cloN[i];
    GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckHair();
    GameObject.Find("HAIR_CLO_PAC_2(Clone)").GetComponent<HAIR_CLO_PAC_2>().CheckClo();
  }
}

/// <summary>
/// Configures the shared BuyOrNot_controll fields first, then creates the dialog under
/// "Money_panel".
/// </summary>
public void Btn_SetBuyOrNot(){
  NowBuyingGroup = this.gameObject;
  BuyOrNot_controll.BuyOrNot_N = 27;
  BuyOrNot_controll.MonOrGem_i = 4;
  BuyOrNot_controll.Amount_alone = 250;
  // The prefab asset is kept as a reference. SetParent keeps world position by default, which
  // changes the new object's local transform; copying the prefab's local position and scale
  // afterwards restores its authored placement inside the panel.
  BuyOrNot_r = (GameObject)Resources.Load("Prefab/BUYORNOT");
  BuyOrNot = (GameObject)Instantiate(Resources.Load("Prefab/BUYORNOT"));
  BuyOrNot.transform.SetParent(GameObject.Find("Money_panel").transform);
  BuyOrNot.transform.localPosition = BuyOrNot_r.transform.localPosition;
  BuyOrNot.transform.localScale = BuyOrNot_r.transform.localScale;
}

}
