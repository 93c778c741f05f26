/*
 * Stores into a bool variable whether level progress reports that anything has been played,
 * reading from the live scene manager or from the snapshot.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Has Played")]
public class SMHasPlayed : SMFsmStateAction
{

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmBool storeResult;

    public FsmBool useSnapshot;

    public override void Reset() {
        this.storeResult = null;
        this.useSnapshot = null;
    }

    public override void DoEnter() {
        // If useSnapshot is set but no snapshot exists, an error is logged and the bool variable
        // keeps its old value.
        if (this.useSnapshot.Value) {
            if (SMTakeLevelProgressSnapshot.snapshot == null) {
                this.LogError("You must take a level progress snapshot before you can use it. Add a 'Take Level Progress Snapshot' action to your FSM.");

                this.Finish();
                return;
            }

            this.storeResult.Value = SMTakeLevelProgressSnapshot.snapshot.HasPlayed;
        }
        else {
            this.storeResult.Value = SMInitializeSceneManager.sceneManager.LevelProgress.HasPlayed;
        }

        this.Finish();
    }
}
