/*
 * Drives the battle screen from a BattleContext found by tag: every frame it copies the context's
 * clock and HP into labels and sliders, and it reacts to the BattleOver event by showing win or
 * lose visuals and stars. Button handlers switch Time.timeScale for pause, resume and three tempo
 * steps, and store the auto start and tempo choices in PlayerPrefs. HP bars ease toward totals
 * built up by the Hp methods. After a win is recorded through DataManager, Update times out a
 * server wait after 30 seconds unless ConnectToServerSuccess clears it.
 */
using UnityEngine;
using System.Collections.Generic;
using HutongGames.PlayMaker;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;

public class BattleUI : MonoBehaviour {
	public GameObject _battleManager;
	public BattleContext _battleContext;
	/// <summary>
	/// Copied from battleContext.battleTime each Update, in seconds.
	/// </summary>
	private float _battleTime;

	public UILabel timeUI;
	public UILabel timeUIResult;

	public UILabel allyHpMaxUI;
	public UILabel allyHpCurrentUI;
	public UILabel allyHpPercent;
	public UILabel opponentHpMaxUI;
	public UILabel opponentHpCurrentUI;
	public UISlider opponentHpBarUI;
	public UISlider allyHpBarUI;
	public Animator timeBarUI;
	public GameObject timeSandUI;
	public GameObject rank01Line, rank02Line, rank03Line;
	public UISprite playerCaptainIcon01;
	public UISprite playerCaptainIcon02;
	public UISprite enemyCaptainIcon01;
	public UISprite enemyCaptainIcon02;

	public GameObject gamePlayResultAll;

	public GameObject gamePlayResultLose;
	public GameObject winVisual;
	public GameObject loseVisual;
	public GameObject startVisual;
	public GameObject star01, star02, star03;
	public GameObject resumeAll;
	public GameObject gamePlayStartAll;
	public GameObject gamePlayAll;

	public GameObject gamePlayResultPrestige;
	public GameObject gamePlayResultReward;
	public GameObject gamePlayResultMonster;
	public GameObject loadingHud;
	public UISprite tempoSprite;

	/// <summary>
	/// The three timeScale steps PressTempo cycles through, matched by exact float equality; when
	/// timeScale holds none of them the tempo button changes nothing.
	/// </summary>
	public float tempoSpeed1 = 0.7f;
	public float tempoSpeed2 = 1.1f;
	public float tempoSpeed3 = 1.5f;
	public UILabel allyAtt,opponentAtt;

	/// <summary>
	/// Lerp rate per second for the HP bars; HandleBattleOver doubles it each time it runs.
	/// </summary>
	public float hpReduceSpeed = 1f;
	private bool _allyWin;
	/// <summary>
	/// Latched in Update from BattleContext while still zero, then kept fixed.
	/// </summary>
	private float _allyHpMax;
	private float _opponentHpMax;
	/// <summary>
	/// Set once the battle starts or the scene is left; it keeps the countdown from calling
	/// PressBattle again and stops the attack labels from refreshing.
	/// </summary>
	private bool _startGamePlay = false;
	private bool _next = false;
	private float _allyHpCurrent;
	private float _opponentHpCurrent;

	/// <summary>
	/// Tempo saved by PressPause so PressResume can restore it.
	/// </summary>
	private float _currentTimeScale;

	/// <summary>
	/// Total fields add damage and subtract heals; Current fields trail them through Lerp in Update
	/// so the bars drain smoothly.
	/// </summary>
	public float allyCurrentDeductedHp;
	public float allyTotalDeducedHp;
	public float opponentCurrentDeductedHp;
	public float opponentTotalDeductedHp;
	
	private int displayMin, displaySec;
	private string displayTime;

	public GameObject autoStartSprite;
	public UILabel autoStartCount;
	/// <summary>
	/// Seconds left before Update calls PressBattle; reset to 3 only when auto start is turned off.
	/// </summary>
	private float _autoStartCountdown = 3f;
	private bool _isAutoStart;
	
