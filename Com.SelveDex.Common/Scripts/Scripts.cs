/*
 * Carries the data for four kinds of events: saving a detail form, saving a workflow task, a named
 * script event and a toolbar button press. Each class fixes its values in the constructor through
 * private setters. SaveDetailFormEventArgs is the only one that exposes settable fields, Saved and
 * AfterCallRedirect, so handlers can change them and the raiser can read them back afterwards.
 */
using System;

namespace Com.SelveDex.Common.Scripts
{
    /// <summary>
    /// Saved starts false on every instance, so the raiser can tell whether any handler marked the
    /// form as saved.
    /// </summary>
    public class SaveDetailFormEventArgs : EventArgs
    {
        private bool saved;
        private bool afterCallRedirect;
        /// <summary>
        /// Holds the caller's Hashtable by reference rather than a copy, so a handler that changes
        /// its entries changes the caller's table.
        /// </summary>
        private System.Collections.Hashtable dataRowProperty;

        public SaveDetailFormEventArgs(bool afterCallRedirect, System.Collections.Hashtable dataRowProperty)
        {
            this.Saved = false;
            this.AfterCallRedirect = afterCallRedirect;
            this.setDataRowProperty(dataRowProperty);
        }

        public bool Saved
        {
            get { return this.saved; }
            set { this.saved = value; }
        }

        public bool AfterCallRedirect
        {
            get { return this.afterCallRedirect; }
            set { this.afterCallRedirect = value; }
        }

        /// <summary>
        /// There is no public setter: the table reference is fixed after construction, but its
        /// contents stay writable.
        /// </summary>
        public System.Collections.Hashtable DataRowProperty
        {
            get { return this.dataRowProperty; }
        }

        private void setDataRowProperty(System.Collections.Hashtable value)
        {
            this.dataRowProperty = value;
        }
    }

    /// <summary>
    /// Wraps only a row Hashtable, held by reference as in SaveDetailFormEventArgs, and has no
    /// result flag for handlers to set.
    /// </summary>
    public class SaveWorkflowTaskEventArgs : EventArgs
    {
        private System.Collections.Hashtable dataRowProperty;

        public SaveWorkflowTaskEventArgs(System.Collections.Hashtable dataRowProperty)
        {
            this.setDataRowProperty(dataRowProperty);
        }

        public System.Collections.Hashtable DataRowProperty
        {
            get { return this.dataRowProperty; }
        }

        private void setDataRowProperty(System.Collections.Hashtable value)
        {
            this.dataRowProperty = value;
        }
    }

    public class ScriptEventArgs : EventArgs
    {
        private string eventName;
        private bool ignoreIfNotExistFunction;
        private string parameters;

        /// <summary>
        /// All three values are fixed at construction, and no public member changes them later.
        /// </summary>
        public ScriptEventArgs(string eventName, bool ignoreIfNotExistFunction, string parameters)
        {
            this.setEventName(eventName);
            this.setIgnoreIfNotExistFunction(ignoreIfNotExistFunction);
            this.setParameters(parameters);
        }

        public string EventName
        {
            get { return this.eventName; }
        }

        private void setEventName(string value)
        {
            this.eventName = value;
        }

        public bool IgnoreIfNotExistFunction
        {
            get { return this.ignoreIfNotExistFunction; }
        }

        private void setIgnoreIfNotExistFunction(bool value)
        {
            this.ignoreIfNotExistFunction = value;
        }

        public string Parameters
        {
            get { return this.parameters; }
        }

        private void setParameters(string value)
        {
            this.parameters = value;
        }
    }

    /// <summary>
    /// Carries only the button id, which is fixed at construction.
    /// </summary>
    public class ToolbarButoonEventArgs : EventArgs
    {
        private string buttonId;

        public ToolbarButoonEventArgs(string buttonId)
        {
            this.setButtonId(buttonId);
        }

        public string ButtonId
        {
            get { return this.buttonId; }
        }

        private void setButtonId(string value)
        {
            this.buttonId = value;
        }
    }
}
