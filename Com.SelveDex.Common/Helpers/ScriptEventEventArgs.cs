/*
 * Carries a script event's name, set by the constructor and writable afterwards; the class does
 * not derive from EventArgs.
 */
using System;

namespace Com.SelveDex.Common.Helpers
{
    public class ScriptEventEventArgs
    {
        #region Public Constructors
        public ScriptEventEventArgs(String eventName)
        {
            EventName = eventName;
        }
        #endregion

        #region Public Properties
        public String EventName { get; set; }
        #endregion
    }
}