	private bool isBattleOver;
	/// <summary>
	/// Star count from BattleOverEventArgs: negative means a loss, zero or more a win.
	/// </summary>
	private int battleResultStar;
	/// <summary>
	/// Which star sound GamePlayStar tries next; it advances only when that star was earned.
	/// </summary>
	private int starSoundCount;

	/// <summary>
	/// Set after WinBattle; Update adds scaled seconds to connectToServerCount and gives up past
	/// 30.
	/// </summary>
	private bool isConnectToServer = false;
	private float connectToServerCount = 0;

	/// <summary>
	/// Set by ConnectToServerSuccess; GamePlayOver shows the loading HUD only while this is false.
	/// </summary>
	private bool lootRewardSuccess = false;

	public GameObject easyTouchManager;

	void Awake(){
		// Requires an object tagged BattleManager with a BattleContext; subscribing here makes the
		// handler live before the battle starts.
		_battleManager = GameObject.FindWithTag("BattleManager");
		_battleContext = _battleManager.GetComponent<BattleContext>();
		RegisterEventFromBattleContext ( _battleContext );

		//auto start button
		int AutoStartBool = PlayerPrefs.GetInt("AutoStart");
		// AutoStart pref 0 (also the default when missing) hides the sprite, 1 shows it, and any
		// other value leaves it unchanged.
		if(AutoStartBool == 0){
			autoStartSprite.SetActive(false);
		}
		else if(AutoStartBool == 1)
		{
			autoStartSprite.SetActive(true);
		}
	
	}

	/// <summary>
	/// Ends the server wait in Update and lets GamePlayOver skip the loading HUD.
	/// </summary>
	public void ConnectToServerSuccess(){
		isConnectToServer = false;
		lootRewardSuccess = true;
	}

	/// <summary>
	/// Arms the Update countdown for pref 1 and disarms it for 0.
	/// </summary>
	public void AutoStartCountStart(){
		int AutoStartBool = PlayerPrefs.GetInt("AutoStart");
		if(AutoStartBool == 0){
			_isAutoStart = false;
		}
		else if(AutoStartBool == 1)
		{
			_isAutoStart = true;
		}
	}

	/// <summary>
	/// Flips the AutoStart pref between 0 and 1, then re-reads it, so turning it on starts the
	/// countdown at once and turning it off stops it with the label back at 3.
	/// </summary>
	public void PressAutoStart(){
		PlayButtonSound();

		int AutoStartBool = PlayerPrefs.GetInt("AutoStart");
		if(AutoStartBool == 0){
			PlayerPrefs.SetInt("AutoStart", 1);
			autoStartSprite.SetActive(true);
		}
		else if(AutoStartBool == 1)
		{
			PlayerPrefs.SetInt("AutoStart", 0);
			autoStartSprite.SetActive(false);
			_autoStartCountdown = 3f;
			autoStartCount.text = "Auto Start in " + "3";
		}
		AutoStartCountStart();
	}

	#region
	//pause button
	public void PressPause()
	{
		// Does nothing once the battle is over.
		if(!isBattleOver)
		{
			PlayMakerFSM.BroadcastEvent("[G]Camera Move Off");
			easyTouchManager.SetActive(false);

			PlayButtonSound();
			MasterAudio.PauseAllPlaylists ();
			// Mutes every runtime sound group, then unmutes the click group so button clicks still
			// sound while paused.
			List<string> groupNames = MasterAudio.RuntimeSoundGroupNames;
			for(int i = 0; i < groupNames.Count; i++ ){
				MasterAudio.MuteGroup(groupNames[i]);
			}
			MasterAudio.UnmuteGroup( "UI_ClickOK" );

			// Only a pause while running saves the tempo; saving at timeScale 0 would make resume
			// restore 0 and leave the game frozen.
			if ( Time.timeScale > 0f ){
				resumeAll.SetActive( true );
				_currentTimeScale = Time.timeScale;
				Time.timeScale = 0f;
			}
		}
	}

