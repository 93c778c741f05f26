/*
 * When Awake runs, a StageSelectionHudContext is built around the model field and handed to the
 * view, so both serialized fields must be set before then.
 */
namespace NordeLin
{
    using UnityEngine;

    /// <summary>
    /// View model for the stage selection view.
    /// </summary>
    public class StageSelectionViewModel : MonoBehaviour
    {
        public NguiRootContext view;
        public StageSelectionModel model;

        public StageSelectionHudContext HudContext { get; private set; }

        private void Awake()
        {
            HudContext = new StageSelectionHudContext(model);

            view.SetContext(HudContext);
        }
    }
}
