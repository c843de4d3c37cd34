namespace Com.SelveDex.Controls {
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public partial class LengthLocalizePropertyUC {
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The virtual path is set before the tree is built, as the generated control expects.
            this.AppRelativeVirtualPath = "~/Controls/LengthLocalizePropertyUC.ascx";
            this.BuildControlTree();
        }
        
        private Label CreateLabel(string id) {
            Label label = new Label();
            // The skin comes from the page and is applied before the ID is assigned.
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            return label;
        }
        
        /// <summary>
        /// Emits exactly one table row of five cells, so the control has to be placed inside a
        /// table. The order of the Add calls fixes the order of the cells.
        /// </summary>
        private void BuildControlTree() {
            this.Controls.Add(new LiteralControl("\r\n<tr>\r\n    <td class=\"trSep\">"));
            
            this.lObject = this.CreateLabel("lObject");
            this.Controls.Add(this.lObject);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td class=\"trSep\">"));
            
            this.lProperty = this.CreateLabel("lProperty");
            this.Controls.Add(this.lProperty);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td class=\"trSep\">"));
            
            this.lMinLength = this.CreateLabel("lMinLength");
            this.Controls.Add(this.lMinLength);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td class=\"trSep\">"));
            
            this.lActualLength = this.CreateLabel("lActualLength");
            this.Controls.Add(this.lActualLength);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td class=\"trSep\">"));
            
            this.iiNewLength = new global::Com.SelveDex.Common.Controls.Items.IntegerItem();
            this.iiNewLength.ID = "iiNewLength";
            this.Controls.Add(this.iiNewLength);
            this.Controls.Add(new LiteralControl("</td>\r\n</tr>\r\n"));
        }
    }
}