	//Resume button
	public void PressResume()
	{
		PlayMakerFSM.BroadcastEvent("[G]Camera Move On");
		easyTouchManager.SetActive(true);
		
		PlayButtonSound();
		MasterAudio.ResumeAllPlaylists();
		List<string> groupNames = MasterAudio.RuntimeSoundGroupNames;
		for(int i = 0; i < groupNames.Count; i++ )
			MasterAudio.UnmuteGroup(groupNames[i]);
		resumeAll.SetActive( false );

		// Restores the tempo only if still paused, so resuming an unpaused game keeps its
		// timeScale.
		if(Time.timeScale == 0){
			Time.timeScale = _currentTimeScale;
		}
	}
	#endregion

	//change Tempo button
	public void PressTempo()
	{
		PlayButtonSound();
		if (!isBattleOver) {
			// Cycles 1X to 2X to 3X and back to 1X, saving the step as 1 to 3 in BattleTempo for
			// GamePlayStart to restore.
			if (Time.timeScale == tempoSpeed1) {
				Time.timeScale = tempoSpeed2;
				tempoSprite.spriteName = "Speed 2X";
				PlayerPrefs.SetInt ("BattleTempo", 2);
			} else if (Time.timeScale == tempoSpeed2) {
				Time.timeScale = tempoSpeed3;
				tempoSprite.spriteName = "Speed 3X";
				PlayerPrefs.SetInt ("BattleTempo", 3);
			} else if (Time.timeScale == tempoSpeed3) {
				Time.timeScale = tempoSpeed1;
				tempoSprite.spriteName = "Speed 1X";
				PlayerPrefs.SetInt ("BattleTempo", 1);
			}
		}
	}

	public void PressReturn(){
		// Restores the monster bus that HandleBattleOver set to 0, then reloads the Battle scene.
		MasterAudio.SetBusVolumeByName ("MonsterSound", 1);

		PlayButtonSound();

		Fsm.EventData.BoolData = true; //play in-stage scene bgm
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ SceneLoading");
		ChangeSceneToBattle();
	}

	public void PressReplay(){
		// deduct player ap
		
		DataManager data = FindObjectOfType<DataManager> ();
		// Needs at least one PlayerStageRecord, since index 0 is read. Example: with 10 AP and
		// cost 5, 10 - 5 >= 5 passes, 5 AP remain, WinCount rises and Battle reloads; with 9 AP
		// nothing happens.
		if (data) {
			int LevelId = data.SelectedLevel;
			int StageId = data.SelectedStage;
			int ModeId = data.SelectedMode;
			LevelStageRewardClient rewardRecord = data.GetLevelStageRewardAll (LevelId, ModeId, StageId);
			PlayerStageRecord playerStageRecord = data.GetPlayerStageRecord (LevelId, ModeId, StageId) [0];

			if (data.PlayerBasic.RemainingAp - rewardRecord.WinAPCost >= rewardRecord.WinAPCost) {
				data.PlayerBasic.RemainingAp -= rewardRecord.WinAPCost;
				playerStageRecord.WinCount++;
			
				PressReturn();
			}
			
		}
		

	}

	// 切換至場景
	private void ChangeSceneToBattle(){
		Application.LoadLevel("Battle");
	}

