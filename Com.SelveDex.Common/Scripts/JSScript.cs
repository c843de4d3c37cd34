using System.Collections;

namespace Com.SelveDex.Common.Scripts
{
    using Com.SelveDex.Common.BusinessLayers;
    using Com.SelveDex.Common.Entities;

    /// <summary>
    /// Class provides a method for running scripts from a script.
    /// </summary>
    public sealed class JSScript
    {
        public JSScript()
        {
        }//constructor

        /// <summary>
        /// Runs the script code provided.
        /// The run script must be called from within a script.
        /// <para>Note: After you call this method you must override the ProcessRequest response metodes result.
        /// With this function this script is invoken from a web page.</para>
        /// </summary>
        /// <param name="code">Script code you want to run.</param>
        public ResponseContent RunScript(string code, Hashtable parameters)
        {
            // The response content is created here and filled by the nested script; the caller
            // decides whether it replaces the current response.
            ResponseContent rc = new ResponseContent();
            // The call is tagged as coming from a script, so the business layer can tell nested
            // runs apart from page requests.
            BusinessLayerRegistry.Instance.ScriptCall.RunScript(code, parameters, ScriptCallFrom.Script, rc);
            return rc;
        }//function
    }//class
}//namespace
