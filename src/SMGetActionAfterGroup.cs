/*
 * Writes the scene manager's action-after-group setting, converted to its string form, into the
 * chosen FSM string variable, then finishes at once.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Action After Group")]
public class SMGetActionAfterGroup : SMFsmStateAction
{

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.ActionAfterGroup.ToString();

        this.Finish();
    }
}
