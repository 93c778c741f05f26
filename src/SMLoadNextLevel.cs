/*
 * Asks the scene manager to load its next level, passing the transition name only when it is
 * non-empty, so the default overload handles the rest.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Load Next Level")]
public class SMLoadNextLevel : SMFsmStateAction
{

    public FsmString transition;

    public override void Reset() {
        this.transition = null;
    }

    public override void DoEnter() {
        if (string.IsNullOrEmpty(this.transition.Value)) {
            SMInitializeSceneManager.sceneManager.LoadNextLevel();
        }
        else {
            SMInitializeSceneManager.sceneManager.LoadNextLevel(this.transition.Value);
        }

        this.Finish();
    }
}
