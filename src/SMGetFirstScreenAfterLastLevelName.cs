/*
 * Copies the scene manager's first-screen-after-last-level value into the chosen string variable
 * and finishes at once, taking no input besides the output variable.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get First Screen After Last Level Name")]
public class SMGetFirstScreenAfterLastLevelName : SMFsmStateAction
{

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.FirstScreenAfterLastLevel;

        this.Finish();
    }
}
