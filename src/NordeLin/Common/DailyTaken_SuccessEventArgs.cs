/*
 * Event data carrying crystal and gold amounts, a daily ID with its taken flag, and the combo ID,
 * combo day, next combo day and currentLoginAt; all are zero or false until set.
 */
using System;

namespace NordeLin.Common
{
    public class DailyTaken_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
        public int gold { get; set; }
        public int dailyID { get; set; }
        public bool dailyTaken { get; set; }
        public int comboID { get; set; }
        public int comboDay { get; set; }
        public int nextComboDay { get; set; }
        public int currentLoginAt { get; set; }
    }
}
