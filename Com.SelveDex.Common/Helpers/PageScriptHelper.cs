/*
 * Builds a JSForm from the page's controls and runs JavaScript through the business layer's
 * JSScript runner with a shared parameter list. Both the form's and its toolbar's RunEvent go to
 * RunFunction with the scriptEvents text given at construction. RunFunction wraps that text
 * between a dispatcher line and a call to the event function, then passes it to RunScripts. The
 * parameter list starts with the form under "Form", and AddParameter and RemoveParameter change
 * what every later run receives. Functions is passed to each run as it stands at call time.
 */
using System;
using System.Web.UI;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Scripts;

namespace Com.SelveDex.Common.Helpers
{
    public class PageScriptHelper
    {
        #region Parameter names
        /// <summary>Names under which a web part's script gets its content page, model and web part.</summary>
        public const string CONTENT_PAGE = "__p_ContentPage";
        public const string MODEL = "__p_Model";
        public const string WEB_PART = "__p_WebPart";
        #endregion

        #region Private members
        private Int32? modelId;
        private string scriptEvents;
        private JSScriptParameterList parameters;
        private ErrorLogSourceObjectType sourceObjectType;
        private Int32? sourceObjectId;
        #endregion

        #region Public Constructors
        public PageScriptHelper(ControlCollection controls, Page page, ControlCollection toolbarControls, Int32? modelId, string scriptEvents, ErrorLogSourceObjectType sourceObjectType, Int32? sourceObjectId)
        {
            this.modelId = modelId;
            this.scriptEvents = scriptEvents;
            this.sourceObjectType = sourceObjectType;
            this.sourceObjectId = sourceObjectId;
            OGForm = new JSForm(controls, page, toolbarControls);
            parameters = new JSScriptParameterList();
            // Both handlers read the scriptEvents field, which only the constructor sets, so every
            // event runs against the same script text.
            OGForm.Toolbar.RunEvent += delegate(object sender, ScriptEventArgs e)
                                           {
                                               RunFunction(this.scriptEvents, e.EventName, e.IgnoreIfNotExistFunction,
                                                           e.Parameters);
                                           };

            OGForm.RunEvent += delegate(object sender, ScriptEventArgs e)
                                   {
                                       RunFunction(this.scriptEvents, e.EventName, e.IgnoreIfNotExistFunction,
                                                   e.Parameters);
                                   };
            // Scripts reach the form through the name "Form".
            parameters.Add("Form", OGForm);
        }
        #endregion

        #region Public Properties
        public JSForm OGForm { get; private set; }
        #endregion

        #region Public methods
        public void AddParameter(string name, object value)
        {
            parameters.Add(name, value);
        }

        public void RemoveParameter(string name)
        {
            parameters.Remove(name);
        }

        public FunctionDelegateList Functions { get; set; }

        public void RunScripts(string script, string name)
        {
            // A null or empty script returns without calling the runner.
            if (!string.IsNullOrEmpty(script))
            {
                BusinessLayerRegistry.Instance.JSScript.Run(name, script, true, true, parameters, modelId, Functions, sourceObjectType,
                                         sourceObjectId);
            }
        }

        /// <summary>
        /// Inside this method, parameters is the string argument and not the field list; the field
        /// list is used by RunScripts.
        /// </summary>
        public void RunFunction(string script, string eventName, bool ignoreIfNotExistFunction, string parameters)
        {
            // For eventName "OnSave" and parameters "Btn" this yields
            // "if(typeof(OnSave_Btn)=='function') OnSave_Btn(sender);".
            string functionName = string.Format("if(typeof({0}_{1})=='function') {0}_{1}(sender);", eventName, parameters);
            string body;
            if (ignoreIfNotExistFunction)
            {
                // The function is called with no arguments, and only if it exists; a missing
                // function is silently skipped.
                body = string.Format("if(typeof({0})=='function') {0}();", eventName);
            }
            else
            {
                // The function is called with the parameters text only when
                // P.Model.UserInterface.UserCode equals the resource text; if the function is
                // missing, a string is thrown. Doubled braces are literal braces for
                // string.Format.
                body = string.Format(
                    "if(typeof({0})=='function') {{if(P.Model.UserInterface.UserCode=='{1}') {0}({2});}}else{{throw 'ERROR: The ui script doesn\\'t contains function {0}({2}).'}}",
                    eventName, ResourceStrings.GetResourceText251(), parameters);
            }
            // The order is the dispatcher line, then the event script, then the call, joined by
            // newlines.
            string script1 = functionName + Environment.NewLine + script + Environment.NewLine + body;
            RunScripts(script1, "Script Execute Error");
        }
        #endregion
    }
}