	public void PressBattle(){
		// Hands the saved TutorialStep to the tutorial FSM. Invoke counts scaled time, so at
		// tempoSpeed1 of 0.7 the 2 second TutorialPause comes about 2.9 real seconds later.
		int TutorialStep = PlayerPrefs.GetInt ("TutorialStep");
		Fsm.EventData.IntData = TutorialStep;
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ TutorialM/ ContinueClick");

		DataManager data = FindObjectOfType<DataManager> ();
		int tutorialBattleStep = PlayerPrefs.GetInt ("TutorialBattleStep");
		if (tutorialBattleStep == 0 && data != null) {
			//wait 2 second
			Invoke("TutorialPause", 2.0f);
		}
		
		PlayMakerFSM.BroadcastEvent("[G]Camera Move On");
		easyTouchManager.SetActive(true);
		
		PlayButtonSound();
		MasterAudio.PlaySoundAndForget ("Battle_Start", 1, 1.0f, 0f, "");
		// Battle always starts at tempoSpeed1 here; GamePlayStart may later apply the saved tempo.
		_startGamePlay = true;
		Time.timeScale = tempoSpeed1;
		gamePlayStartAll.SetActive( false );
		startVisual.SetActive ( true );

	}

	private void TutorialPause () {
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ TutorialM/ PauseContinue");
		// Freezes the game for the tutorial, leaving a zero timeScale as it is.
		if (Time.timeScale > 0) {
			Time.timeScale = 0;
		}
	}

	public void PressExit(){
		int TutorialStep = PlayerPrefs.GetInt ("TutorialStep");
		Fsm.EventData.IntData = TutorialStep;
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ TutorialM/ ContinueClick");
		
		MasterAudio.SetBusVolumeByName ("MonsterSound", 1);
		MasterAudio.StopAllPlaylists ();
		PlayButtonSound();
		_startGamePlay = true;
		// timeScale 1 makes the 2 second Invoke below run in real time before Preparation loads.
		Time.timeScale = 1f;

		Fsm.EventData.BoolData = true; //play in-stage scene bgm
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ SceneLoading");
		Invoke( "ChangeSceneToPreparation", 2.0f );
	}

	private void ChangeSceneToPreparation(){
		Application.LoadLevel( "Preparation" );
	}

	public void PressForSuccess(){
		PlayButtonSound();

	}

	public void PressForFail(){
		PlayButtonSound();
	}

	public void PressHome(){
		PlayButtonSound();
		_startGamePlay = true;
		// timeScale carries across scene loads, so it is reset before Preparation loads.
		Time.timeScale = 1f;
		Application.LoadLevel ("Preparation");
	}

	public void PressTempo10(){
		// 18 matches no tempo field, so PressTempo stops cycling until timeScale is set to one
		// again.
		Time.timeScale = 18f;
	}
	#region gameResult
	/// <summary>
	/// Each result tab shows its own panel and hides the other two.
	/// </summary>
	public void PressMonster(){
		PlayButtonSound();
		gamePlayResultReward.SetActive (false);
		gamePlayResultPrestige.SetActive (false);
		gamePlayResultMonster.SetActive (true);
	}

	public void PressPrestige(){
		PlayButtonSound();
		gamePlayResultReward.SetActive (false);
		gamePlayResultMonster.SetActive (false);
		gamePlayResultPrestige.SetActive (true);
	}
	
	public void PressLoot(){
		PlayButtonSound();
		gamePlayResultPrestige.SetActive (false);
		gamePlayResultMonster.SetActive (false);
		gamePlayResultReward.SetActive (true);
	}
	#endregion
	private void PlayButtonSound(){
		MasterAudio.PlaySoundAndForget("UI_ClickOK", 1.0f, 1.0f); //"UI_ClickOK" is the sound
	}

	private void RegisterEventFromBattleContext ( BattleContext battleContext ){
		// Added in Awake and removed in HandleBattleOver once IsBattleOver is true.
		battleContext.BattleOver += HandleBattleOver;
	}

