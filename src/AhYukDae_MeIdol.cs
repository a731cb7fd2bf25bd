/*
 * Controls the player's idol in the mini-game picked by AhYukDae_Select.Sports_N. Start finds the
 * shared AhYukDae controller and the enemy idol, then set_MeImg dresses the sprites from
 * PlayerPrefs and sets the rigidbody's gravity and constraints for that mode. FixedUpdate moves
 * the body right while Idol_Running is true; Run, RunAgain, StopRunning, Me_Stop and hurdle
 * collisions set and clear that flag. Collisions and triggers with named objects reset the jump,
 * knock the idol down, end the race through Me_Stop, or score a Ssireum round through
 * Game_Ssireum. The other methods swap animator controllers for the start, win, lose, archery and
 * Ssireum clips. set_MeImg must run before the final-pose methods, because they reuse the IDs it
 * reads.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AhYukDae_MeIdol : MonoBehaviour {

	public GameObject Arrows, Trun, Ssireum_satba;
	public GameObject bow;
	// Use this for initialization
	void Start () {
		// The instantiated controller must already be in the scene, because Find returns null
		// otherwise and GetComponent then throws.
		_AhYukDae = GameObject.Find ("AkYukDae(Clone)").GetComponent<AhYukDae> ();

		// Modes 0 and 2 look up the enemy by its plain name, and modes 1 and 3 by its clone name.
		// Any other Sports_N leaves _Ah_Enemy_Idol unassigned here.
		if (AhYukDae_Select.Sports_N == 0) {
			_Ah_Enemy_Idol = GameObject.Find ("Ah_Enemy_Idol").GetComponent<Ah_Enemy_Idol> ();
		} 
		if (AhYukDae_Select.Sports_N == 2) {
			_Ah_Enemy_Idol = GameObject.Find ("Ah_Enemy_Idol").GetComponent<Ah_Enemy_Idol> ();
		} 
		if (AhYukDae_Select.Sports_N == 1) {
			_Ah_Enemy_Idol = GameObject.Find ("Ah_Enemy_Idol(Clone)").GetComponent<Ah_Enemy_Idol> ();
		} 
		if (AhYukDae_Select.Sports_N == 3) {
			_Ah_Enemy_Idol = GameObject.Find ("Ah_Enemy_Idol(Clone)").GetComponent<Ah_Enemy_Idol> ();
		}

		// Cached for Jump, SsireumStop and SsireumPush.
		rigidbody = GetComponent<Rigidbody> ();


		// Keeps FixedUpdate from moving the idol until Run or RunAgain sets the flag.
		Idol_Running = false;
		set_MeImg ();
	}

	public void set_MeImg(){
		// Every key ends in the selected idol's number string. The same string is parsed as an int
		// to index BCD_Basic_Hair, so it must be numeric and within that array.
		HairID = PlayerPrefs.GetString ("IdolHair" + AhYukDae_Select.SelectedIdol_Numbers);
		SpHairID = PlayerPrefs.GetString ("IdolSpHair" + AhYukDae_Select.SelectedIdol_Numbers, null);
		SpCloID = PlayerPrefs.GetString ("IdolSpClo" + AhYukDae_Select.SelectedIdol_Numbers, null);
		BasicHairID = MainPlayerprefs.BCD_Basic_Hair [int.Parse (AhYukDae_Select.SelectedIdol_Numbers)];
		NewHairID = PlayerPrefs.GetString ("NewHair" + AhYukDae_Select.SelectedIdol_Numbers);


		// When the stored hair equals the basic hair, the trainee hair path is used. Otherwise the
		// head comes from NewHairID, not HairID. The _a suffix is the in-play pose; the final
		// poses load _b.
		if (BasicHairID == HairID) {
			Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_a");
		} else {
			Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_a");
		}

		Clo.sprite = Resources.Load<Sprite> ("AhyukDae/"+AhYukDae_Select.Color+"_clo_b");
		Leg1.sprite = Resources.Load<Sprite> ("AhyukDae/clo_d");
		Leg2.sprite = Resources.Load<Sprite> ("AhyukDae/clo_d");

		// Only these two special-hair IDs get an animator controller. Every other non-empty ID is
		// shown as a fixed _c sprite with its animator switched off.
		if(SpHairID.Length>0){
			if(SpHairID == "Sh_co_3" || SpHairID == "Sh_p_3"){
				SpHair.GetComponent<Animator>().enabled = true;
				SpHair.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Idols/Sp_Hair/Anim/"+SpHairID);
			}
			if(SpHairID != "Sh_co_3" && SpHairID != "Sh_p_3"){
				SpHair.GetComponent<Animator> ().enabled = false;
				SpHair.transform.localRotation = new Quaternion (0, 180, 0, 0);
				SpHair.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/"+SpHairID+"_c");
			}
		}
		else{
			// An empty ID shows the transparent sprite.
			SpHair.GetComponent<Animator> ().enabled = false;
			SpHair.sprite = Resources.Load<Sprite> ("Character/Transperant");
		}
		if(SpCloID.Length>0){
			SpClo.transform.localRotation = new Quaternion (0, 0, 0, 0);
			// Sc_co_0 is the only animated special cloth; the others load a fixed _b sprite.
			if(SpCloID == "Sc_co_0"){
				SpClo.GetComponent<Animator> ().enabled = true;
				SpClo.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Character/Idols/Sp_Clo/Anim/"+SpCloID);
			}
			else{
				SpClo.GetComponent<Animator> ().enabled = false;
				SpClo.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Clo/"+SpCloID+"_b");
			}
		}
		else{
			SpClo.GetComponent<Animator> ().enabled = false;
			SpClo.sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		// Moves arm1 to the start of its parent's child list; SetFinalPose_Lose and
		// SetFinalPose_Win later move it to the end.
		arm1.transform.SetAsFirstSibling ();

		// Modes 0 and 2 fall under gravity and play Race_start. Mode 0 leaves X and Y free, and
		// mode 2 also freezes X, because FixedUpdate moves the transform directly.
		if(AhYukDae_Select.Sports_N == 0){
			this.GetComponent<Rigidbody> ().useGravity = true;
			this.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionZ;
			Arrows.SetActive(false);
			bow.SetActive (false);
			Trun.SetActive (false);
			RunningStartAnim();
		}
		// Mode 1 has no gravity and every position axis frozen, and it leaves the bow and arrows
		// as they are.
		if(AhYukDae_Select.Sports_N == 1){
			this.GetComponent<Rigidbody> ().useGravity = false;
			this.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY;

		}
		if(AhYukDae_Select.Sports_N == 2){
			this.GetComponent<Rigidbody> ().useGravity = true;
			this.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
			Arrows.SetActive(false);
			bow.SetActive (false);
			Trun.SetActive (false);
			RunningStartAnim();
		}
		// Mode 3 freezes Y and Z, so pushes move the body only along X. The else belongs to this
		// if alone, so Ssireum_satba is hidden in every other mode.
		if(AhYukDae_Select.Sports_N == 3){
			this.GetComponent<Rigidbody> ().useGravity = true;
			this.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
			Ssireum_satba.SetActive (true);
			Arrows.SetActive(false);
			bow.SetActive (false);
			Trun.SetActive (false);
		}else{
			Ssireum_satba.SetActive(false);
		}

	}

	public void FixedUpdate(){
		if(AhYukDae_Select.Sports_N == 0) {
			if (Idol_Running) {
				// Moves at 10 units per second. The animator speeds up by 0.05 each physics step
				// until it reaches 3; from 1 that takes about 40 steps.
				transform.position += Vector3.right * Time.deltaTime * 10f;
				if (GetComponent<Animator> ().speed < 3) {
					GetComponent<Animator> ().speed += 0.05f;
				}
			}
		}
		else if(AhYukDae_Select.Sports_N == 2) {
			if (Idol_Running) {
				
				// The speed is HurdleGameSpeed plus 0.4, 0.8 or 1 by stage. For example,
				// HurdleGameSpeed 5 at stage 2 gives 5.8 units per second. Any other Stage_Lv
				// leaves the idol in place.
				if(AhYukDae.Stage_Lv == 1){
					transform.position += Vector3.right * Time.deltaTime * (AhYukDae.HurdleGameSpeed + 0.4f);
				}
				else if(AhYukDae.Stage_Lv == 2){
					transform.position += Vector3.right * Time.deltaTime * (AhYukDae.HurdleGameSpeed + 0.8f);
				}
				else if(AhYukDae.Stage_Lv == 3){
					transform.position += Vector3.right * Time.deltaTime * (AhYukDae.HurdleGameSpeed + 1f);
				}
			}
		}
	}

	public void Jump () {
		// IsJumped is cleared only by touching rail_1, so the idol cannot jump again in mid-air.
		// The running clip comes back after 1 s whether or not it has landed.
		if(IsJumped == false){
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().btn_3();
            rigidbody.AddForce(Vector3.up * 4.5f, ForceMode.Impulse); // 제자리에서 점프하도록 Vector3.up을 해줘서
			GetComponent<Animator>().Play("Hurdle_Jump");
			IsJumped = true;
			Invoke ("HurdleRunAgainAnim", 1f);
		}
    }

	public void HurdleRunAgainAnim(){
		GetComponent<Animator> ().Play ("Race_running");
	}

	public void OnCollisionEnter(Collision col){
		if(col.gameObject.name =="rail_1"){
			IsJumped = false;
		}
		// Hitting a player hurdle stops the run for 1 s, snaps local y to -229 and z to 0, and
		// plays the fall clip. CancelInvokeStop can end this wait early.
		if(col.gameObject.name == "Huddle(Clone)"){
			Idol_Running = false;
			Invoke ("RunAgain", 1f);
			transform.localPosition = new Vector3(transform.localPosition.x, -229, 0);
			GetComponent<Animator>().Play("Hurdle_Falldown");
            GameObject.Find("BGM_cont").GetComponent<audio_controll>().fail();
        }
	}
		
	/// <summary>
	/// Stops the repeating CheckStop that RunningAnim starts in mode 0.
	/// </summary>
	public void CancleInvokeCheckStop(){
		CancelInvoke ("CheckStop");
	}

	public void OnTriggerEnter(Collider col){
		// At the finish, the idol is drawn last among its siblings, the stop clip plays at normal
		// speed, the button turns gray, and Me_Stop follows 0.1 s later.
		if (col.gameObject.name == "rail_end(Clone)") {
			Invoke ("Me_Stop", 0.1f);
			gameObject.transform.SetAsLastSibling ();
			CancelInvoke ("CheckStop");
			GetComponent<Animator> ().Play ("Race_stop");
			GetComponent<Animator> ().speed = 1f;
			_AhYukDae.Btn_img.GetComponent<Image> ().color = Color.gray;
		}

		// Sets static flags on AhYukDae that other code reads to start moving.
		if(col.gameObject.name == "MovePoint"){
			AhYukDae.RaceMoveStart = true;
			AhYukDae.Hurdle_start = true;
		}
		//씨름의 경우 상대방 돌이에 부딪히면 애니메이션 재생 / 버튼 사라짐
		if (AhYukDae_Select.Sports_N == 3) {
			// Touching a Ssireum-tagged object ends play, increments Ssireum_Enemy_score, sets
			// Me_Win, and freezes both bodies before Game_Ssireum runs.
			if (col.gameObject.tag == "Ssireum") {
				AhYukDae.SsireumPlaying = false;
				AhYukDae.Ssireum_Enemy_score++;
				AhYukDae.Me_Win = true;
				SsireumStop ();
				_AhYukDae.Game_Ssireum ();
			}
		}
	}


	/// <summary>
	/// SsireumLose and SsireumWin both load the Ssireum_start controller and differ only in the
	/// clip they play.
	/// </summary>
	public void SsireumLose(){
		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/Ssireum_start");
		GetComponent<Animator> ().Play ("Ssireum_lose_me");
	}
	public void SsireumWin(){
		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/Ssireum_start");
		GetComponent<Animator> ().Play ("Ssireum_win_me");
	}

	public void SetFinalPose_Lose()
	{
		// Uses the _b head and _a cloth sprites with the IDs saved by set_MeImg, then plays
		// lose_ingame from the WinOrLoseIngame controller.
		arm1.transform.SetAsLastSibling();
		if (BasicHairID == HairID) {
			Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
		} else {
			Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}
		Clo.sprite = Resources.Load<Sprite> ("AhyukDae/"+AhYukDae_Select.Color+"_clo_a");

		if(SpHairID.Length>0){
			SpHair.transform.localRotation = new Quaternion (0, 0, 0, 0);
			SpHair.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/"+SpHairID+"_b");
		}
		else{
			SpHair.sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		if(SpCloID.Length>0){
			SpClo.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Clo/"+SpCloID+"_a");
		}
		else{
			SpClo.sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/WinOrLoseIngame");
		GetComponent<Animator> ().Play ("lose_ingame");
		GetComponent<Animator> ().speed = 1f;
		gameObject.transform.localPosition = gameObject.transform.localPosition;
	}

	public void SetFinalPose_Win()
	{
		// Same sprite swap as SetFinalPose_Lose, but it plays win_ingame.
		arm1.transform.SetAsLastSibling();

		if (BasicHairID == HairID) {
			Head.sprite = Resources.Load<Sprite> ("Character/Trains/Train_hair/" + BasicHairID + "_b");
		} else {
			Head.sprite = Resources.Load<Sprite> ("Character/Idols/Idol_Hair/" + NewHairID + "_b");
		}
		Clo.sprite = Resources.Load<Sprite> ("AhyukDae/"+AhYukDae_Select.Color+"_clo_a");

		if(SpHairID.Length>0){
			SpHair.transform.localRotation = new Quaternion (0, 0, 0, 0);
			SpHair.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Hair/"+SpHairID+"_b");
		}
		else{
			SpHair.sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		if(SpCloID.Length>0){
			SpClo.sprite = Resources.Load<Sprite> ("Character/Idols/Sp_Clo/"+SpCloID+"_a");
		}
		else{
			SpClo.sprite = Resources.Load<Sprite> ("Character/Transperant");
		}

		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/WinOrLoseIngame");
		GetComponent<Animator> ().Play ("win_ingame");
		GetComponent<Animator> ().speed = 1f;
		gameObject.transform.localPosition = gameObject.transform.localPosition;

	}
	public void RunningStartAnim(){
		// Resets animator speed to 1, because mode 0 may have raised it up to 3.
		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/Race_running");
		GetComponent<Animator> ().Play ("Race_start");
		GetComponent<Animator> ().speed = 1f;
	}

	public void RunningAnim()
	{
		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/Race_running");
		GetComponent<Animator> ().Play ("Race_running");
		if(AhYukDae_Select.Sports_N == 0){
			// Starts CheckStop at once and repeats it every 0.5 s until it is cancelled.
			InvokeRepeating("CheckStop", 0, 0.5f);
		}
	}

	public void CheckStop(){
		// A running tick resets the idle total, and an idle tick adds 0.5. Two idle ticks in a row
		// reach 1, and Race_stop then plays on every later idle tick.
		if(Idol_Running){
			CheckFalse_run = 0;
			GetComponent<Animator> ().Play ("Race_running");
		}
		else{
			CheckFalse_run += 0.5f;
		}

		if(CheckFalse_run >= 1){
			GetComponent<Animator> ().Play ("Race_stop");
			GetComponent<Animator> ().speed = 1f;
		}
	}

	//씨름에 들어가기 전 멈추는 코드
	public void SsireumStop()
	{
		// Zeroes both velocities but freezes only this body's position. The enemy's constraints
		// are left unchanged.
		rigidbody.velocity = Vector3.zero;
		_Ah_Enemy_Idol.GetComponent<Rigidbody>().velocity = Vector3.zero;
		gameObject.GetComponent<Rigidbody> ().constraints = 
			RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionX 
			| RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
	}
	public void Me_Stop(){
		Idol_Running = false;
		// Clears both running flags (the enemy's is static) and then calls Game_Finish_win.
		Ah_Enemy_Idol.Idol_en_Running = false;
		_AhYukDae.Game_Finish_win ();
	}

	public void CancelInvokeStop(){
		// Cancels the pending RunAgain from a hurdle fall and resumes at once.
		CancelInvoke ("RunAgain");
		RunAgain ();
	}

	public void RunAgain(){
		Idol_Running = true;
		GetComponent<Animator> ().Play ("Race_running");
	}

	public void Run(){
		// Each call keeps the idol running for 0.3 s by restarting the StopRunning timer. For
		// example, calls at 0, 0.2 and 0.4 s keep it running until 0.7 s.
		Idol_Running = true;
		GetComponent<Animator> ().Play ("Race_running");
		CheckFalse_run = 0;

		CancelInvoke ("StopRunning");
		Invoke ("StopRunning", 0.3f);
	}
	public void StopRunning()
	{
		// Clears only the flag; the animation is changed by CheckStop or other callers.
		Idol_Running = false;

	}

	//양육 궁도용 쏘기
	public void ArcheryShoot(){
		// The clip name ends in ArcheryStageLv, so stage 2 plays Archery_shoot_2.
		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/Archery_shoot");
		GetComponent<Animator> ().Play ("Archery_shoot_" + AhYukDae.ArcheryStageLv);
	}

	public void SetSsireum_Anim(){
		// Plays the approach clip for 4 s, after which Quit_Anim hands control back to physics.
		GetComponent<Animator> ().enabled = true;
		GetComponent<Animator> ().runtimeAnimatorController = Resources.Load<RuntimeAnimatorController> ("Prefab/AhYukDae/Animation/Ssireum_start");
		GetComponent<Animator> ().Play ("Ssireum_goLeft");
		Invoke ("Quit_Anim", 4f);
	}

	public void Quit_Anim(){
		// Turns the animator off so it no longer drives the pose, frees X for pushes, starts
		// Ssireum play and turns the button white.
		GetComponent<Animator> ().enabled = false;
		AhYukDae.SsireumPlaying = true;
		GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezeRotation | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
		_AhYukDae.Btn_img.GetComponent<Image> ().color = Color.white;
	}
	//씨름 버튼 누를 시 힘받게하는 메서드
	public void SsireumPush()
	{
		// Each press gives a leftward impulse of 2, which moves the body along X under the mode 3
		// constraints.
		SsireumPush_b = true;

		if(SsireumPush_b == true)
		{
			rigidbody.AddForce (Vector3.left * 2, ForceMode.Impulse); 
			SsireumPush_b = false;
		}
		else{
			rigidbody.velocity = Vector3.zero;
		}

	}
}
