/*
 * Finds the given level inside the named group's level list and stores the level that follows it
 * within that group.
 */
using System;
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Next Level After In Group Name")]
public class SMGetNextLevelInGroupAfterName : SMFsmStateAction
{

    [RequiredField]
    public FsmString groupName;

    [RequiredField]
    public FsmString levelName;

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.levelName = null;
        this.groupName = null;
        this.storeResult = null;
    }

    public override void DoEnter() {
        string[] levels = SMInitializeSceneManager.sceneManager.LevelsInGroup(this.groupName.Value);
        // Matching uses exact string equality.
        int index = Array.IndexOf<string>(levels, this.levelName.Value);

        // For group levels {x,y}, x gives y and y gives null because the group ends there; a level
        // outside this group throws ArgumentException rather than finishing.
        if (index != -1) {
            if (index + 1 < levels.Length) {
                this.storeResult.Value = levels[index + 1];
            }
            else {
                this.storeResult.Value = null;
            }
        }
        else {
            throw new ArgumentException("Level " + this.levelName.Value + " is not in group " + this.groupName.Value);
        }

        this.Finish();
    }
}
