/*
 * Stores in a string variable the level the scene manager reports as coming after the named one;
 * the ordering and end-of-list behaviour come from GetNextLevelAfter.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Next Level After Name")]
public class SMGetNextLevelAfterName : SMFsmStateAction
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
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.GetNextLevelAfter(this.levelName.Value);

        this.Finish();
    }
}
