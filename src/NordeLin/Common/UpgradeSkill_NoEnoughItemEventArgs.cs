using System;

namespace NordeLin.Common
{
    public class UpgradeSkill_NoEnoughItemEventArgs : EventArgs
    {
    }
}
