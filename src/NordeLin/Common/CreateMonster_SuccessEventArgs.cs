/*
 * Data-free event payload; handlers react to its type alone.
 */
using System;

namespace NordeLin.Common
{
    public class CreateMonster_SuccessEventArgs : EventArgs
    {
    }
}
