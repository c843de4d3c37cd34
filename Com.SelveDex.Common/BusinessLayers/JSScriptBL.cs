/*
 * Runs JavaScript text in a Jint engine that has CLR access. The engine gets an "OG" object,
 * functions supplied by the caller and named parameters, and the script's result is returned.
 * Failures are sorted: thread aborts go up to the caller, and an ApplicationException raised
 * inside the engine is rethrown as it is. Other errors are logged if asked, then wrapped in a
 * formatted ApplicationException if asked, or otherwise swallowed with null returned. CheckSyntax
 * only parses a script and does not run it. JSScriptParameter and its list carry the name/value
 * pairs that are bound into the engine.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Web.UI.WebControls;
using System.Threading;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Web;
using System.Security.Principal;
using Jint;
using Jint.Native;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Scripts;

namespace Com.SelveDex.Common.BusinessLayers
{
    public sealed partial class JSScriptBL
    {
        public JSScriptBL() { }

        public Object Run(String scriptName, String script,
            bool writeErrorToErrorLog, bool throwException,
            JSScriptParameterList pars,
            Nullable<Int32> modelId,
            FunctionDelegateList functions,
            ErrorLogSourceObjectType sourceObjectType = ErrorLogSourceObjectType.None,
            Nullable<Int32> sourceObjectId = null)
        {
            // Builds a JSOG from the model id with null as its second argument, and leaves
            // errorMessage at its default.
            return Run(scriptName, script, writeErrorToErrorLog, throwException, pars, new JSOG(modelId, null), functions, sourceObjectType, sourceObjectId);
        }

        public Object Run(String scriptName, String script,
            bool writeErrorToErrorLog, bool throwException,
            JSScriptParameterList pars, 
            JSOG jsOG,
            FunctionDelegateList functions,
            ErrorLogSourceObjectType sourceObjectType = ErrorLogSourceObjectType.None,
            Nullable<Int32> sourceObjectId = null,
            String errorMessage = null)
        {
            Object result = null;
            try
            {
                JintEngine jintEngine = new JintEngine();
                jintEngine.AllowClr = true;
                jintEngine.SetDebugMode(true);
                jintEngine.DisableSecurity();

                // OG is bound first, before any functions and parameters from the caller.
                jintEngine.SetParameter("OG", jsOG);

                if (functions != null)
                {
                    for (Int32 i = 0; i < functions.Count; i++)
                    {
                        FunctionDelegate functionDelegate = functions[i];
                        jintEngine.SetFunction(functionDelegate.Name, functionDelegate.Delegate);
                    }
                }

                if (pars != null)
                {
                    for (Int32 i = 0; i < pars.Count; i++)
                    {
                        JSScriptParameter jSScriptParameter = pars[i];
                        jintEngine.SetParameter(jSScriptParameter.Name, jSScriptParameter.Value);
                    }
                }

                // Keeps the engine's return value. It stays null if the run fails and the error is
                // swallowed.
                result = jintEngine.Run(script);
            }
            catch (Exception ex)
            {
                Boolean abortThread = false;
                
                // klo abort thread, di exceptionnya kadang-kadang Jintexception, kadang-kadang tidak, jadi cek dengan benar
                if (ex is JintException)
                {
                    // Engines sometimes wrap a thread abort in a JintException, so the inner
                    // exception is checked as well.
                    JintException jintException = (JintException) ex;
                    if (jintException.InnerException != null)
                    {
                        if (jintException.InnerException is ThreadAbortException)
                        {
                            // A wrapped abort is neither logged nor wrapped again. The method then
                            // falls through and returns null.
                            abortThread = true;
                        }
                        else if (jintException.InnerException is ApplicationException)
                        {
                            //kalau ada error tampilkan saja message nya tanpa ada character (2)
                            throw jintException.InnerException;
                        }
                    }
                }
                // A direct abort is rethrown with "throw" so its stack is kept.
                if (ex is ThreadAbortException)
                {
                    throw;
                }
                else if (!abortThread)
                {
                    if (writeErrorToErrorLog)
                    {
                        // Logs the top message, with the script name put in front of the stack
                        // trace.
                        BusinessLayerRegistry.Instance.Log.Write(ex.Message, scriptName + ": " + ex.StackTrace, ErrorLogType.Error, null, null, true, true, sourceObjectType, sourceObjectId);
                        if (ex.InnerException != null)
                        {
                            // Inner exceptions are logged only when they are not JintException.
                            // The second level is checked against the type of the first level.
                            if (!(ex.InnerException is JintException))
                            {
                                BusinessLayerRegistry.Instance.Log.Write(ex.InnerException, sourceObjectType, sourceObjectId);
                            }
                            if (ex.InnerException.InnerException != null && !(ex.InnerException is JintException))
                            {
                                BusinessLayerRegistry.Instance.Log.Write(ex.InnerException.InnerException, sourceObjectType, sourceObjectId);
                            }
                        }
                    }
                    if (throwException)
                    {
                        if (String.IsNullOrEmpty(errorMessage))
                        {
                            // The default message comes from localized resources. In it, {0}
                            // receives the script name and {1} the error text.
                            errorMessage = LocalizedResources.LocalizedText492();
                        }
                        // For example, "Script {0} failed: {1}" with "calc" and "x is not defined"
                        // gives "Script calc failed: x is not defined".
                        throw new ApplicationException(String.Format(errorMessage, scriptName, ex.Message));
                    }
                }
            }

            // Null when the run failed and neither logging nor throwing stopped the method.
            return result;
        }

        public void CheckSyntax(String script, String scriptName)
        {
            // A null or empty script skips the check completely.
            if (!String.IsNullOrEmpty(script))
            {
                try
                {
                    // Wrapping the script in a function expression lets top-level statements such
                    // as return parse. The leading comment line and its newline put the script on
                    // its own line. The trailing newline stops a final // comment in the script
                    // from hiding the closing "});".
                    new Jint.Parser.JavaScriptParser().Parse("(function(){// Segala puji bagi Allah yang maha suci, tiada hak disembah selain Dia\n" + script + "\n});");
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    // Any parse error is thrown again as an ApplicationException carrying the
                    // script name and the parser's message.
                    throw new ApplicationException(String.Format(ResourceStrings2.ScriptSyntaxErrorMessage(), scriptName, ex.Message));
                }
            }
        }
    }

    public class JSScriptParameter
    {
        private String _name;
        private Object _value;

        public JSScriptParameter() { }

        public String Name
        {
            set { _name = value; }
            get { return _name; }
        }

        public Object Value
        {
            set { _value = value; }
            get { return _value; }
        }

        public override String ToString()
        {
            // A null value prints as empty, for example "Count: ".
            return Name + ": " + (Value == null ? String.Empty : Value.ToString());
        }
    }

    public class JSScriptParameterList : List<JSScriptParameter>
    {
        public JSScriptParameterList() { }

        public void Add(String name, Object value)
        {
            // The local variable is named the same as its type.
            JSScriptParameter JSScriptParameter = new JSScriptParameter();
            JSScriptParameter.Name = name;
            JSScriptParameter.Value = value;

            this.Add(JSScriptParameter);
        }

        /// <summary>
        /// Removes only the first entry whose name matches exactly, comparing case by case. It does
        /// nothing when no entry matches.
        /// </summary>
        public void Remove(String name)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Name == name)
                {
                    this.RemoveAt(i);
                    break;
                }
            }
        }
    }
}
