/*
 * Loads the named level through the scene manager: a non-empty transition picks the two-argument
 * overload, while a null or empty one uses the one-argument overload.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Load Level")]
public class SMLoadLevel : SMFsmStateAction
{

    [RequiredField]
    public FsmString levelName;

    public FsmString transition;

    public override void Reset() {
        this.levelName = null;
        this.transition = null;
    }

    public override void DoEnter() {
        if (string.IsNullOrEmpty(this.transition.Value)) {
            SMInitializeSceneManager.sceneManager.LoadLevel(this.levelName.Value);
        }
        else {
            SMInitializeSceneManager.sceneManager.LoadLevel(this.levelName.Value, this.transition.Value);
        }

        this.Finish();
    }
}
