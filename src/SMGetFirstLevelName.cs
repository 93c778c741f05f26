/*
 * Copies the first level name known to the initialized scene manager into a string variable and
 * finishes the action straight away.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get First Level Name")]
public class SMGetFirstLevelName : SMFsmStateAction
{

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.FirstLevel;

        this.Finish();
    }
}
