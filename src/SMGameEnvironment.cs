/*
 * Lazily creates one shared environment. Its scene manager is built from the active configuration
 * in the "DemoConfig" folder, with level progress keyed by that configuration's name. This
 * instance is separate from the static scene manager that the initialize action assigns.
 */
using UnityEngine;

public class SMGameEnvironment
{

    #region Singleton pattern

    private static SMGameEnvironment instance;

    private SMSceneManager sceneManager;

    public SMGameEnvironment()
    {
        // load a configuration
        this.sceneManager = new SMSceneManager(SMSceneConfigurationLoader.LoadActiveConfiguration("DemoConfig"));

        // initialize a level progress determinated by configuration name
        this.sceneManager.LevelProgress = new SMLevelProgress(this.sceneManager.ConfigurationName);
    }

    public static SMGameEnvironment Instance {
        get {
            if (instance == null) {
                instance = new SMGameEnvironment();
            }

            return instance;
        }
    }

    #endregion

    public SMSceneManager SceneManager {
        get {
            return this.sceneManager;
        }
    }
}
