/*
 * Creates an empty shop context in Awake and binds it to the view; ShopModel reads that context
 * through HudContext.
 */
using UnityEngine;

namespace NordeLin
{
    public class ShopViewModel : MonoBehaviour
    {
        public NguiRootContext view;

        public ShopModel model;

        public ShopHudContext HudContext { get; private set; }

        void Awake()
        {
            HudContext = new ShopHudContext();
            view.SetContext(HudContext);
        }
    }
}
