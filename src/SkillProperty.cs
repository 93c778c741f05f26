using UnityEngine;

/// <summary>
/// Skill property.
/// 
/// This class holds the properties of a skill effect, follows its target and
/// returns itself to the effect pool when its play time is over.
/// 
/// </summary>



public class SkillProperty : MonoBehaviour
{
	// side of the skill user
	public SideType whichSide;
	
	// monster lv
	public int monsterLv;
	
	// skill name
	public string skillName;
	
	// skill number
	public int skillNumber;
	
	// skill lv
	public int skillLv;
	
	// skill hit ratio
	public float skillHitRatio;
	
	// skill hit count
	public int skillHitCount;
	
	// skill att
	public float skillAtt;
	
	// skill range
	public float skillRange;
	
	// skill playtime
	public float skillPlayTime;
	
	// skill hit time
	public float skillHitTime;
	
	// skill target count
	public int skillTargetCount;
	
	// skill add att
	public float skillAddAtt;
	
	// skill add def
	public float SkillAddDef;
	
	public GameObject skillTarget;

	private float timeCount;

	/// <summary>
	/// The effect follows its target and is pooled once its play time runs out or the target is
	/// gone.
	/// </summary>
	void Update(){
		timeCount += Time.deltaTime;
		
		// The data is cleared before despawn so a pooled effect starts again with zero time and no
		// target.
		if(timeCount >= skillPlayTime || !skillTarget){
			CleanData ();
			DestroySelf();
		}
		
		if(skillTarget){
			if(transform.position!=skillTarget.transform.position){
				transform.position = skillTarget.transform.position;
			}
		}
	}
	
	private void DestroySelf() {
		GameObject poolManager = GameObject.FindGameObjectWithTag("PoolManager");
		GamePlayPoolManager gamePlayPoolManager = poolManager.GetComponent<GamePlayPoolManager>();
		
		
		
		// Only the first child effect is returned to the pool, with its scale reset, before the
		// effect itself goes back.
		if(transform.childCount > 0) {
			Transform effectChildFind = transform.GetChild(0);
			
			effectChildFind.parent = gamePlayPoolManager.RefEffectPool.transform;
			effectChildFind.transform.localScale = new Vector3(1, 1, 1);
			
			gamePlayPoolManager.RefEffectPool.Despawn(effectChildFind.transform);
			
		} 
		
		gamePlayPoolManager.RefEffectPool.Despawn(transform);
	}
	
	
	private void CleanData() {
		transform.localScale = new Vector3(1, 1, 1);
		transform.position = new Vector3(0, 0, 0);
		
		whichSide = SideType.Ally;
		monsterLv = 0;
		skillName = string.Empty;
		skillNumber = 0;
		skillLv = 0;
		skillHitRatio = 0;
		skillHitCount = 0;
		skillAtt = 0;
		skillRange = 0;
		skillPlayTime = 0;
		skillHitTime = 0;
		skillAddAtt = 0;
		SkillAddDef = 0;
		skillTarget = null;
		timeCount = 0;
	}
}
