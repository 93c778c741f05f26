/*
 * Copies the scene manager's first-screen-after-group value into the chosen string variable, then
 * finishes; it takes no inputs beyond the output variable.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get First Screen After Group Name")]
public class SMGetFirstScreenAfterGroupName : SMFsmStateAction
{

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.FirstScreenAfterGroup;

        this.Finish();
    }
}
