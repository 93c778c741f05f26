using System;

namespace NordeLin.Common
{
    public class OpenChest_NoSpecificChestEventArgs : EventArgs
    {
    }
}
