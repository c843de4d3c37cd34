// Part of the page class WFSeqRuns: its own strongly typed texts (Resources.X), over the embedded WFSeqRuns.Resources.resx.
namespace Com.SelveDex
{
    public partial class WFSeqRuns
    {
        /// <summary>
        /// The texts this page reads as Resources.X, over the embedded WFSeqRuns.Resources.resx.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private class Resources {
            
            private static global::System.Resources.ResourceManager resourceMan;
            
            private static global::System.Globalization.CultureInfo resourceCulture;
            
            internal Resources() {
            }
            
            /// <summary>
            ///   Returns the cached ResourceManager instance used by this class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Resources.ResourceManager ResourceManager {
                get {
                    if (object.ReferenceEquals(resourceMan, null)) {
                        global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.SelveDex.WFSeqRuns.Resources", typeof(Resources).Assembly);
                        resourceMan = temp;
                    }
                    return resourceMan;
                }
            }
            
            /// <summary>
            ///   Overrides the current thread's CurrentUICulture property for all
            ///   resource lookups using this strongly typed resource class.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            internal static global::System.Globalization.CultureInfo Culture {
                get {
                    return resourceCulture;
                }
                set {
                    resourceCulture = value;
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Are you sure?.
            /// </summary>
            internal static string AreYouSureAction {
                get {
                    return ResourceManager.GetString("AreYouSureAction", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Cancel the run.
            /// </summary>
            internal static string CancelRun {
                get {
                    return ResourceManager.GetString("CancelRun", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Continue the run.
            /// </summary>
            internal static string ContinueRun {
                get {
                    return ResourceManager.GetString("ContinueRun", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to Pause the run.
            /// </summary>
            internal static string PauseRun {
                get {
                    return ResourceManager.GetString("PauseRun", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The workflow run was cancelled..
            /// </summary>
            internal static string WorkflowRunCanceled {
                get {
                    return ResourceManager.GetString("WorkflowRunCanceled", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The workflow run continues..
            /// </summary>
            internal static string WorkflowRunContinue {
                get {
                    return ResourceManager.GetString("WorkflowRunContinue", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The workflow run is paused..
            /// </summary>
            internal static string WorkflowRunPause {
                get {
                    return ResourceManager.GetString("WorkflowRunPause", resourceCulture);
                }
            }
            
            /// <summary>
            ///   Looks up a localized string similar to The workflow version does not exist..
            /// </summary>
            internal static string WorkflowVersionNotExist {
                get {
                    return ResourceManager.GetString("WorkflowVersionNotExist", resourceCulture);
                }
            }
        }
    }
}
