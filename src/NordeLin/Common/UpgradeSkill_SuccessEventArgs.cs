using System;

namespace NordeLin.Common
{
    public class UpgradeSkill_SuccessEventArgs : EventArgs
    {
        public int ToLevel { get; set; }
        public int Gold { get; set; }
    }
}
