/*
 * Copies the scene manager's first screen name into the chosen string variable and finishes
 * immediately; it needs only the output variable set.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get First Screen Name")]
public class SMGetFirstScreenName : SMFsmStateAction
{

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.FirstScreen;

        this.Finish();
    }
}