	private void HandleBattleOver ( object sender, BattleOverEventArgs e ){
		//when battle is over, hp reduce faster
		hpReduceSpeed += hpReduceSpeed;
		MasterAudio.SetBusVolumeByName ("MonsterSound", 0);
		MasterAudio.StopAllPlaylists ();
		BattleContext battleContext = sender as BattleContext;
		// Stars are stored on every event, but the delayed result runs only when IsBattleOver is
		// true, one scaled second later.
		isBattleOver = e.IsBattleOver;
		battleResultStar = e.BattleResultStar;
		if ( e.IsBattleOver ){
			Invoke( "HandleBattleOverDelay", 1.0f );
			UnregisterEventFromBattleContext ( battleContext );
		}
	}

	private void UnregisterEventFromBattleContext ( BattleContext battleContext ){
		battleContext.BattleOver -= HandleBattleOver;
	}

	private void HandleBattleOverDelay(){
		// Result playback always runs at tempoSpeed1, whatever tempo was chosen.
		Time.timeScale = tempoSpeed1;
		// win or lose
		if ( battleResultStar >= 0 ){
			//win
			DataManager data = FindObjectOfType<DataManager> ();
			// Mode 0 raises Quest69 and mode 1 raises Quest70 before WinBattle; the server wait
			// starts only when a DataManager is found.
			if (data) {
				int LevelId = data.SelectedLevel;
				int StageId = data.SelectedStage;
				int ModeId = data.SelectedMode;

				//quest add - classic/elite - complete
				if(ModeId == 0){//classic
					int quest69 = PlayerPrefs.GetInt ("Quest69");
					quest69 ++;
					PlayerPrefs.SetInt ("Quest69", quest69);
				}else if(ModeId == 1){//elite
					int quest70 = PlayerPrefs.GetInt ("Quest70");
					quest70 ++;
					PlayerPrefs.SetInt ("Quest70", quest70);
				}


				data.WinBattle (LevelId, ModeId, StageId, battleResultStar, 0);
				isConnectToServer = true;
			}
			MasterAudio.SetGroupVolume ("BGM_Victory", 1);
			MasterAudio.PlaySoundAndForget ("BGM_Victory", 1, 1.0f);

			winVisual.SetActive (true);

		} else {
			//lose
			MasterAudio.SetGroupVolume ("BGM_Defeat", 1);
			MasterAudio.PlaySoundAndForget ("BGM_Defeat", 1, 1.0f);

			loseVisual.SetActive (true);

		}
		// One star object per earned star, capped at three; 0 stars is a win with none shown and a
		// negative count a loss, both only logged.
		if (battleResultStar >= 3) {
			star01.SetActive (true);
			star02.SetActive (true);
			star03.SetActive (true);
		} else if (battleResultStar == 2) {
			star01.SetActive (true);
			star02.SetActive (true);
		} else if (battleResultStar == 1) {
			star01.SetActive (true);
		} else if (battleResultStar == 0) {
			Debug.Log("win");
		} else {
			Debug.Log("lose");
		}
	}

	private void DisplayGamePlayResult(){
		winVisual.SetActive (false);
		loseVisual.SetActive (false);
		gamePlayResultAll.SetActive (true);
	}

	/// <summary>
	/// Restores the tempo saved by PressTempo, falling back to 1X for a missing or unknown
	/// BattleTempo.
	/// </summary>
	public void GamePlayStart(){
		// GamePlay Start
		gamePlayAll.SetActive (true);
		_battleContext.GamePlayStart();

		//Select Speed
		int BattleTempo = PlayerPrefs.GetInt ("BattleTempo");
		if (BattleTempo == 1) {
			Time.timeScale = tempoSpeed1;
			tempoSprite.spriteName = "Speed 1X";
		} else if (BattleTempo == 2) {
			Time.timeScale = tempoSpeed2;
			tempoSprite.spriteName = "Speed 2X";
		} else if (BattleTempo == 3) {
			Time.timeScale = tempoSpeed3;
			tempoSprite.spriteName = "Speed 3X";
		} else {
			Time.timeScale = tempoSpeed1;
			tempoSprite.spriteName = "Speed 1X";
		}
	}

