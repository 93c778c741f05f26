/*
 * Copies the name of the first group from the initialized scene manager into a string variable,
 * then finishes the action immediately.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get First Group Name")]
public class SMGetFirstGroupName : SMFsmStateAction
{

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.FirstGroup;

        this.Finish();
    }
}
