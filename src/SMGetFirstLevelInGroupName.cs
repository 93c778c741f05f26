/*
 * Looks up the levels of the named group and stores the first one in a string variable.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get First Level In Group Name")]
public class SMGetFirstLevelInGroupName : SMFsmStateAction
{

    [RequiredField]
    public FsmString groupName;

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public override void Reset() {
        this.groupName = null;
        this.storeResult = null;
    }

    public override void DoEnter() {
        string[] levels = SMInitializeSceneManager.sceneManager.LevelsInGroup(this.groupName.Value);

        // An empty group yields null rather than an index error; for levels {"a","b"} the result
        // is "a".
        this.storeResult.Value = levels.Length > 0 ? levels[0] : null;

        this.Finish();
    }
}
