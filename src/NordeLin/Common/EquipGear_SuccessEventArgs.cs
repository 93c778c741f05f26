/*
 * Empty event payload, distinguished from the others only by type.
 */
using System;

namespace NordeLin.Common
{
    public class EquipGear_SuccessEventArgs : EventArgs
    {
    }
}
