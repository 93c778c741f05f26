using System;

namespace NordeLin.Common
{
    public class OpenChest_NoSpecificKeyEventArgs : EventArgs
    {
    }
}
