/*
 * Creates the single static scene manager that the other scene manager actions read: it loads the
 * active configuration from the given folder and attaches level progress. Later entries reuse the
 * existing instance and only report its configuration name.
 */
using UnityEngine;
using HutongGames.PlayMaker;

[ActionCategory("Scene Manager")]
[Title("Initialize Scene Manager")]
public class SMInitializeSceneManager : FsmStateAction
{

    /// <summary>
    /// Shared by the other actions and null until a configuration loads, so their dependency check
    /// fails before then.
    /// </summary>
    public static SMSceneManager sceneManager;

    [RequiredField]
    public FsmString configurationFolder;

    [UIHint(UIHint.Variable)]
    public FsmString storeResult;

    public FsmString defaultTransition;

    public FsmString progressID;

    public override void Reset() {
        this.storeResult = null;
        this.configurationFolder = null;
        this.defaultTransition = null;
        this.progressID = null;
    }

    public override void OnEnter() {
        if (sceneManager == null) {
            // load configuration
            var configurationAdapter = SMSceneConfigurationLoader.LoadActiveConfiguration(this.configurationFolder.Value);

            // With no active configuration, the manager stays null and the optional output gets an
            // empty string, so a later entry tries loading again.
            if (configurationAdapter == null) {
                if (this.storeResult != null) {
                    this.storeResult.Value = string.Empty;
                }

                Debug.LogWarning("No active scene configuration found!");

                this.Finish();
                return;
            }

            sceneManager = new SMSceneManager(configurationAdapter);

            // An empty progress ID falls back to the configuration name as the progress key.
            string progressID = string.IsNullOrEmpty(this.progressID.Value) ? sceneManager.ConfigurationName : this.progressID.Value;

            sceneManager.LevelProgress = new SMLevelProgress(progressID);

            if (!string.IsNullOrEmpty(this.defaultTransition.Value)) {
                sceneManager.TransitionPrefab = this.defaultTransition.Value;
            }
        }

        if (this.storeResult != null) {
            this.storeResult.Value = sceneManager.ConfigurationName;
        }

        this.Finish();
    }
}
