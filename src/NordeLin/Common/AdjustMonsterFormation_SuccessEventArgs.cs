/*
 * Empty EventArgs subclass: its type alone is the message.
 */
using System;

namespace NordeLin.Common
{
    public class AdjustMonsterFormation_SuccessEventArgs : EventArgs
    {
    }
}
