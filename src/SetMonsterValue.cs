/*
 * Turns monster data into battle monsters through the BattleContext on the same GameObject.
 * CreateMonsterFromServer takes preparation and skill data already built by the caller, shifts
 * opponents 25 formation slots past allies, and marks the monster as coming from the deck.
 * CreateMonster rebuilds both data sets from a stored MonsterAndSummonerContext and starts the
 * monster at full HP at a given point. Both methods pick the visual from monsterVisual by monster
 * number and the HP bar from hpBarVisual by side. Awake must run before either call so that
 * _battleContext is set.
 */
using UnityEngine;
using System.Collections.Generic;


public class SetMonsterValue : MonoBehaviour
{	
	// monster object
	public Monster monsterPrefab;

	// monster type
	public int totalMonsterNumber;
	
	public int nearMonsterLv;
	public float nearMonsterHp;
	public float nearMonsterAtt;
	public float nearMonsterDef;
	public float nearMonsterLucky;
	public float nearMonsterDodge;
	
	public int magicMonsterLv;
	public float magicMonsterHp;
	public float magicMonsterAtt;
	public float magicMonsterDef;
	public float magicMonsterLucky;
	public float magicMonsterDodge;
	
	public int farMonsterLv;
	public float farMonsterHp;
	public float farMonsterAtt;
	public float farMonsterDef;
	public float farMonsterLucky;
	public float farMonsterDodge;
	
	public float randomX;
	public float randomY;
	
	public SideType whichSide;
	
	public string name;
	public int number;
	public float nearAttackDistance;
	public float midAttackDistance;
	public float farAttackDistance;
	
	// monster prefab
	public List<GameObject> monsterVisual = new List<GameObject>();
	/// <summary>
	/// Index 0 is the ally HP bar and index 1 is the opponent HP bar.
	/// </summary>
	public List<Transform> hpBarVisual = new List<Transform>();
	private GameObject _randomMonsterVisual;
	private int _monsterNumber;
	private bool _firstCreate;
	
	
		
	private BattleContext _battleContext;
	private Transform _hpBarVisual;
	
	
	/// <summary>
	/// This is a field, so a side that is neither Ally nor Opponent reuses the bar chosen in the
	/// previous call.
	/// </summary>
	private GameObject whichHpBar;

	// Monster context from GameManager
	public List<MonsterAndSummonerContext> RefMonsterAndSummonerContext = new List<MonsterAndSummonerContext>();
	/// <summary>
	/// CreateMonster indexes these lists by monsterContextNumber: the first list for allies, this
	/// one for opponents.
	/// </summary>
	public List<MonsterAndSummonerContext> RefOpponentAndSummonerContext = new List<MonsterAndSummonerContext>();

	
	
	
	/// <summary>
	/// GetComponent finds the BattleContext only if it sits on the same GameObject.
	/// </summary>
	void Awake(){
		_battleContext = GetComponent<BattleContext>();
	}
	
	void Start(){
		
	}
	
