/*
 * Finds the given group in the scene manager's group order and stores the name of the group that
 * follows it.
 */
using System;
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Next Group After Name")]
public class SMGetNextGroupAfterName : SMFsmStateAction
{

    [RequiredField]
    public FsmString groupName;

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.groupName = null;
        this.storeResult = null;
    }

    public override void DoEnter() {
        string[] groups = SMInitializeSceneManager.sceneManager.Groups;
        // Array.IndexOf matches names by exact, case-sensitive string equality.
        int index = Array.IndexOf<string>(groups, this.groupName.Value);

        // For groups {A,B,C}, B gives C and C, as the last group, gives null; a name not in the
        // list throws instead of finishing.
        if (index != -1) {
            if (index + 1 < groups.Length) {
                this.storeResult.Value = groups[index + 1];
            }
            else {
                this.storeResult.Value = null;
            }
        }
        else {
            throw new ArgumentException("Group " + this.groupName.Value + " is not known in this scene configuration.");
        }

        this.Finish();
    }
}
