/*
 * Records the outcome of a gacha draw for the idol whose id is in gacha_controll.Result_Numbers_i,
 * storing everything in PlayerPrefs under keys that embed that id. ResultIdolAdd enrolls the idol
 * as a new trainee with base stats, vitals and reset appearance and SNS data. PlusSameData instead
 * adds the base stats onto a record that is already stored. ResultIdolAdd sets
 * gacha_controll.GotoResult to true and PlusSameData sets it to false. PlusSameData calls
 * CalculRank, which reads the fan_f field just set, so the rank is taken before the fans are
 * added. SetResultCard places the result card prefab under Main_panel.
 */
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Networking;

public partial class shop_controll : MonoBehaviour
{
	/// <summary>
	/// Requires every Char_N_ stat key for the id to hold a number already. GetString returns an
	/// empty string for a missing key, and long.Parse then throws a FormatException before anything
	/// is written.
	/// </summary>
	public void PlusSameData()
	{
		gacha_controll.GotoResult = false;

		string SingOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing");//今のステータス
		string DanceOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance");
		string VarietyOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety");
		string ActOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act");
		string WritingOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write");
		string DesignOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp");
		string FanOri_s = PlayerPrefs.GetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan");

		long SingOri_l = long.Parse(SingOri_s);
		long DanceOri_l = long.Parse(DanceOri_s);
		long VarietyOri_l = long.Parse(VarietyOri_s);
		long ActOri_l = long.Parse(ActOri_s);
		long WritingOri_l = long.Parse(WritingOri_s);
		long DesignOri_l = long.Parse(DesignOri_s);
		// Fans pass through float, so counts above 16,777,216 may round to a nearby representable
		// value. The truncated long is what both the sum and CalculRank use.
		fan_f = float.Parse(FanOri_s);
		long FanOri_l = (long)fan_f;

		// Runs before the writes below, so the rank reflects the stored fans without this draw's
		// bonus; for example, 900 stored fans plus a bonus of 200 still yields F+.
		CalculRank();//ランク設定

		// Each stat grows by the idol's base value from the MainPlayerprefs tables, indexed by the
		// same id; for example, a stored sing of 120 plus a base of 30 saves "150".
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing", (SingOri_l + MainPlayerprefs.BCD_sing [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance", (DanceOri_l + MainPlayerprefs.BCD_dance [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety", (VarietyOri_l + MainPlayerprefs.BCD_variety [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act", (ActOri_l + MainPlayerprefs.BCD_act [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write", (WritingOri_l + MainPlayerprefs.BCD_write [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp", (DesignOri_l + MainPlayerprefs.BCD_comp [gacha_controll.Result_Numbers_i]).ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan", (FanOri_l + MainPlayerprefs.BCD_fan [gacha_controll.Result_Numbers_i]).ToString());

	}//「PlusSameData」終わり


	/// <summary>
	/// Enrolls the drawn idol as a new trainee and overwrites any earlier Char_N_ stats for this id
	/// with the base values, unlike PlusSameData, which adds to them.
	/// </summary>
	public void ResultIdolAdd()//リザルトアイドル追加メソッド
	{
		QuestCheck ();
		gacha_controll.GotoResult = true;

		// The count is raised first, so the new trainee's zero-based slot is NumofTrainees-1: with
		// 3 trainees the count becomes 4 and the id and sex are written to slot 3.
		manage_Trainee.NumofTrainees = manage_Trainee.NumofTrainees + 1; //トレーニー数の追加
		PlayerPrefs.SetInt("NumofTrainees", manage_Trainee.NumofTrainees);//playerprefsを更新
		PlayerPrefs.SetString ("Trainee_Numbers_"+(manage_Trainee.NumofTrainees-1),gacha_controll.Result_Numbers_i.ToString());//固有ID(アイドルナンバー)更新
		PlayerPrefs.SetString ("Trainee_Sex_"+ (manage_Trainee.NumofTrainees-1), gacha_controll.Result_Sex);

		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_sing", MainPlayerprefs.BCD_sing [gacha_controll.Result_Numbers_i].ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_dance", MainPlayerprefs.BCD_dance [gacha_controll.Result_Numbers_i].ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_variety", MainPlayerprefs.BCD_variety [gacha_controll.Result_Numbers_i].ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_act", MainPlayerprefs.BCD_act [gacha_controll.Result_Numbers_i].ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_write", MainPlayerprefs.BCD_write [gacha_controll.Result_Numbers_i].ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_comp", MainPlayerprefs.BCD_comp [gacha_controll.Result_Numbers_i].ToString());
		PlayerPrefs.SetString("Char_N_" + gacha_controll.Result_Numbers_i + "_fan", MainPlayerprefs.BCD_fan [gacha_controll.Result_Numbers_i].ToString());

		// HP, its maximum and passion all start at 100 for a newly enrolled idol.
		PlayerPrefs.SetFloat("Me_Idol_HP_" + gacha_controll.Result_Numbers_i, 100);
		PlayerPrefs.SetFloat("Me_Idol_HPmax_" + gacha_controll.Result_Numbers_i, 100);
		PlayerPrefs.SetFloat("Me_Idol_Passion_" + gacha_controll.Result_Numbers_i, 100);
		PlayerPrefs.SetInt("Me_Idol_age_" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_age [gacha_controll.Result_Numbers_i]);

		// Special hair and clothing and the four item-number keys are given null, while ordinary
		// hair and clothing come from the base tables.
		PlayerPrefs.SetString("IdolSpHair" + gacha_controll.Result_Numbers_i, null);
		PlayerPrefs.SetString("IdolSpClo" + gacha_controll.Result_Numbers_i, null);
		PlayerPrefs.SetString("IdolHair" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_Basic_Hair [gacha_controll.Result_Numbers_i]);
		PlayerPrefs.SetString("IdolClo" + gacha_controll.Result_Numbers_i, MainPlayerprefs.BCD_Basic_Clo [gacha_controll.Result_Numbers_i]);

		PlayerPrefs.SetString("IdolHair_Number"+gacha_controll.Result_Numbers_i,null);
		PlayerPrefs.SetString("IdolClo_Number"+gacha_controll.Result_Numbers_i,null);
		PlayerPrefs.SetString("IdolSpHair_Number"+gacha_controll.Result_Numbers_i,null);
		PlayerPrefs.SetString("IdolSpClo_Number"+gacha_controll.Result_Numbers_i,null);

		// The four SNS ownership flags and the two EventVera values start at 0.
		PlayerPrefs.SetInt("SNS_have_Insta" + gacha_controll.Result_Numbers_i, 0);
		PlayerPrefs.SetInt("SNS_have_Face" + gacha_controll.Result_Numbers_i, 0);
		PlayerPrefs.SetInt("SNS_have_Twi" + gacha_controll.Result_Numbers_i, 0);
		PlayerPrefs.SetInt("SNS_have_You" + gacha_controll.Result_Numbers_i, 0);
		PlayerPrefs.SetInt("EventVera_s" + gacha_controll.Result_Numbers_i, 0);
		PlayerPrefs.SetInt("EventVera_s_b" + gacha_controll.Result_Numbers_i, 0);

		// GPGS_Casting_N reads 0 for an id that was never cast, so the achievement counter rises
		// only the first time each id is enrolled. The flag is set to 1 before Achieve_casting
		// runs, so later draws of the same id skip this block.
		int	GPGS_Casting_N_getInt = PlayerPrefs.GetInt ("GPGS_Casting_N"+ gacha_controll.Result_Numbers_i, 0);
		if (GPGS_Casting_N_getInt == 0) {
			GPGS_controll.GPGS_Achieve_1 = GPGS_controll.GPGS_Achieve_1 + 1;
			PlayerPrefs.SetInt ("GPGS_Achieve_1", GPGS_controll.GPGS_Achieve_1);
			PlayerPrefs.SetInt ("GPGS_Casting_N"+ gacha_controll.Result_Numbers_i, 1);
			GPGS_controll.Achieve_casting ();
		}
	}//「ResultIdolAdd」終わり


	/// <summary>
	/// Maps the truncated fan_f to a rank string on resultcard_trainee.OwnRank. Each tier (F, D, C,
	/// B, A, S, SS, P) splits into -, plain and + by lower-inclusive bounds; for example, 7,500
	/// fans gives D and 250,000 gives B-.
	/// </summary>
	public void CalculRank()
	{

		// The cast drops the fraction, so 999.9 fans counts as 999 and stays F+.
		long fan_l = (long)fan_f;
		// A negative count matches no branch, leaving OwnRank at whatever it held before.
		if (fan_l < 1000 ) {
			if (fan_l >= 0 && fan_l < 100)
			{
				resultcard_trainee.OwnRank = "F-";
			}
			if (fan_l >= 100 && fan_l < 500)
			{
				resultcard_trainee.OwnRank = "F";
			}
			if (fan_l >= 500 && fan_l < 1000)
			{
				resultcard_trainee.OwnRank = "F+";
			}
		}
		if (fan_l >= 1000  && fan_l < 30000 ) {

			if (fan_l >= 1000 && fan_l < 5000)
			{
				resultcard_trainee.OwnRank = "D-";
			}
			if (fan_l >= 5000 && fan_l < 10000)
			{
				resultcard_trainee.OwnRank = "D";
			}
			if (fan_l >= 10000 && fan_l < 30000)
			{
				resultcard_trainee.OwnRank = "D+";
			}
		}
		if (fan_l >= 30000 && fan_l < 200000 ) {

			if (fan_l >= 30000 && fan_l < 50000)
			{
				resultcard_trainee.OwnRank = "C-";
			}
			if (fan_l >= 50000 && fan_l < 100000)
			{
				resultcard_trainee.OwnRank = "C";
			}
			if (fan_l >= 100000 && fan_l < 200000)
			{
				resultcard_trainee.OwnRank = "C+";
			}
		}
		if (fan_l >= 200000 && fan_l < 3000000 ) {

			if (fan_l >= 200000 && fan_l < 500000)
			{
				resultcard_trainee.OwnRank = "B-";
			}
			if (fan_l >= 500000 && fan_l < 1000000)
			{
				resultcard_trainee.OwnRank = "B";
			}
			if (fan_l >= 1000000 && fan_l < 3000000)
			{
				resultcard_trainee.OwnRank = "B+";
			}
		}
		if (fan_l >= 3000000 && fan_l < 20000000 ) {

			if (fan_l >= 3000000 && fan_l < 5000000)
			{
				resultcard_trainee.OwnRank = "A-";
			}
			if (fan_l >= 5000000 && fan_l < 10000000)
			{
				resultcard_trainee.OwnRank = "A";
			}
			if (fan_l >= 10000000 && fan_l < 20000000)
			{
				resultcard_trainee.OwnRank = "A+";
			}
		}
		if (fan_l >= 20000000 && fan_l < 200000000 ) {

			if (fan_l >= 20000000 && fan_l < 50000000)
			{
				resultcard_trainee.OwnRank = "S-";
			}
			if (fan_l >= 50000000 && fan_l < 100000000)
			{
				resultcard_trainee.OwnRank = "S";
			}
			if (fan_l >= 100000000 && fan_l < 200000000)
			{
				resultcard_trainee.OwnRank = "S+";
			}
		}
		if (fan_l >= 200000000 && fan_l < 2000000000 ) {

			if (fan_l >= 200000000 && fan_l < 500000000)
			{
				resultcard_trainee.OwnRank = "SS-";
			}
			if (fan_l >= 500000000 && fan_l < 1000000000)
			{
				resultcard_trainee.OwnRank = "SS";
			}
			if (fan_l >= 1000000000 && fan_l < 2000000000)
			{
				resultcard_trainee.OwnRank = "SS+";
			}
		}
		// The top tier has no upper bound: from ten billion fans on, every count is P+.
		if (fan_l >= 2000000000  ) {
			if (fan_l >= 2000000000 && fan_l < 5000000000)
			{
				resultcard_trainee.OwnRank = "P-";
			}
			if (fan_l >= 5000000000 && fan_l < 10000000000)
			{
				resultcard_trainee.OwnRank = "P";
			}
			if (fan_l >= 10000000000)
			{
				resultcard_trainee.OwnRank = "P+";
			}
		}
		

	}//「CalculRank」終わり


	/// <summary>
	/// Nine price entries, all starting at 0, shared by every instance because the array is static.
	/// </summary>
	public static long[] furni_price = new long[]{0, 0, 0, 0, 0, 0, 0, 0, 0};


	/// <summary>
	/// Flags the drawn id under Quest_Idol_N_. ResultIdolAdd calls this first, while PlusSameData
	/// does not call it.
	/// </summary>
	public void QuestCheck()
	{
		PlayerPrefs.SetInt ("Quest_Idol_N_" + gacha_controll.Result_Numbers_i, 1);

	}//「QuestCheck」終わり


	/// <summary>
	/// The prefab is loaded once as a template and once as an instance. SetParent keeps the world
	/// position by default, so the template's local position and scale are then copied to undo the
	/// shift from reparenting. GameObject.Find returns null when no active Main_panel exists, and
	/// the parenting then throws.
	/// </summary>
	public void SetResultCard()
	{
		Main_controll._child2 = (GameObject)Resources.Load ("Prefab/ResultCard_trainee");
		Main_controll._child = (GameObject)Instantiate (Resources.Load("Prefab/ResultCard_trainee")); 
		Main_controll._child.transform.SetParent (GameObject.Find ("Main_panel").transform);
		Main_controll._child.transform.localPosition = Main_controll._child2.transform.localPosition;
		Main_controll._child.transform.localScale = Main_controll._child2.transform.localScale;
	}//「SetResultCard」終わり










}//「shop_controll」クラス終わり
