/*
 * Copies Unity's loaded scene name into a string variable; although it never reads the scene
 * manager, the base check still requires one.
 */
using UnityEngine;
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Get Current Scene Name")]
public class SMGetCurrentSceneName : SMFsmStateAction
{

    [UIHint(UIHint.Variable)]
    [RequiredField]
    public FsmString storeResult;

    public override void Reset() {
        this.storeResult = null;
    }

    public override void DoEnter() {
        this.storeResult.Value = Application.loadedLevelName;

        this.Finish();
    }
}
