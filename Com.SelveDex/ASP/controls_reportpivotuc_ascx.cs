/*
 * Builds a pivot panel user control: a single Literal l inside a block div and an inner pivot div,
 * with the Literal stored in a field for the rest of the class to fill. The first instance
 * constructed reads the type's string resource into a static field, and FrameworkInitialize
 * registers it before building the tree.
 */
namespace ASP {
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_reportpivotuc_ascx : Com.SelveDex.Controls.ReportPivotUC {
        
        /// <summary>
        /// Set by the first constructor call and never reset, so the resource is read once per
        /// type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances of this type and passed to SetStringResourcePointer on each
        /// initialization.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_reportpivotuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/ReportPivotUC.ascx";
            if ((controls_reportpivotuc_ascx.@__initialized == false)) {
                controls_reportpivotuc_ascx.@__stringResource = this.ReadStringResource();
                controls_reportpivotuc_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Throws InvalidCastException if the request's profile is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected new global_asax ApplicationInstance {
            get {
                // Throws on the cast if the application object is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControll()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControll() {
            // l gets only an ID; with no text set here it renders nothing until a value is
            // assigned.
            global::System.Web.UI.WebControls.Literal l = new global::System.Web.UI.WebControls.Literal();
            this.l = l;
            l.ID = "l";
            return l;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_reportpivotuc_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The literals on either side of l open and close both divs, so l always renders
            // inside the pivot div.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"block\">\r\n    <div class=\"pivot\">\r\n        "));
            global::System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControll();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n</div>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registered after base initialization and before the tree is built, at offset 0.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
