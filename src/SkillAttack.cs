using UnityEngine;

/// <summary>
/// Skill attack.
/// 
/// This class goes with a monster or a summoner. When OnTriggerEnter detects a skill
/// of the other side, the monster or summoner is attacked by that skill
/// according to its hit ratio.
/// 
/// </summary>


public class SkillAttack : MonoBehaviour {

    public Monster selfMonster;
    public Summoner selfSummoner;
    
    private SideType whichSide;
    
    
    /// <summary>
    /// The side is taken from whichever single owner is set; with both or neither set, the side
    /// from the last hit stays in place.
    /// </summary>
    void OnTriggerEnter(Collider collider){

        if(selfMonster && !selfSummoner){
            whichSide = selfMonster.whichSide;
        }else if(!selfMonster && selfSummoner){
            whichSide = selfSummoner.whichSide;
        }

    
        SkillProperty hitPointSkillProperty = collider.GetComponent<SkillProperty>();
    
        if(hitPointSkillProperty && whichSide != hitPointSkillProperty.whichSide){
            
            
            // Random.Range(0f,1f) can return 0, and that draw always misses. A ratio of 1 or more
            // hits on every other draw.
            float hitRoll = Random.Range(0f,1f);
            
            if(hitRoll > 0 && hitRoll <= hitPointSkillProperty.skillHitRatio){

                if(selfMonster){
                    selfMonster.AttackedBySkill(hitPointSkillProperty);
                }else if(selfSummoner){
                    selfSummoner.AttackedBySkill(hitPointSkillProperty);
                }                
                
            }
            
            
        }
        
    }
    
    void PlaySkillFinish(){
        
    }

}
