/*
 * Holds the state of a partial Unity component and runs its setup. On Awake it blanks the
 * Coupon_Number text and calls coupon_check_get. On Start it sets manage_Trainee.TraineeMaxint
 * from PlayerPrefs, finds the Main_controll on the Main_panel object and parses the Xml/CJ
 * resource into a node list. Unity runs Awake before Start, so _Main_controll and nodes are still
 * unassigned while coupon_check_get runs from Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml;

public partial class coupon_controll : MonoBehaviour {

	public Text Coupon_Number;
	public GameObject _parent;
	public GameObject _child;
	public GameObject _child2;
	/// <summary>
	/// Static, so every instance of this component shares one value.
	/// </summary>
	public static int test_coupon;

	int CP_SpHair_0;
	int CP_SpHair_1;
	int CP_SpHair_2;
	int CP_SpHair_3;
	int CP_SpHair_4;
	int CP_SpHair_5;
	int CP_SpHair_6;
	int CP_SpHair_7;
	int CP_SpHair_8;
	int CP_SpHair_9;

	int CP_SpClo_0;
	int CP_SpClo_1;
	int CP_SpClo_2;
	int CP_SpClo_3;
	int CP_SpClo_4;
	int CP_SpClo_5;
	int CP_SpClo_6;
	int CP_SpClo_7;
	int CP_SpClo_8;
	int CP_SpClo_9;

	int HPMAXRESET;
	int buff_body;
	int buff_speed;
	int buff_auto;
	int buff_exp;
	int buff_income;
	int buff_ads;
	int buff_pack_1;
	int NewItemPackage;

	int ALONE51;
	int ALONE251;
	int ALONE1251;
	int ALONE7251;
	int ALONE9251;
	int ALONE19251;
	int ALONE75251;
	int ALONE95251;

	int LIV51;
	int LIV251;
	int LIV1251;
	int LIV12513;
	int LIV125130;
	int LIV2513;

	int PLIV5112;
	int PLIV251234;
	int PLIV12513455;
	int F100event;

	int SHAP1000GEM;
	int RTEVENTGEM;
		
	int bethebest;
	int goodwinter;
	int lastmonth;
	int everytimeMI;

	int happyspring;

	int FONDUEMARKET;
	int springWALTZ;
	int PMLOUNSEY;
	int GSSETSIX;

	int HOJUN_7;

	int SSOSORRYBUG;

	int GSSETRSsS;
	int GSSETRA;
	int GSSETRBA;
	int GSSETRCB;
	int GSSETRSsS3;
	int GSSETRSsSPP;

	int CONGRATSDD;
	int THANKTARA;
	int FIXITEM;
	int CONGRATSDD0;
	int NorvenoHead;
	int thankyousomuch;

	int f_0;
	int f_1;
	int f_2;
	int f_3;
	int f_4;
	int f_5;
	int f_6;
	int f_7;
	int f_8;
	int f_9;
	int f_10;
	int f_11;
	int f_12;
	int f_13;
	int f_14;

	int m_0;
	int m_1;
	int m_2;
	int m_3;
	int m_4;
	int m_5;
	int m_6;
	int m_7;
	int m_8;
	int m_9;
	int m_10;
	int m_11;
	int m_12;
	int m_13;
	int m_14;

	int Theme_G;
	int Theme_B;
	int Black_th_g;
	int Black_th_b;
	int Yellow_th_g;
	int Yellow_th_b;
	int Blue_th_g;
	int Blue_th_b;

	int STARTER1;
	int STARTER2;
	int STARTER3;

	int BM_0;
	int BM_1;
	int BM_2;
	int BM_3;

	int BM_1_0;
	int BM_1_1;
	int BM_1_2;
	int BM_1_3;

	int Skin_0;
	int Skin_1;
	int Skin_2;
	int Skin_3;

	int FP_I;

	int aa;
	int asDestroy;
	int sDestroy;
	int csDestroy;
	int checkintreset;
	int asDestroyAG;
	int sDestroyAG;
	int csDestroyAG;
	int checkintresetAG;
	int buff_auto_delet;
	int buff_speed_delet;
	int buff_all_delet;
	int buff_ads_delet;

	int AllMaxP;
	int geTAranK;
	int geTBranK;
	int geTCranK;

	int SpCouponWG;
	int GETTOPICEWG1;

	int gem_0;

	int PRESTCHRIST;

	int CONTESTGP;
	int CONTESTG1;
	int CONTESTG2;
	int CONTESTG3;
	int CONTESTG31;

	int CONTESTSLP;
	int CONTESTSL1;
	int CONTESTSL2;
	int CONTESTSL3;
	int CONTESTSL31;

	int CONTESTSLNEWA;
	int CONTESTSLNEWB;
	int CONTESTSLNEW0;
	int CONTESTSLNEWC;

	int JIASOLOAHAIRMA;
	int JIASOLOAHAIRMB;
	int JIASOLOAHAIRMC;
	int JIASOLOAHAIRMD;
	int JIASOLOAHAIRME;

	int JIASOLOAHAIRWA;
	int JIASOLOAHAIRWB;
	int JIASOLOAHAIRWC;
	int JIASOLOAHAIRWD;
	int JIASOLOAHAIRWE;

	int JIASOLOACLOMA;
	int JIASOLOACLOMB;
	int JIASOLOACLOMC;
	int JIASOLOACLOMD;
	int JIASOLOACLOME;

	int JIASOLOACLOWA;
	int JIASOLOACLOWB;
	int JIASOLOACLOWC;
	int JIASOLOACLOWD;
	int JIASOLOACLOWE;

	int ANIMALCLO_0;
	int ANIMALCLO_1;
	int ANIMALCLO_2;
	int ANIMALCLO_3;
	int ANIMALCLO_4;
	int ANIMALCLO_5;
	int ANIMALCLO_6;
	int ANIMALCLO_7;
	int ANIMALCLO_8;
	int ANIMALCLO_9;

	int ANIMALHAIR_0;
	int ANIMALHAIR_1;
	int ANIMALHAIR_2;
	int ANIMALHAIR_3;
	int ANIMALHAIR_4;
	int ANIMALHAIR_5;
	int ANIMALHAIR_6;
	int ANIMALHAIR_7;
	int ANIMALHAIR_8;
	int ANIMALHAIR_9;

	int CONTEST_25;
	int CONTEST_10;
	int CONTEST_5;
	int CONTEST_2;

	int PIGGgoldenYear;

	TextAsset textAsset;
	/// <summary>
	/// LoadFile fills this field, textAsset and nodes, in that order.
	/// </summary>
	XmlDocument xmlDoc;
	XmlNodeList nodes;
		
	string CouponN;
	string com_lv_Text;
	string CJ_Coupon;
	int CJ_AlreadyUSE;

	/// <summary>
	/// Static like the result_hair and result_clo strings, so each is one value for the whole
	/// process.
	/// </summary>
	public static string CastingList;
	string Idol_Number_st;

	GameObject Card;
	GameObject Card_r;

	int ResultHair_N;
	int ResultClo_N;

	public int NewSHair;
	public int NewSClo;

	Main_controll _Main_controll;
	float fan_f;

	GameObject Noti;
	GameObject Noti_r;
	GameObject parent;

	int ExpulsionCouponN;
	int q;
	int w;
	public static string result_hair_cool;
	public static string result_hair_cute;
	public static string result_hair_pretty;
	public static string result_hair_sexy;
	int SelectGenderItem;
	public static string result_clo_cool;
	public static string result_clo_cute;
	public static string result_clo_pretty;
	public static string result_clo_sexy;
	string get_BackTraineeNum;
	char sp = '_';
		
	void Awake() {
		// This runs before coupon_check_get, so the label starts empty even if that call returns
		// early.
		Coupon_Number.text = string.Empty;
		coupon_check_get();
	}

	public void Start () {
		// GetInt returns 30 when the TraineeMaxint key has never been saved. The value goes into a
		// static, so every manage_Trainee user sees it.
		manage_Trainee.TraineeMaxint = PlayerPrefs.GetInt("TraineeMaxint", 30);;
		// GameObject.Find only searches active objects. If no active object is named Main_panel,
		// it returns null and GetComponent throws.
		_Main_controll = GameObject.Find("Main_panel").GetComponent<Main_controll>();
		LoadFile();
	}

	public void LoadFile() {
		// The path is relative to a Resources folder and has no file extension. If the asset is
		// missing, Load returns null and the next line throws when it reads .text.
		textAsset = (TextAsset)Resources.Load("Xml/CJ");
		xmlDoc = new XmlDocument();
		// LoadXml throws XmlException on malformed text, so nodes keeps its old value.
		xmlDoc.LoadXml(textAsset.text);     
		// The XPath is relative to the document node, so it selects the CJ children of a root
		// element named dataroot. If none match, the list is empty rather than null.
		nodes = xmlDoc.SelectNodes("dataroot/CJ");
	}
}