	public void GamePlayOver(){
		// A win opens the result panel and shows the loading HUD until lootRewardSuccess is set; a
		// loss shows only the lose panel.
		if (battleResultStar >= 0) {
		PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ TutorialM/ PauseContinue");
		gamePlayResultAll.SetActive (true);
			DataManager data = FindObjectOfType<DataManager> ();
			if (data) {
			if(!lootRewardSuccess){
				loadingHud.SetActive (true);
			}
				
			}
		}else{
			gamePlayResultLose.SetActive (true);
		}
	}

	public void GamePlayStar(){
		// One star sound per call, each earned star advancing the counter; with 2 stars, three
		// calls play the first and second sounds, then the third call plays nothing.
		MasterAudio.SetGroupVolume("UI_Get1Star",1);
		MasterAudio.SetGroupVolume("UI_Get2Star",1);
		MasterAudio.SetGroupVolume("UI_Get3Star",1);
		//Star Sound
		if (starSoundCount == 0) {
			if (battleResultStar >= 1) {
				MasterAudio.PlaySoundAndForget ("UI_Get1Star", 1, 1.0f);
				starSoundCount ++;
			}
		} else if (starSoundCount == 1) {
			if (battleResultStar >= 2) {
				MasterAudio.PlaySoundAndForget ("UI_Get2Star", 1, 1.0f);
				starSoundCount++;
			}
		} else if (starSoundCount == 2) {
			if (battleResultStar >= 3) {
				MasterAudio.PlaySoundAndForget ("UI_Get3Star", 1, 1.0f);
			}
		}
	}

	//Hp bar
	public void AllyHpChanged(object deductedHp) {
		// Every Hp method unboxes its argument as float, so a boxed int or other type throws
		// InvalidCastException; damage raises a side's total and heals or summons lower it.
		allyTotalDeducedHp += (float)deductedHp;

	}

	public void OpponentHpChanged(object deductedHp) {
		opponentTotalDeductedHp += (float)deductedHp;
	}

	public void AllyHpAdd(object addedHp) {
		allyTotalDeducedHp -= (float)addedHp;
		
	}
	
	public void OpponentHpAdd(object addedHp) {
		opponentTotalDeductedHp -= (float)addedHp;
	}

	public void AllyHpAddWhenMonsterSummon(object addedHp) {
		allyTotalDeducedHp -= (float)addedHp;
		
	}
	
	public void OpponentHpAddWhenMonsterSummon(object addedHp) {
		opponentTotalDeductedHp -= (float)addedHp;
	}

	public void SetCaptianIcon(SideType whichSide, string iconAtlasName){
		if(whichSide == SideType.Ally){
			// Both icons of a side get the same sprite but only the first is shown; SetCaptainDie
			// shows the second and SetCaptainRebirth hides it.
			playerCaptainIcon01.spriteName = iconAtlasName;
			playerCaptainIcon02.spriteName = iconAtlasName;
			playerCaptainIcon01.gameObject.SetActive(true);

		}else if(whichSide == SideType.Opponent){
			enemyCaptainIcon01.spriteName = iconAtlasName;
			enemyCaptainIcon02.spriteName = iconAtlasName;
			enemyCaptainIcon01.gameObject.SetActive(true);

		}
	}

	public void SetCaptainDie(SideType whichSide){
		if(whichSide == SideType.Ally){			
			playerCaptainIcon02.gameObject.SetActive(true);
		}else if(whichSide == SideType.Opponent){
			enemyCaptainIcon02.gameObject.SetActive(true);
		}
	}

	public void SetCaptainRebirth(SideType whichSide){
		if(whichSide == SideType.Ally){			
			playerCaptainIcon02.gameObject.SetActive(false);
		}else if(whichSide == SideType.Opponent){
			enemyCaptainIcon02.gameObject.SetActive(false);
		}
	}

