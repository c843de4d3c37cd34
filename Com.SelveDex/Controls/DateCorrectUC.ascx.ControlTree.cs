namespace Com.SelveDex.Controls {
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public partial class DateCorrectUC {
        
        /// <summary>
        /// The virtual path is set before the tree is built, so it is already in place while the
        /// child controls are created and added.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.AppRelativeVirtualPath = "~/Controls/DateCorrectUC.ascx";
            this.BuildControlTree();
        }
        
        /// <summary>
        /// Controls and literal fragments are added in document order. The literals open and close
        /// the tr, td and table tags around the controls, so moving or dropping one Add leaves the
        /// rendered markup unbalanced.
        /// </summary>
        private void BuildControlTree() {
            this.Controls.Add(new LiteralControl("\r\n<tr>\r\n    <td>\r\n        "));
            
            this.lSD = new HyperLink();
            // The skin is applied before ID and Text are set, so values assigned afterwards
            // override the skin's.
            this.lSD.ApplyStyleSheetSkin(this.Page);
            this.lSD.ID = "lSD";
            this.Controls.Add(this.lSD);
            this.Controls.Add(new LiteralControl(" "));
            
            this.chbDel = new CheckBox();
            this.chbDel.ApplyStyleSheetSkin(this.Page);
            this.chbDel.ID = "chbDel";
            this.chbDel.Text = "Smazat";
            this.Controls.Add(this.chbDel);
            this.Controls.Add(new LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    cara\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            
            this.dFrom = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.dFrom.ID = "dFrom";
            this.Controls.Add(this.dFrom);
            this.Controls.Add(new LiteralControl("\r\n                </td>\r\n                <td class=\"r\">\r\n                    "));
            
            this.dTo = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.dTo.ID = "dTo";
            this.Controls.Add(this.dTo);
            this.Controls.Add(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </td>\r\n</tr>\r\n"));
        }
    }
}
