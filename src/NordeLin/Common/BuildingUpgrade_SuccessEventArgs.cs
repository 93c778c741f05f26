/*
 * Holds no data; handlers learn only which event fired.
 */
using System;

namespace NordeLin.Common
{
    public class BuildingUpgrade_SuccessEventArgs : EventArgs
    {
    }
}
