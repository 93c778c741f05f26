/*
 * Asks the scene manager to load the last played level; an empty or unset transition name selects
 * the overload that takes no transition argument.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Load Last Played Level")]
public class SMLoadLastPlayedLevel : SMFsmStateAction
{

    public FsmString transition;

    public override void Reset() {
        this.transition = null;
    }

    public override void DoEnter() {
        if (string.IsNullOrEmpty(this.transition.Value)) {
            SMInitializeSceneManager.sceneManager.LoadLastPlayedLevel();
        }
        else {
            SMInitializeSceneManager.sceneManager.LoadLastPlayedLevel(this.transition.Value);
        }

        this.Finish();
    }
}
