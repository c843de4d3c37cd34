/*
 * Builds a table-row user control. The row holds a required title item labelled Model and two
 * checkbox items, with literal markup around them: a `<tr>` whose title is followed by three
 * cells, the first two 100px wide. Each named control is stored in an instance field. The first
 * instance constructed reads a static string resource for the type once, and every instance
 * registers that resource before building its tree.
 */
namespace ASP {
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_checkboxrowitemuc_ascx : Com.SelveDex.Controls.CheckBoxRowItemUC {
        
        /// <summary>
        /// Set by the first constructor call and never reset, so ReadStringResource runs once per
        /// type for the life of the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource that ReadStringResource returns, shared by all instances of this type
        /// and handed to SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_checkboxrowitemuc_ascx() {
            // The markup path is set on every instance, unlike the one-time static read below.
            this.AppRelativeVirtualPath = "~/Controls/CheckBoxRowItemUC.ascx";
            if ((controls_checkboxrowitemuc_ascx.@__initialized == false)) {
                controls_checkboxrowitemuc_ascx.@__stringResource = this.ReadStringResource();
                controls_checkboxrowitemuc_ascx.@__initialized = true;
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
                // Casts the request's profile to DefaultProfile; a profile of any other type makes
                // the cast throw InvalidCastException.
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
                // Same typed cast for the application object: it throws if the running application
                // instance is not a global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControltitle()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltitle() {
            // The title item gets the fixed text Model and is marked mandatory; its constructor
            // string is passed through as it stands.
            global::Com.SelveDex.Common.Controls.Items.TitleItem title = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            // Storing the control in the instance field lets the rest of the class reach it as
            // title once the tree is built.
            this.title = title;
            title.ID = "title";
            title.Text = "Model";
            title.Mandatory = true;
            return title;
        }
        
        /// <summary>
        /// BuildControlchb()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlchb() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem chb = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            // Like title, the checkbox is kept in a field; only its ID is set here, so every other
            // setting keeps the item's defaults.
            this.chb = chb;
            chb.ID = "chb";
            return chb;
        }
        
        /// <summary>
        /// BuildControlchb2()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.Items.CheckboxItem __BuildControlchb2() {
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem chb2 = new global::Com.SelveDex.Common.Controls.Items.CheckboxItem();
            this.chb2 = chb2;
            chb2.ID = "chb2";
            return chb2;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_checkboxrowitemuc_ascx __ctrl) {
            // Each AddParsedSubObject call appends to this control's Controls collection, so the
            // call order is the render order; moving a call moves its markup.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<tr>\r\n    "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1;
            __ctrl1 = this.__BuildControltitle();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <td style=\"width: 100px\" class=\"c\">\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl2;
            __ctrl2 = this.__BuildControlchb();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td style=\"width: 100px\" class=\"c\">\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.CheckboxItem __ctrl3;
            __ctrl3 = this.__BuildControlchb2();
            __parser.AddParsedSubObject(__ctrl3);
            // The &nbsp; keeps the last cell from collapsing when it has no content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        &nbsp;\r\n    </td>\r\n</tr>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after base initialization and before the tree is built, registering the
            // resource read in the constructor at offset 0.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
