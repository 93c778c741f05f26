/*
 * Stores the current level id into a string variable, reading it from the live scene manager's
 * level progress or from the last taken snapshot.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Current Played Level Name")]
public class SMGetCurrentPlayedLevelName : SMFsmStateAction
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
        // With useSnapshot set and no snapshot taken, it logs an error and finishes without
        // writing storeResult, so the variable keeps its previous value.
        if (this.useSnapshot.Value) {
            if (SMTakeLevelProgressSnapshot.snapshot == null) {
                this.LogError("You must take a level progress snapshot before you can use it. Add a 'Take Level Progress Snapshot' action to your FSM.");

                this.Finish();
                return;
            }

            this.storeResult.Value = SMTakeLevelProgressSnapshot.snapshot.CurrentLevelId;
        }
        else {
            this.storeResult.Value = SMInitializeSceneManager.sceneManager.LevelProgress.CurrentLevelId;
        }

        this.Finish();
    }
}
