// Stand-in for the old Jint API (JintEngine), written from its callers. The old engine is not
// served; every script is parsed and run by the served Jint 2.10.4 package (Jint.Engine), and the
// old API's settings, parameters and functions are handed on to it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Jint.Parser;
using Jint.Runtime;

namespace Jint
{
    /// <summary>
    /// Runs a script with the host objects and functions given to it. Each Run builds a new
    /// Jint 2.10.4 engine, so nothing a script declares is kept between two runs.
    /// </summary>
    public class JintEngine
    {
        #region Private members
        private readonly List<KeyValuePair<string, object>> globals = new List<KeyValuePair<string, object>>();
        private bool debugMode;
        private bool securityDisabled;
        #endregion

        #region Public Constructors
        public JintEngine()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// When true, scripts may reach .NET namespaces and types (e.g. new System.Text.StringBuilder())
        /// of the assemblies loaded in the application domain.
        /// </summary>
        public bool AllowClr { get; set; }
        #endregion

        #region Public methods
        /// <summary>
        /// Debug mode of the engine: the script's statements are stepped, so the line of a failure is known.
        /// </summary>
        public JintEngine SetDebugMode(bool debugMode)
        {
            this.debugMode = debugMode;
            return this;
        }

        /// <summary>
        /// The old engine ran scripts under a restricted permission set unless this was called. The
        /// engine behind it (and Mono) has no such permission sets: scripts always run with the host's
        /// rights, and the flag only records the caller's choice.
        /// </summary>
        public JintEngine DisableSecurity()
        {
            securityDisabled = true;
            return this;
        }

        /// <summary>
        /// Makes a host value a global variable of the script: strings, numbers, booleans and null
        /// become script values, other objects are reached through their public members.
        /// </summary>
        public JintEngine SetParameter(string name, object value)
        {
            globals.Add(new KeyValuePair<string, object>(name, value));
            return this;
        }

        /// <summary>
        /// Makes a host delegate a global function of the script.
        /// </summary>
        public JintEngine SetFunction(string name, Delegate function)
        {
            globals.Add(new KeyValuePair<string, object>(name, function));
            return this;
        }

        /// <summary>
        /// Runs the script and gives the value of its top-level return statement as a .NET value
        /// (null when it returns nothing). A script that can't be parsed or fails raises a
        /// JintException; a failure of host code called by the script is its InnerException.
        /// </summary>
        public object Run(string script)
        {
            bool allowClr = AllowClr;
            bool debug = debugMode;
            Engine engine = new Engine(options =>
            {
                if (allowClr)
                {
                    options.AllowClr(AppDomain.CurrentDomain.GetAssemblies());
                }
                options.DebugMode(debug);
            });

            foreach (KeyValuePair<string, object> global in globals)
            {
                Delegate function = global.Value as Delegate;
                if (function != null)
                {
                    engine.SetValue(global.Key, function);
                }
                else
                {
                    engine.SetValue(global.Key, global.Value);
                }
            }

            try
            {
                // The old engine took a return statement at the top level of a script and gave its
                // value as the result. The script is run as the body of a function called on the
                // global object, so such a statement is valid; the first line stays line 1.
                engine.Execute("(function(){" + script + "\n}).call(this);");
                return engine.GetCompletionValue().ToObject();
            }
            catch (ThreadAbortException)
            {
                throw;
            }
            catch (JintException)
            {
                throw;
            }
            catch (ParserException ex)
            {
                throw new JintException(ex.Description + " (line " + ex.LineNumber + ")", ex);
            }
            catch (JavaScriptException ex)
            {
                // A thrown plain value (throw 'text') has no message of its own: the value is the message.
                string message = String.IsNullOrEmpty(ex.Message) && ex.Error != null ? ex.Error.ToString() : ex.Message;
                throw new JintException(message + " (line " + ex.LineNumber + ")", ex);
            }
            catch (Exception ex)
            {
                // Host code called through reflection arrives wrapped; its own exception is kept.
                Exception cause = ex;
                while (cause is TargetInvocationException && cause.InnerException != null)
                {
                    cause = cause.InnerException;
                }
                throw new JintException(cause.Message, cause);
            }
        }
        #endregion
    }
}
