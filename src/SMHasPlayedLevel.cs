/*
 * Stores the played status of a named level, as text, into a string variable, reading live level
 * progress or the snapshot taken earlier.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Has Played Level")]
public class SMHasPlayedLevel : SMFsmStateAction
{

    [RequiredField]
    public FsmString levelName;

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public FsmBool useSnapshot;

    public override void Reset() {
        this.levelName = null;
        this.storeResult = null;
        this.useSnapshot = null;
    }

    public override void DoEnter() {
        // The snapshot branch needs a prior snapshot action; without one it logs an error and
        // finishes, leaving storeResult as it was.
        if (this.useSnapshot.Value) {
            if (SMTakeLevelProgressSnapshot.snapshot == null) {
                this.LogError("You must take a level progress snapshot before you can use it. Add a 'Take Level Progress Snapshot' action to your FSM.");

                this.Finish();
                return;
            }

            this.storeResult.Value = SMTakeLevelProgressSnapshot.snapshot.GetLevelStatus(this.levelName.Value).ToString();
        }
        else {
            // The status value is turned into a string, so FSMs compare it as text.
            this.storeResult.Value = SMInitializeSceneManager.sceneManager.LevelProgress.GetLevelStatus(this.levelName.Value).ToString();
        }

        this.Finish();
    }
}