	void Update() {
		if (_isAutoStart) {
			// Counts down in scaled time; the label floors the remainder, so 2.4 seconds shows 2,
			// and PressBattle runs once it drops below zero unless play already began.
			_autoStartCountdown -= Time.deltaTime;
			autoStartCount.text = "Auto Start in " + Mathf.FloorToInt (_autoStartCountdown).ToString ();
			if (_autoStartCountdown < 0.0f && !_startGamePlay) {
				PressBattle(); 
				_isAutoStart = false;
			}
		}

		if (isConnectToServer) {
			// Scaled seconds, so the 30 second limit follows the current tempo.
			connectToServerCount += Time.deltaTime;
			if(connectToServerCount > 30){
				loadingHud.SetActive (false);
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedConnect");
				isConnectToServer = false;
			}
		}

		if (!_startGamePlay) {
			allyAtt.text = PlayerPrefs.GetInt("TotalAttackPower").ToString ();
			// Opponent attack is the context total divided by 20 and floored; 1234 shows 61.
			opponentAtt.text = Mathf.FloorToInt(_battleContext.opponentTotalAtt / 20f).ToString ();
		}

		_battleTime = _battleContext.battleTime;
		// Seconds are computed with displayMin from the previous frame. At 75.3 with displayMin
		// already 1, seconds are 75 - 60 = 15 and the label reads 01:15; minutes get a single
		// leading zero.
		displaySec = Mathf.FloorToInt (_battleTime);
		if (_battleTime >= 59.9f) {
			displaySec = Mathf.FloorToInt (_battleTime) - 60 * displayMin;		
		}
		displayMin = Mathf.FloorToInt (_battleTime)/60;
		if (displaySec < 10) {
			displayTime = "0" + displayMin.ToString () + ":0" + displaySec.ToString ();		
		} else {
			displayTime = "0" + displayMin.ToString () + ":" + displaySec.ToString ();	
		}
		
		if (!isBattleOver) {
			timeUI.text = displayTime;
			timeUIResult.text = displayTime;
			timeBarUI.enabled = true;

			float allyHpRatio = _allyHpCurrent / _allyHpMax;

			//hp bar text
			allyHpPercent.text =  Mathf.FloorToInt (allyHpRatio * 100).ToString () + "%";

			//hp bar milestone
			if (allyHpRatio < 0.75f) {
				rank03Line.SetActive(false);	
			} else {
				rank03Line.SetActive(true);	
			}
			
			if (allyHpRatio < 0.50f) {
				rank02Line.SetActive(false);	
			} else {
				rank02Line.SetActive(true);	
			}
			
			if (allyHpRatio < 0.25f) {
				rank01Line.SetActive(false);	
			} else {
				rank01Line.SetActive(true);	
			}



		} else{
			timeBarUI.enabled = false;
			timeSandUI.SetActive(false);
		}

		// Max HP is the context's current HP on the first frame it reads nonzero.
		if(_allyHpMax == 0){
			_allyHpMax = _battleContext._allyHpCurrent;
		}

		if(_opponentHpMax == 0){
			_opponentHpMax = _battleContext._opponentHpCurrent;
		}

		// Lerp with t = hpReduceSpeed * deltaTime closes a share of the gap each frame; at speed 1
		// and 0.02 seconds a gap of 100 shrinks by 2.
		allyCurrentDeductedHp = Mathf.Lerp(allyCurrentDeductedHp, allyTotalDeducedHp, hpReduceSpeed * Time.deltaTime);
		_allyHpCurrent = _allyHpMax - allyCurrentDeductedHp;
		allyHpBarUI.value = _allyHpCurrent / _allyHpMax;

		opponentCurrentDeductedHp = Mathf.Lerp(opponentCurrentDeductedHp, opponentTotalDeductedHp, hpReduceSpeed * Time.deltaTime);
		_opponentHpCurrent = _opponentHpMax - opponentCurrentDeductedHp;
		opponentHpBarUI.value = _opponentHpCurrent / _opponentHpMax;
	}
}
