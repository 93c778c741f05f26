/*
 * Copies the scene manager's transition prefab name into a string variable; the initialize action
 * may have overridden it with its default transition field.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Default Transition")]
public class SMGetDefaultTransition : SMFsmStateAction
{

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = SMInitializeSceneManager.sceneManager.TransitionPrefab;

        this.Finish();
    }
}
