/*
 * Event data handing handlers an untyped ParseObject from the Parse SDK.
 */
using System;
using Parse;

namespace NordeLin.Common
{
    public class RemoteAllDataRetrievedEventArgs : EventArgs
    {
        public ParseObject GeneralRecord { get; set; }
    }
}
