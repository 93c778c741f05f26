/*
 * Holds nothing beyond EventArgs; its type is the whole message.
 */
using System;

namespace NordeLin.Common
{
    public class EquipAll_SuccessEventArgs : EventArgs
    {
    }
}
