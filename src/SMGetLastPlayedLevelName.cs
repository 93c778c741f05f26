/*
 * Stores the last level id recorded by level progress into a string variable, reading it from the
 * live scene manager or from the snapshot.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Last Played Level Name")]
public class SMGetLastPlayedLevelName : SMFsmStateAction
{

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public FsmBool useSnapshot;

    public override void Reset() {
        this.storeResult = null;
        this.useSnapshot = null;
    }

    public override void DoEnter() {
        // Reading the snapshot requires a snapshot action to have run earlier; otherwise an error
        // is logged and storeResult is left unchanged.
        if (this.useSnapshot.Value) {
            if (SMTakeLevelProgressSnapshot.snapshot == null) {
                this.LogError("You must take a level progress snapshot before you can use it. Add a 'Take Level Progress Snapshot' action to your FSM.");

                this.Finish();
                return;
            }

            this.storeResult.Value = SMTakeLevelProgressSnapshot.snapshot.LastLevelId;
        }
        else {
            this.storeResult.Value = SMInitializeSceneManager.sceneManager.LevelProgress.LastLevelId;
        }

        this.Finish();
    }
}
