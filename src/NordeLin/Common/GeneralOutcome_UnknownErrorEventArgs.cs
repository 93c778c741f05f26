/*
 * Empty EventArgs; handlers receive its type and no other data.
 */
using System;

namespace NordeLin.Common
{
    public class GeneralOutcome_UnknownErrorEventArgs : EventArgs
    {
    }
}
