/*
 * Copies summoner data received from the server and passes it to the SummonerManager on the same
 * GameObject. The summoner number and side choose the visual, HP bar, summoner type and formation
 * slot.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Set summoner value.
/// 
/// This class is supposed to send proper value of the Summoner when players call this summoner.
/// Mostly it controls the Summoner attributes, its side, visual and formation.
/// 
/// </summary>
public class SetSummonerValue : MonoBehaviour {
	
	// summoner object
	public Summoner summonerPrefab;
	
	// summoner total number
	public int totalSummonerNumber;
	
	public int shamanLv;
	public float shamanHp;
	public float shamanMp;
	public float shamanDef;
	
	public int sorcererLv;
	public float sorcererHp;
	public float sorcererMp;
	public float sorcererDef;
	
	public int warlockLv;
	public float warlockHp;
	public float warlockMp;
	public float warlockDef;
	
	// summoner prefab
	public List<GameObject> allySummonerVisualPrefab = new List<GameObject>();

	public List<GameObject> opponentSummonerVisualPrefab = new List<GameObject>();

	/// <summary>
	/// Index 0 is the ally HP bar and index 1 is the opponent HP bar.
	/// </summary>
	public List<Transform> hpBarVisual = new List<Transform>();
	
	private SummonerManager _summonerManager;
	
	private SideType _whichSide;
	private string _summonerName;
	
	private GameObject _summonerVisual;
	
	private SummonerType _whichSummoner;
	
	private GameObject whichSummonerVisual;
	
	private GameObject whichHpBarVisual;
	
	void Awake(){
		_summonerManager = GetComponent<SummonerManager>();
	}
	
	// Receive from the server
	public void CreateSummonerFromServer (int whichSummonerNumberS, int whichFormationS, SideType whichSideS, SummonerPropertyData summonerPropertyS) {
		
		int whichSummonerNumber = whichSummonerNumberS;
		int whichFormation = whichFormationS;
		
		SideType whichSide = whichSideS;
		// Opponents use slots shifted by 25 and their own visual list. Both visual lists are
		// indexed by the same summoner number, so each needs an entry at that index. Any other
		// side keeps the visual and bar fields from the previous call.
		if(whichSide == SideType.Ally){
			whichFormation = whichFormation + 0;
			whichSummonerVisual = allySummonerVisualPrefab[whichSummonerNumber];
			whichHpBarVisual = hpBarVisual[0].gameObject;
		}else if(whichSide == SideType.Opponent){
			whichFormation = whichFormation + 25;
			whichSummonerVisual = opponentSummonerVisualPrefab[whichSummonerNumber];
			whichHpBarVisual = hpBarVisual[1].gameObject;
		}
		
		SummonerType summonerTypeS = SummonerType.Shaman;
		
		// Numbers 0 to 2 and 3 to 5 map to the same three types in order, so 4 gives Sorcerer and
		// 5 gives Warlock. Any other number stays Shaman.
		if(whichSummonerNumber == 0 || whichSummonerNumber == 3){
			summonerTypeS = SummonerType.Shaman;
			
		}else if(whichSummonerNumber == 1 || whichSummonerNumber == 4){
			summonerTypeS = SummonerType.Sorcerer;
			
		}else if(whichSummonerNumber == 2 || whichSummonerNumber == 5){
			summonerTypeS = SummonerType.Warlock;
		}
		
		
		// Copies the incoming properties into a new object, with summonerNumber set from the
		// parameter.
		SummonerPropertyData summonerProperty = new SummonerPropertyData();
		
		summonerProperty.selfLv = summonerPropertyS.selfLv;
		summonerProperty.selfHpCurrent = summonerPropertyS.selfHpCurrent;
		summonerProperty.selfHpMax = summonerPropertyS.selfHpMax;
		summonerProperty.selfMp = summonerPropertyS.selfMp;
		summonerProperty.selfDef = summonerPropertyS.selfDef;
		summonerProperty.selfEffectFight = summonerPropertyS.selfEffectFight;
		summonerProperty.summonerAmount = summonerPropertyS.summonerAmount;
		summonerProperty.summonerNumber = whichSummonerNumber;
		summonerProperty.summonerAttackSpeed = summonerPropertyS.summonerAttackSpeed;
		
		_summonerManager.CreateSummoner(summonerProperty,summonerPrefab, whichSummonerVisual, "Summoner", whichSide, summonerTypeS, 0f, 0f, 0, whichFormation, whichHpBarVisual.transform);
	}
}
