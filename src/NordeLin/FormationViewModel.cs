/*
 * Creates a FormationHudContext around the serialized model in Awake and sets it on the view, so
 * both inspector fields must be assigned before this object wakes.
 */
#region using

using Common.Util;
using UnityEngine;

#endregion

namespace NordeLin
{
    public class FormationViewModel : MonoBehaviour
    {
        #region View

        [SerializeField] public NguiRootContext view;

        [SerializeField] public FormationModel model;

        #endregion

        #region Hud Context

        public FormationHudContext HudContext { get; private set; }

        #endregion

        #region Initialization

        private void Awake()
        {
            HudContext = new FormationHudContext(model);

            view.SetContext(HudContext);
        }

        #endregion
    }
}
