/*
 * Builds the shop HUD context from the inspector-assigned model on Awake and sets it on the
 * inspector-assigned view.
 */
namespace NordeLin {
  using EZData;
  using UnityEngine;

  /// <summary>
  /// Hud's view model
  /// </summary>
  public class ShopViewModel : MonoBehaviour {
    #region Fields
    public NguiRootContext view;
    public ShopModel model;
    #endregion

    #region Properties
    public ShopHudContext HudContext { get; private set; }
    #endregion

    #region MonoBehaviour
    private void Awake() {
      // Both fields must be assigned before Awake runs.
      this.HudContext = new ShopHudContext(this.model);

      // Set context
      this.view.SetContext(this.HudContext);
    }
    #endregion
  }
}
