/*
 * Base for scene manager actions: OnEnter runs the subclass's DoEnter only if the shared static
 * scene manager exists; otherwise it logs an error and finishes the action.
 */
using HutongGames.PlayMaker;

public abstract class SMFsmStateAction : FsmStateAction
{

    protected virtual bool CheckDependencies() {
        if (SMInitializeSceneManager.sceneManager == null) {
            LogError("Scene manager is not initialized. Add a 'Initialize Scene Manager' action to your FSM.");
            return false;
        }

        return true;
    }

    public override void OnEnter() {
        if (!this.CheckDependencies()) {
            Finish();
            return;
        }

        this.DoEnter();
    }

    public abstract void DoEnter();
}
