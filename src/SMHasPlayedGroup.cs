/*
 * Stores the played status of a named group, converted to text, into a string variable, taking it
 * from live level progress or from the snapshot.
 */
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Has Played Group")]
public class SMHasPlayedGroup : SMFsmStateAction
{

    [RequiredField]
    public FsmString groupName;

    [RequiredField]
    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public FsmBool useSnapshot;

    public override void Reset() {
        this.groupName = null;
        this.storeResult = null;
        this.useSnapshot = null;
    }

    public override void DoEnter() {
        // With useSnapshot on and no snapshot, it logs an error and leaves storeResult untouched;
        // the status text is whatever ToString of GetGroupStatus yields.
        if (this.useSnapshot.Value) {
            if (SMTakeLevelProgressSnapshot.snapshot == null) {
                this.LogError("You must take a level progress snapshot before you can use it. Add a 'Take Level Progress Snapshot' action to your FSM.");

                this.Finish();
                return;
            }

            this.storeResult.Value = SMTakeLevelProgressSnapshot.snapshot.GetGroupStatus(this.groupName.Value).ToString();
        }
        else {
            this.storeResult.Value = SMInitializeSceneManager.sceneManager.LevelProgress.GetGroupStatus(this.groupName.Value).ToString();
        }

        this.Finish();
    }
}
