/*
 * Builds a one-row table user control with three cells: a button bShow, a Literal lText and a grid
 * gvData. The grid has two fixed columns, keyed by Id. One is a link column whose URL is built
 * from each row's ParentId and Id; the other is a bound short-description column. Clicking the
 * button raises bShow_Click on this control. Visible texts start with inline values that local
 * resources then replace. The type's string resource is read once into a static field and
 * registered in FrameworkInitialize before the tree is built.
 */
namespace ASP {
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_userusedbyobjectuc_ascx : Com.SelveDex.Controls.UserUsedByObjectUC {
        
        /// <summary>
        /// Set by the first constructor call and never reset, so ReadStringResource runs once per
        /// type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances and handed to SetStringResourcePointer at offset 0.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_userusedbyobjectuc_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/UserUsedByObjectUC.ascx";
            if ((controls_userusedbyobjectuc_ascx.@__initialized == false)) {
                controls_userusedbyobjectuc_ascx.@__stringResource = this.ReadStringResource();
                controls_userusedbyobjectuc_ascx.@__initialized = true;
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
        /// BuildControlbShow()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbShow() {
            global::System.Web.UI.WebControls.Button bShow = new global::System.Web.UI.WebControls.Button();
            this.bShow = bShow;
            // The skin is applied before any property is set, so the ID, text and CSS class
            // assigned below override what the theme supplies.
            bShow.ApplyStyleSheetSkin(this.Page);
            bShow.ID = "bShow";
            // Inline text that the bShow.Text resource replaces two lines down; Convert.ToString
            // turns a null value into an empty string.
            bShow.Text = "Zobrazit záznamy";
            bShow.CssClass = "gofilter button";
            bShow.Text = System.Convert.ToString(GetLocalResourceObject("bShow.Text"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves at most one bShow_Click subscription on
            // this button.
            bShow.Click -= new System.EventHandler(this.bShow_Click);
            bShow.Click += new System.EventHandler(this.bShow_Click);
            return bShow;
        }
        
        /// <summary>
        /// BuildControllText()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllText() {
            // lText has only an ID, so it renders nothing until text is assigned.
            global::System.Web.UI.WebControls.Literal lText = new global::System.Web.UI.WebControls.Literal();
            this.lText = lText;
            lText.ID = "lText";
            return lText;
        }
        
        /// <summary>
        /// BuildControl__control3()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkField __BuildControl__control3() {
            global::System.Web.UI.WebControls.HyperLinkField __ctrl = new global::System.Web.UI.WebControls.HyperLinkField();
            // The field values fill the format in order, ParentId as {0} and Id as {1}, so a row
            // with ParentId 5 and Id 12 links to ~/DataDetail.aspx?Id=5-12.
            __ctrl.DataNavigateUrlFields = new string[] {
                    "ParentId",
                    "Id"};
            __ctrl.DataNavigateUrlFormatString = "~/DataDetail.aspx?Id={0}-{1}";
            // The link text shows the row's Id under the header Id.
            __ctrl.DataTextField = "Id";
            __ctrl.HeaderText = "Id";
            __ctrl.SortExpression = "Id";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control4()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control4() {
            global::System.Web.UI.WebControls.BoundField __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "ShortDescriptionOrFullIdEnvelope";
            __ctrl.HeaderText = "Krátký popis";
            __ctrl.SortExpression = "ShortDescriptionOrFullIdEnvelope";
            // The inline header is replaced by the dfShortDescription.HeaderText resource value; a
            // null value becomes an empty header.
            __ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("dfShortDescription.HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Fields are added in display order: the Id link column first, then the description
            // column.
            System.Web.UI.WebControls.HyperLinkField __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControlgvData()
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Com.SelveDex.Common.Controls.GridViewFce __BuildControlgvData() {
            global::Com.SelveDex.Common.Controls.GridViewFce gvData = new global::Com.SelveDex.Common.Controls.GridViewFce();
            this.gvData = gvData;
            // The skin is applied first, so the settings below override the theme's values for
            // this grid.
            gvData.ApplyStyleSheetSkin(this.Page);
            gvData.ID = "gvData";
            // With sorting off, the headers are not sort links and the SortExpression values on
            // both columns go unused.
            gvData.AllowSorting = false;
            // Id is the only data key, so each row's Id value is kept in DataKeys and can be
            // looked up by row index.
            gvData.DataKeyNames = new string[] {
                    "Id"};
            // With automatic columns off, only the two fields added below appear, whatever columns
            // the data source has.
            gvData.AutoGenerateColumns = false;
            gvData.CellPadding = 4;
            gvData.GridLines = System.Web.UI.WebControls.GridLines.None;
            // Both indexes are 0, which is the Id link column once the fields below are added.
            gvData.DeleteColumnIndex = 0;
            gvData.SelectColumnIndex = 0;
            this.__BuildControl__control2(gvData.Columns);
            return gvData;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_userusedbyobjectuc_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The row holds a 170px cell for the button, a cell for lText and a right-aligned cell
            // for the grid; the last literal closes the row and the table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        <td style=\"width: 170px\">\r\n            "));
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbShow();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControllText();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"margin-left: 15px; text-align: right\">\r\n            "));
            global::Com.SelveDex.Common.Controls.GridViewFce __ctrl3;
            __ctrl3 = this.__BuildControlgvData();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Registered after base initialization and before the tree is built, from the static
            // field that the first constructor call filled.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
