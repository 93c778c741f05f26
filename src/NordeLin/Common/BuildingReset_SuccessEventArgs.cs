/*
 * Carries a crystal count and an enoughCrystal flag to handlers.
 */
using System;

namespace NordeLin.Common
{
    public class BuildingReset_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
        public bool enoughCrystal { get; set; }
    }
}
