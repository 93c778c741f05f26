using System;

namespace NordeLin.Common
{
    /// <summary>
    /// Carries Lv, the level reported after the experience was added.
    /// </summary>
    public class ItemAddExp_SuccessEventArgs : EventArgs
    {
        public int Lv { get; set; }
    }
}