	// For receiving from the server
	public void CreateMonsterFromServer (int whichMonsterNumberS, int WhichFormationS, SideType whichSideS, MonsterPreparationData monsterPreparationS, MonsterSkillPropertyData monsterSkillPropertyS, MonsterAndSummonerContext monsterAndSummonerContextS) {
		
		bool monsterFromDeck = true;

		int monsterNumber = whichMonsterNumberS;
		// whichMonsterNumberS must be a valid index into monsterVisual.
		GameObject whichMonsterVisual = monsterVisual[monsterNumber];
		
		int monsterFormation =  WhichFormationS;
		SideType monsterSide = whichSideS;
		// Opponent slots are shifted by 25, so formation 3 becomes 28 for an opponent and stays 3
		// for an ally. Only CreateMonster gets the shifted value; formationNumber in the copied
		// data keeps the unshifted one.
		if(monsterSide == SideType.Ally){
			monsterFormation = monsterFormation + 0;
			whichHpBar = hpBarVisual[0].gameObject;
		}else if(monsterSide == SideType.Opponent){
			monsterFormation = monsterFormation + 25;
			whichHpBar = hpBarVisual[1].gameObject;
		}
		

		// Copies the fields into a new object, but number and formationNumber come from the
		// parameters rather than from monsterPreparationS.
		MonsterPreparationData monsterPreparationData = new MonsterPreparationData();
		monsterPreparationData.selfRank = monsterPreparationS.selfRank;  // This is rank not grade, it's the important thing.
		monsterPreparationData.selfLv = monsterPreparationS.selfLv;
		monsterPreparationData.selfDodge = monsterPreparationS.selfDodge;
		monsterPreparationData.selfLucky = monsterPreparationS.selfLucky;
		monsterPreparationData.selfAtt = monsterPreparationS.selfAtt;
		monsterPreparationData.selfDef = monsterPreparationS.selfDef;
		monsterPreparationData.selfHp = monsterPreparationS.selfHp;
		monsterPreparationData.selfHpMax = monsterPreparationS.selfHpMax;
		monsterPreparationData.selfEffectFight = monsterPreparationS.selfEffectFight;
		monsterPreparationData.number = whichMonsterNumberS;
		monsterPreparationData.monsterContextNumber = monsterPreparationS.monsterContextNumber;
		monsterPreparationData.formationNumber = WhichFormationS;
		monsterPreparationData.selfIsCaptian = monsterPreparationS.selfIsCaptian;
		
		MonsterType monsterType = MonsterType.Near;
		
		// Movement and attack timing come from the context parameter, not from the preparation
		// data. monsterAttackSpeed is stored as the wait time between attack attempts.
		monsterPreparationData.attackDistance = monsterAndSummonerContextS.monsterAttackDistance;
		monsterPreparationData.moveSpeed = monsterAndSummonerContextS.monsterMoveSpeed;
		monsterPreparationData.WaitTimeToDoAttackAttempt = monsterAndSummonerContextS.monsterAttackSpeed;
		monsterType = monsterAndSummonerContextS.monsterType;		


		// Spawns at this component's position with the name "Monster" and monsterFromDeck set to
		// true. The skill data is passed on exactly as received.
		_battleContext.CreateMonster(monsterPreparationData,monsterPrefab,monsterSkillPropertyS,whichMonsterVisual,transform.position,
		                             "Monster",monsterSide,monsterType,monsterNumber,monsterFromDeck,whichHpBar.transform,monsterFormation);
	}
	
	
	/// <summary>
	/// Builds a monster at createPoint from a stored context and returns whatever
	/// BattleContext.CreateMonster returns.
	/// </summary>
	public Monster CreateMonster(Vector3 createPoint,SideType sideType,int monsterContextNumber) {
		
		bool monsterFromDeck = false;

		// Get data from Monster and Summoner Context
		MonsterAndSummonerContext monsterAndSummonerContext = new MonsterAndSummonerContext();
		// sideType chooses the list. Any other side keeps a new default context.
		if(sideType == SideType.Ally){
			monsterAndSummonerContext = RefMonsterAndSummonerContext[monsterContextNumber];
		}else if(sideType == SideType.Opponent){
			monsterAndSummonerContext = RefOpponentAndSummonerContext[monsterContextNumber];
		}
		
		// Monster Visual
		int monsterNumber = monsterAndSummonerContext.monsterNumber;
		GameObject whichMonsterVisual = monsterVisual[monsterNumber];
		
		// Monster Side
		SideType monsterSide = monsterAndSummonerContext.monsterSide;
		// The HP bar follows the context's monsterSide, which is read separately from the sideType
		// parameter.
		if(monsterSide == SideType.Ally){
			whichHpBar = hpBarVisual[0].gameObject;
		}else if(monsterSide == SideType.Opponent){
			whichHpBar = hpBarVisual[1].gameObject;
		}

		// Monster Preparation
		MonsterPreparationData monsterPreparationData = new MonsterPreparationData();
		monsterPreparationData.selfRank = monsterAndSummonerContext.monsterRank;  // This is rank not grade, it's the important thing.
		monsterPreparationData.selfLv = monsterAndSummonerContext.monsterLv;
		monsterPreparationData.selfDodge = monsterAndSummonerContext.monsterDodge;
		monsterPreparationData.selfLucky = monsterAndSummonerContext.monsterLucky;
		monsterPreparationData.selfAtt = monsterAndSummonerContext.monsterAtt;
		monsterPreparationData.selfDef = monsterAndSummonerContext.monsterDef;
		// selfHp is set from monsterHpMax, so a monster created here starts at full HP. The server
		// path copies selfHp instead.
		monsterPreparationData.selfHp = monsterAndSummonerContext.monsterHpMax;
		monsterPreparationData.selfHpMax = monsterAndSummonerContext.monsterHpMax;
		monsterPreparationData.selfEffectFight = monsterAndSummonerContext.monsterEffectFight;
		monsterPreparationData.number = monsterAndSummonerContext.monsterNumber;
		monsterPreparationData.monsterContextNumber = monsterContextNumber;		
		monsterPreparationData.selfIsCaptian = monsterAndSummonerContext.monsterIsCaptain;

		
		// Skill data for three skills is copied field by field. Skill 1 has no hit or range
		// fields, and skill 3 has no target count.
		MonsterSkillPropertyData monsterSkillPropertyData = new MonsterSkillPropertyData();
		monsterSkillPropertyData.skillLevel01 = monsterAndSummonerContext.skillLevel01;
		monsterSkillPropertyData.skillUseRatio01 = monsterAndSummonerContext.skillUseRatio01; // skill 1
		monsterSkillPropertyData.skillPlayTime01 = monsterAndSummonerContext.skillPlayTime01;
		monsterSkillPropertyData.skillAddAtt01 = monsterAndSummonerContext.skillAddAtt01;
		monsterSkillPropertyData.skillAddDef01 = monsterAndSummonerContext.skillAddDef01;
		monsterSkillPropertyData.skillCoolDownValue01 = monsterAndSummonerContext.skillCoolDownValue01;
		monsterSkillPropertyData.skillLevel02 = monsterAndSummonerContext.skillLevel02;
		monsterSkillPropertyData.skillUseRatio02 = monsterAndSummonerContext.skillUseRatio02; // skill 2
		monsterSkillPropertyData.skillHitRatio02 = monsterAndSummonerContext.skillHitRatio02;
		monsterSkillPropertyData.skillHitCount02 = monsterAndSummonerContext.skillHitCount02;
		monsterSkillPropertyData.skillAtt02 = monsterAndSummonerContext.skillAtt02;
		monsterSkillPropertyData.skillPlayTime02 = monsterAndSummonerContext.skillPlayTime02;
		monsterSkillPropertyData.skillHitTime02 = monsterAndSummonerContext.skillHitTime02;
		monsterSkillPropertyData.skillRange02 = monsterAndSummonerContext.skillRange02;
		monsterSkillPropertyData.skillTargetCount02 = monsterAndSummonerContext.skillTargetCount02;
		monsterSkillPropertyData.skillCoolDownValue02 = monsterAndSummonerContext.skillCoolDownValue02;
		monsterSkillPropertyData.skillLevel03 = monsterAndSummonerContext.skillLevel03;
		monsterSkillPropertyData.skillUseRatio03 = monsterAndSummonerContext.skillUseRatio03; // skill 3
		monsterSkillPropertyData.skillHitRatio03 = monsterAndSummonerContext.skillHitRatio03;
		monsterSkillPropertyData.skillHitCount03 = monsterAndSummonerContext.skillHitCount03;
		monsterSkillPropertyData.skillAtt03 = monsterAndSummonerContext.skillAtt03;
		monsterSkillPropertyData.skillPlayTime03 = monsterAndSummonerContext.skillPlayTime03;
		monsterSkillPropertyData.skillHitTime03 = monsterAndSummonerContext.skillHitTime03;
		monsterSkillPropertyData.skillRange03 = monsterAndSummonerContext.skillRange03;
		monsterSkillPropertyData.skillCoolDownValue03 = monsterAndSummonerContext.skillCoolDownValue03;


		MonsterType monsterType = MonsterType.Near;
				
		monsterPreparationData.attackDistance = monsterAndSummonerContext.monsterAttackDistance;
		monsterPreparationData.moveSpeed = monsterAndSummonerContext.monsterMoveSpeed;
		monsterPreparationData.WaitTimeToDoAttackAttempt = monsterAndSummonerContext.monsterAttackSpeed;
		monsterType = monsterAndSummonerContext.monsterType;		

		// Every monster created here gets formation slot 0, monsterFromDeck false and the name
		// "MonsterReborn".
		Monster monster = _battleContext.CreateMonster(monsterPreparationData,monsterPrefab,monsterSkillPropertyData,whichMonsterVisual,createPoint,
		                             "MonsterReborn",monsterSide,monsterType,monsterNumber,monsterFromDeck,whichHpBar.transform, 0);
		
		
		return monster;
		
	}


	/// <summary>
	/// Returns the Transform of the listed visual itself; no instance is created.
	/// </summary>
	public Transform CreateMonsterVisual (int monsterVisualNumber) {

		Transform monsterVisualTotal = monsterVisual[monsterVisualNumber].transform;
		return monsterVisualTotal;
	}



}
