/*
 * Builds a user control that renders one table row with four cells. Three cells hold empty
 * literals, lName, lCode and lType, and the fourth holds a condition text box; all four are handed
 * to the base class through inherited fields. The constructor reads a string resource once per
 * type, and FrameworkInitialize attaches it before __BuildControlTree interleaves HTML fragments
 * and controls in markup order. The markup begins with a tr and ends with its closing tag, so the
 * output only forms a valid table when a page renders this control inside a table element.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// controls_RuleCalculateValueColumnUC_ascx 的可應用程式類別
    /// </summary>
    public class controls_rulecalculatevaluecolumnuc_ascx : Com.SelveDex.Controls.RuleCalculateValueColumnUC {
        
        /// <summary>
        /// Static flag shared by all instances of this type. It stays false until the first
        /// constructor has read the string resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once per type and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// 建構函式。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_rulecalculatevaluecolumnuc_ascx() {
            // Sets the virtual path first, because local resource lookups resolve their resource
            // file from this path.
            this.AppRelativeVirtualPath = "~/Controls/RuleCalculateValueColumnUC.ascx";
            // Only the first construction reads the resource; later instances reuse the static
            // copy.
            if ((controls_rulecalculatevaluecolumnuc_ascx.@__initialized == false)) {
                controls_rulecalculatevaluecolumnuc_ascx.@__stringResource = this.ReadStringResource();
                controls_rulecalculatevaluecolumnuc_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControllName 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllName() {
            // The literal is created without text, so it renders nothing until the base class
            // assigns Text through the lName field.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 4 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            this.lName = @__ctrl;
            
            #line default
            #line hidden
            // Literal Control:
            @__ctrl.ID = "lName";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllCode 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllCode() {
            // Second cell's literal, empty until assigned through the lCode field.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 7 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            this.lCode = @__ctrl;
            
            #line default
            #line hidden
            // Literal Control:
            @__ctrl.ID = "lCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllType 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllType() {
            // Third cell's literal, empty until assigned through the lType field.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 10 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            this.lType = @__ctrl;
            
            #line default
            #line hidden
            // Literal Control:
            @__ctrl.ID = "lType";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltbCondition 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbCondition() {
            // Builds the condition input in the fourth cell. It is stored in tbCondition so the
            // base class can read what was entered.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 13 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            this.tbCondition = @__ctrl;
            
            #line default
            #line hidden
            // TextBox Control:
            @__ctrl.ApplyStyleSheetSkin(this.Page); // ASP.NET 忽略了控制項上的 StyleSheetTheme 屬性，或 Page 下的 Theme 屬性。
            @__ctrl.ID = "tbCondition";
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing after 300 characters.
            @__ctrl.MaxLength = 300;
            
            #line 14 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            // Takes 98% of the cell width rather than a fixed size, so the box follows the width
            // of the surrounding table column.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(98);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_rulecalculatevaluecolumnuc_ascx @__ctrl) {
            
            #line default
            #line hidden
            // Controls and HTML fragments are added in markup order and render in that order. Each
            // fragment closes the previous cell and opens the next, so the sequence has to stay
            // interleaved as it is.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            // Opens the row and the first cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<tr>\r\n    <td>\r\n        "));
            
            #line default
            #line hidden
            
            #line 4 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            
            // Literal Control:
            System.Web.UI.WebControls.Literal @__ctrl1 = __BuildControllName();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 5 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            
            #line default
            #line hidden
            
            #line 7 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            
            // Literal Control:
            System.Web.UI.WebControls.Literal @__ctrl2 = __BuildControllCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 8 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            
            #line default
            #line hidden
            
            #line 10 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            
            // Literal Control:
            System.Web.UI.WebControls.Literal @__ctrl3 = __BuildControllType();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 11 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            
            #line default
            #line hidden
            
            #line 13 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            
            // TextBox Control:
            System.Web.UI.WebControls.TextBox @__ctrl4 = __BuildControltbCondition();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 15 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            // Closes the last cell and the row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// FrameworkInitialize 的 Fill 的方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the shared string resource is attached, and
            // only then is the tree built.
            base.FrameworkInitialize();
            
            #line 1 "\ProgIS\Controls\RuleCalculateValueColumnUC.ascx"
            SetStringResourcePointer(controls_rulecalculatevaluecolumnuc_ascx.@__stringResource, 0);
            this.__BuildControlTree(this);
            
            #line default
            #line hidden
        }
    }
}

#pragma warning restore 1591
