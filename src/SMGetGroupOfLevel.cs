/*
 * Asks the scene manager which group holds the given level and stores the answer in a string
 * variable, passing through whatever the lookup returns.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Group Of Level")]
public class SMGetGroupOfLevel : SMFsmStateAction
{

    [RequiredField]
    public FsmString levelName;

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.levelName = null;
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.GroupOfLevel(this.levelName.Value);

        this.Finish();
    }
}
