/*
 * Shows one hair item in a shop or result panel. It finds the hair index that matches this
 * object's parent and name, animates the hair sprite, and fills two label pairs with the strongest
 * style stat and one other nonzero stat. Start sets the language and then calls FindData, which
 * routes to SetData_Basic (base stats from the MainPlayerprefs arrays), SetData (stored
 * PlayerPrefs stats shown as a change from base) or SetPlusData (raw stored stats). Timed steps
 * use Invoke with method names as strings, so renaming any invoked method silently breaks its
 * timer.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Product_Hair : MonoBehaviour{
  /// <summary>
  /// Receives each animation frame that MakeAnim_0 to MakeAnim_3 load.
  /// </summary>
  public Image Hair_Img;
  /// <summary>
  /// Type_1 and Type_2 get style names; Type_1_t and Type_2_t get the matching numbers with group
  /// separators and no decimals, e.g. 12345 shows as "12,345" under an English culture.
  /// </summary>
  public Text Type_1, Type_2, Type_1_t, Type_2_t;
  /// <summary>
  /// Builds both the sprite path and depends on hair_num, so it must be set before MakeAnim_0 runs.
  /// </summary>
  string hair_ID;
  /// <summary>
  /// Found by FindData and then read by every other method as the index into the BHD arrays and the
  /// PlayerPrefs key names.
  /// </summary>
  int hair_num;
  /// <summary>
  /// A field rather than a local, so when no other stat is nonzero Type_2 shows the value left from
  /// an earlier call, or null on the first.
  /// </summary>
  string SecondType;
  int cool_i, cute_i, pretty_i, sexy_i;
  /// <summary>
  /// Holds the four current stats only so that, after sorting, index 0 is the largest.
  /// </summary>
  List<int> Type_list = new List<int>();

  // Start is called before the first frame update
  public void Start(){
    // Runs before CustomProcess_2 so that call sees the language read from PlayerPrefs.
    setting_controll.lang_int = PlayerPrefs.GetString("lang_int");
    GameObject.Find("Text_cont").GetComponent<text_controll>().CustomProcess_2();

    FindData();
  }

  public void FindData(){
    // The loop has no increment in its header; hair_num++ at the bottom is skipped by each break,
    // so hair_num keeps the matched index. If nothing matches, it ends at NumOfAllHair and no
    // labels or sprite are set.
    for (hair_num=0; hair_num < MainPlayerprefs.NumOfAllHair;) {
      // Result panels match on ResultHair_N alone. GotoResultHair true shows base stats only;
      // otherwise the object name picks the path.
      if (gameObject.transform.parent.name == "top_bar_result" && hair_num == FancyShop.ResultHair_N) {
        if (FancyShop.GotoResultHair) {
          SetData_Basic();
        }
        if (!FancyShop.GotoResultHair) {
          if (gameObject.name == "NewResult") {
            // NewResult shows the change from base right away, then ChangeData switches to the
            // full stored totals two seconds later.
            SetData();
            ChangeData();
          }
          if (gameObject.name == "Product") {
            SetData_Basic();
            // Product shows base stats first, then SetData replaces them with stored stats after
            // four seconds.
            InvokeSetDATA();
          }
        }
        break;
      }
      // Shop slots pick their hair index by the gender flag, "m" or "f"; any other gender value
      // matches nothing in these slots.
      if (gameObject.transform.parent.name == "Product_1") {
        if (FancyShop.ProductGender == "m" && hair_num == FancyShop.ProductHair_N_1_m) {
          SetData_Basic();
          break;
        }
        if (FancyShop.ProductGender == "f" && hair_num == FancyShop.ProductHair_N_1_f) {
          SetData_Basic();
          break;
        }
      }
      if (gameObject.transform.parent.name == "Product_2") {
        if (FancyShop.ProductGender == "m" && hair_num == FancyShop.ProductHair_N_2_m) {
          SetData_Basic();
          break;
        }
        if (FancyShop.ProductGender == "f" && hair_num == FancyShop.ProductHair_N_2_f) {
          SetData_Basic();
          break;
        }
      }
      hair_num++;
    }
  }

  /// <summary>
  /// Reads base stats only. It starts the sprite loop and never cancels earlier invokes.
  /// </summary>
  public void SetData_Basic(){
    hair_ID = PlayerPrefs.GetString("Hair_N_"+hair_num+"_HairID");
    MakeAnim_0();

    cool_i = MainPlayerprefs.BHD_cool[hair_num];
    cute_i = MainPlayerprefs.BHD_cute[hair_num];
    pretty_i = MainPlayerprefs.BHD_pretty[hair_num];
    sexy_i = MainPlayerprefs.BHD_sexy[hair_num];

    Type_list.Add(cool_i);
    Type_list.Add(cute_i);
    Type_list.Add(pretty_i);
    Type_list.Add(sexy_i);

    // Sort ascending then Reverse leaves the largest stat at index 0, e.g. cool 40, cute 90,
    // pretty 0, sexy 10 gives 90, 40, 10, 0.
    Type_list.Sort();
    Type_list.Reverse();

    // The four blocks are not exclusive: on a tie each matching block runs and the last one wins.
    // For example, cool 50 and sexy 50 end with Type_1 showing Sexy.
    if (Type_list[0] == cool_i) {
      Type_1.text = "Cool";
      Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num]);
      // The second type is the last nonzero stat in this check order, not the next largest. With
      // cute 30 and sexy 5, Type_2 shows Sexy 5.
      if (MainPlayerprefs.BHD_cute[hair_num] != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num]);
      }
      if (MainPlayerprefs.BHD_pretty[hair_num] != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num]);
      }
      if (MainPlayerprefs.BHD_sexy[hair_num] != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num]);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == cute_i) {
      Type_1.text = "Cute";
      Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num]);
      if (MainPlayerprefs.BHD_cool[hair_num] != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num]);
      }
      if (MainPlayerprefs.BHD_pretty[hair_num] != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num]);
      }
      if (MainPlayerprefs.BHD_sexy[hair_num] != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num]);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == pretty_i) {
      Type_1.text = "Pretty";
      Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num]);
      if (MainPlayerprefs.BHD_cute[hair_num] != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num]);
      }
      if (MainPlayerprefs.BHD_cool[hair_num] != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num]);
      }
      if (MainPlayerprefs.BHD_sexy[hair_num] != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num]);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == sexy_i) {
      Type_1.text = "Sexy";
      Type_1_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_sexy[hair_num]);
      if (MainPlayerprefs.BHD_cute[hair_num] != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cute[hair_num]);
      }
      if (MainPlayerprefs.BHD_pretty[hair_num] != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_pretty[hair_num]);
      }
      if (MainPlayerprefs.BHD_cool[hair_num] != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", MainPlayerprefs.BHD_cool[hair_num]);
      }
      Type_2.text = SecondType;
    }
  }

  public void InvokeSetDATA(){
    // Delayed so the base stats stay visible for four seconds before stored stats replace them.
    Invoke("SetData", 4f);
  }

  public void SetData(){
    hair_ID = PlayerPrefs.GetString("Hair_N_"+hair_num+"_HairID");
    // Stops the loop that SetData_Basic started, so one loop runs.
    CancelInvoke();
    MakeAnim_0();

    // Each key must hold an integer string. GetString returns an empty string for a missing key,
    // and int.Parse then throws, leaving the labels unchanged.
    string str_cool = PlayerPrefs.GetString("Hair_N_"+hair_num+"_cool");
    string str_cute = PlayerPrefs.GetString("Hair_N_"+hair_num+"_cute");
    string str_pretty = PlayerPrefs.GetString("Hair_N_"+hair_num+"_pretty");
    string str_sexy = PlayerPrefs.GetString("Hair_N_"+hair_num+"_sexy");

    // A stored value that differs from base is shown as the difference. For example, base 100 and
    // stored 130 gives 30, while stored 100 gives 100 because equal values fall to the else.
    if (int.Parse(str_cool) != MainPlayerprefs.BHD_cool[hair_num]) {
      cool_i = int.Parse(str_cool) - MainPlayerprefs.BHD_cool[hair_num];
    }else{
      cool_i = MainPlayerprefs.BHD_cool[hair_num];
    }
    if (int.Parse(str_cute) != MainPlayerprefs.BHD_cute[hair_num]) {
      cute_i = int.Parse(str_cute) - MainPlayerprefs.BHD_cute[hair_num];
    }else{
      cute_i = MainPlayerprefs.BHD_cute[hair_num];
    }
    if (int.Parse(str_pretty) != MainPlayerprefs.BHD_pretty[hair_num]) {
      pretty_i = int.Parse(str_pretty) - MainPlayerprefs.BHD_pretty[hair_num];
    }else{
      pretty_i = MainPlayerprefs.BHD_pretty[hair_num];
    }
    if (int.Parse(str_sexy) != MainPlayerprefs.BHD_sexy[hair_num]) {
      sexy_i = int.Parse(str_sexy) - MainPlayerprefs.BHD_sexy[hair_num];
    }else{
      sexy_i = MainPlayerprefs.BHD_sexy[hair_num];
    }

    // Cleared because this method can run after SetData_Basic has already filled the list.
    Type_list.Clear();
    Type_list.Add(cool_i);
    Type_list.Add(cute_i);
    Type_list.Add(pretty_i);
    Type_list.Add(sexy_i);

    Type_list.Sort();
    Type_list.Reverse();

    // Uses the same top-stat and second-stat rules as SetData_Basic, but with the derived values.
    if (Type_list[0] == cool_i) {
      Type_1.text = "Cool";
      Type_1_t.text = string.Format("{0:n0}", cool_i);
      if (cute_i != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", cute_i);
      }
      if (pretty_i != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", pretty_i);
      }
      if (sexy_i != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", sexy_i);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == cute_i) {
      Type_1.text = "Cute";
      Type_1_t.text = string.Format("{0:n0}", cute_i);
      if (cool_i != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", cool_i);
      }
      if (pretty_i != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", pretty_i);
      }
      if (sexy_i != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", sexy_i);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == pretty_i) {
      Type_1.text = "Pretty";
      Type_1_t.text = string.Format("{0:n0}", pretty_i);
      if (cute_i != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", cute_i);
      }
      if (cool_i != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", cool_i);
      }
      if (sexy_i != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", sexy_i);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == sexy_i) {
      Type_1.text = "Sexy";
      Type_1_t.text = string.Format("{0:n0}", sexy_i);
      if (cute_i != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", cute_i);
      }
      if (pretty_i != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", pretty_i);
      }
      if (cool_i != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", cool_i);
      }
      Type_2.text = SecondType;
    }
  }

  public void ChangeData(){
    // Does not cancel the sprite loop; it only schedules the label update.
    Invoke("SetPlusData", 2f);
  }

  /// <summary>
  /// Shows stored totals as they are, with no subtraction from base. Unlike SetData it does not
  /// reload hair_ID or restart the animation.
  /// </summary>
  public void SetPlusData(){
    string str_cool = PlayerPrefs.GetString("Hair_N_"+hair_num+"_cool");
    string str_cute = PlayerPrefs.GetString("Hair_N_"+hair_num+"_cute");
    string str_pretty = PlayerPrefs.GetString("Hair_N_"+hair_num+"_pretty");
    string str_sexy = PlayerPrefs.GetString("Hair_N_"+hair_num+"_sexy");

    // The same key format rule applies here: a missing or non-numeric value throws.
    cool_i = int.Parse(str_cool);
    cute_i = int.Parse(str_cute);
    pretty_i = int.Parse(str_pretty);
    sexy_i = int.Parse(str_sexy);

    // Cleared so the list holds only the stored totals before sorting.
    Type_list.Clear();
    Type_list.Add(cool_i);
    Type_list.Add(cute_i);
    Type_list.Add(pretty_i);
    Type_list.Add(sexy_i);

    Type_list.Sort();
    Type_list.Reverse();

    if (Type_list[0] == cool_i) {
      Type_1.text = "Cool";
      Type_1_t.text = string.Format("{0:n0}", cool_i);
      if (cute_i != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", cute_i);
      }
      if (pretty_i != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", pretty_i);
      }
      if (sexy_i != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", sexy_i);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == cute_i) {
      Type_1.text = "Cute";
      Type_1_t.text = string.Format("{0:n0}", cute_i);
      if (cool_i != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", cool_i);
      }
      if (pretty_i != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", pretty_i);
      }
      if (sexy_i != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", sexy_i);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == pretty_i) {
      Type_1.text = "Pretty";
      Type_1_t.text = string.Format("{0:n0}", pretty_i);
      if (cute_i != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", cute_i);
      }
      if (cool_i != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", cool_i);
      }
      if (sexy_i != 0) {
        SecondType = "Sexy";
        Type_2_t.text = string.Format("{0:n0}", sexy_i);
      }
      Type_2.text = SecondType;
    }
    if (Type_list[0] == sexy_i) {
      Type_1.text = "Sexy";
      Type_1_t.text = string.Format("{0:n0}", sexy_i);
      if (cute_i != 0) {
        SecondType = "Cute";
        Type_2_t.text = string.Format("{0:n0}", cute_i);
      }
      if (pretty_i != 0) {
        SecondType = "Pretty";
        Type_2_t.text = string.Format("{0:n0}", pretty_i);
      }
      if (cool_i != 0) {
        SecondType = "Cool";
        Type_2_t.text = string.Format("{0:n0}", cool_i);
      }
      Type_2.text = SecondType;
    }
  }

  /// <summary>
  /// Frames cycle in the order _b, _a, _d, _c at 0.5 seconds each, a 2-second loop that runs until
  /// CancelInvoke. Calling this again without cancelling starts a second chain that interleaves
  /// with the first.
  /// </summary>
  public void MakeAnim_0(){
    // Resources.Load returns null when no sprite exists at the path, so an unknown hair_ID blanks
    // the image.
    Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_b");
    Invoke("MakeAnim_1", 0.5f);
  }
  public void MakeAnim_1(){
    Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_a");
    Invoke("MakeAnim_2", 0.5f);
  }
  public void MakeAnim_2(){
    Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_d");
    Invoke("MakeAnim_3", 0.5f);
  }
  public void MakeAnim_3(){
    Hair_Img.sprite = Resources.Load<Sprite>("Character/Idols/Idol_Hair/" + hair_ID + "_c");
    // Scheduling MakeAnim_0 closes the cycle, so the animation only stops through CancelInvoke or
    // when the component stops.
    Invoke("MakeAnim_0", 0.5f);
  }
}
