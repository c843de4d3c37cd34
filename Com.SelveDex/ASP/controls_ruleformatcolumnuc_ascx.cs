/*
 * Builds the control tree for the user control at ~/Controls/RuleFormatColumnUC.ascx, which
 * renders one table row of six cells: Literals for name and code, bold and italic checkboxes, and
 * two ColorItem controls. Because the markup starts at <tr> with no enclosing table, the row is
 * valid HTML only when the container places it inside a table. The string resource is read once by
 * the first instance and attached to each instance in FrameworkInitialize.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_ruleformatcolumnuc_ascx 的类定义
    /// controls_ruleformatcolumnuc_ascx
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class controls_ruleformatcolumnuc_ascx : Com.SelveDex.Controls.RuleFormatColumnUC {

        /// <summary>
        /// Shared across instances; set once the first constructor has stored the string resource.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Resource returned by ReadStringResource; it stays null until the first instance is
        /// constructed.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// The path is set before the resource read, and only the first instance enters the
        /// static-initialization branch.
        /// </summary>
        public controls_ruleformatcolumnuc_ascx() {
            base.AppRelativeVirtualPath = "~/Controls/RuleFormatColumnUC.ascx";
            if ((global::ASP.controls_ruleformatcolumnuc_ascx.@__initialized == false)) {
                global::ASP.controls_ruleformatcolumnuc_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.controls_ruleformatcolumnuc_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Profile 的自动属性
        /// Profile
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A plain cast, so a profile of another type raises InvalidCastException.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance 的自动属性
        /// ApplicationInstance
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                // The running application object is cast to global_asax, and another type raises
                // InvalidCastException.
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Only the ID is set here, so this Literal renders nothing until its Text is assigned.
        /// </summary>
        private System.Web.UI.WebControls.Literal __BuildControllName() {
            System.Web.UI.WebControls.Literal ctrl = new System.Web.UI.WebControls.Literal();
            lName = ctrl;
            ctrl.ID = "lName";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.Literal __BuildControllCode() {
            System.Web.UI.WebControls.Literal ctrl = new System.Web.UI.WebControls.Literal();
            lCode = ctrl;
            ctrl.ID = "lCode";
            return ctrl;
        }
        
        /// <summary>
        /// No caption is set, so the checkbox renders without a label text.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControlchbBold() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbBold = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbBold";
            return ctrl;
        }
        
        private System.Web.UI.WebControls.CheckBox __BuildControlchbItalic() {
            System.Web.UI.WebControls.CheckBox ctrl = new System.Web.UI.WebControls.CheckBox();
            chbItalic = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "chbItalic";
            return ctrl;
        }
        
        /// <summary>
        /// Assigns cText before setting properties; ShowHexa is switched on for both ColorItem
        /// controls.
        /// </summary>
        private Com.SelveDex.Common.Controls.Items.ColorItem __BuildControlcText() {
            Com.SelveDex.Common.Controls.Items.ColorItem ctrl = new Com.SelveDex.Common.Controls.Items.ColorItem();
            cText = ctrl;
            ((System.Web.UI.Control)(ctrl)).ID = "cText";
            ctrl.ShowHexa = true;
            return ctrl;
        }
        
        private Com.SelveDex.Common.Controls.Items.ColorItem __BuildControlcBackGround() {
            Com.SelveDex.Common.Controls.Items.ColorItem ctrl = new Com.SelveDex.Common.Controls.Items.ColorItem();
            cBackGround = ctrl;
            ((System.Web.UI.Control)(ctrl)).ID = "cBackGround";
            ctrl.ShowHexa = true;
            return ctrl;
        }
        
        /// <summary>
        /// Interleaves markup literals with controls in render order; the last four cells are fixed
        /// at 100 + 100 + 150 + 150 = 500 pixels, and the name and code cells take the remaining
        /// width.
        /// </summary>
        private void __BuildControlTree(controls_ruleformatcolumnuc_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr>\r\n    <td>\r\n        "));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControllCode();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td style=\"width: 100px\" class=\"c\">\r\n        "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlchbBold();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td style=\"width: 100px\" class=\"c\">\r\n        "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchbItalic();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td style=\"width: 150px\">\r\n        "));
            Com.SelveDex.Common.Controls.Items.ColorItem __ctrl5;
            __ctrl5 = this.__BuildControlcText();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td style=\"width: 150px\">\r\n        "));
            Com.SelveDex.Common.Controls.Items.ColorItem __ctrl6;
            __ctrl6 = this.__BuildControlcBackGround();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }
        
        /// <summary>
        /// Attaches the shared resource before building the row, so the fields are assigned once
        /// this method returns.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.controls_ruleformatcolumnuc_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
