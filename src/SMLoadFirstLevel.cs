/*
 * Tells the scene manager to load the first level, using the named transition when one is given
 * and the manager's default overload otherwise.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Load First Level")]
public class SMLoadFirstLevel : SMFsmStateAction
{

    public FsmString transition;

    public override void Reset() {
        this.transition = null;
    }

    public override void DoEnter() {
        if (string.IsNullOrEmpty(this.transition.Value)) {
            SMInitializeSceneManager.sceneManager.LoadFirstLevel();
        }
        else {
            SMInitializeSceneManager.sceneManager.LoadFirstLevel(this.transition.Value);
        }

        this.Finish();
    }
}
