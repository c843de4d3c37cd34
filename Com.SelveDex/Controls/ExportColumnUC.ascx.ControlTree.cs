namespace Com.SelveDex.Controls {
    using System;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public partial class ExportColumnUC {
        
        /// <summary>
        /// Static, so the page's string resource is read once per application domain and shared by
        /// every instance.
        /// </summary>
        private static bool stringResourceLoaded;
        
        private static object stringResource;
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.AppRelativeVirtualPath = "~/Controls/ExportColumnUC.ascx";
            // Not locked; concurrent first requests may each read the resource before the flag is
            // set.
            if (!stringResourceLoaded) {
                stringResource = this.ReadStringResource();
                stringResourceLoaded = true;
            }
            // Must come before BuildControlTree, whose last literal is cut from this resource.
            this.SetStringResourcePointer(stringResource, 0);
            // Building the children during FrameworkInitialize means they exist before view state
            // and posted data are applied.
            this.BuildControlTree();
        }
        
        /// <summary>
        /// Looks up the control's local resource. Convert.ToString turns a null value into an empty
        /// string.
        /// </summary>
        private string GetLocalText(string key) {
            return global::System.Convert.ToString(this.GetLocalResourceObject(key), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private void BuildControlTree() {
            // The markup opens with a tr, so the control only renders validly inside a table.
            this.Controls.Add(new LiteralControl("\r\n<tr>\r\n    <td>"));
            
            this.chbSelect = new CheckBox();
            this.chbSelect.ApplyStyleSheetSkin(this.Page);
            // Posted values are matched to inputs through names derived from these IDs, so an ID
            // change loses them.
            this.chbSelect.ID = "chbSelect";
            this.chbSelect.Text = "";
            this.Controls.Add(this.chbSelect);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td>"));
            
            this.name = new Literal();
            this.name.ID = "name";
            this.Controls.Add(this.name);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td>"));
            
            this.nameType = new Literal();
            this.nameType.ID = "nameType";
            this.Controls.Add(this.nameType);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td>"));
            
            this.code = new Literal();
            this.code.ID = "code";
            this.Controls.Add(this.code);
            this.Controls.Add(new LiteralControl("<br />\r\n        "));
            
            this.tbCode = new TextBox();
            this.tbCode.ApplyStyleSheetSkin(this.Page);
            this.tbCode.ID = "tbCode";
            this.Controls.Add(this.tbCode);
            this.Controls.Add(new LiteralControl("\r\n    </td>\r\n    <td>&nbsp;"));
            
            this.ibUp = new ImageButton();
            this.ibUp.ApplyStyleSheetSkin(this.Page);
            this.ibUp.ID = "ibUp";
            this.ibUp.ImageUrl = "~/Images/up.png";
            // Attached on every build, so a click is still raised after the tree is rebuilt on
            // postback.
            this.ibUp.Click += new ImageClickEventHandler(this.ibUp_Click);
            this.Controls.Add(this.ibUp);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td>"));
            
            this.ibDown = new ImageButton();
            this.ibDown.ApplyStyleSheetSkin(this.Page);
            this.ibDown.ID = "ibDown";
            this.ibDown.ImageUrl = "~/Images/down.png";
            this.ibDown.Click += new ImageClickEventHandler(this.ibDown_Click);
            this.Controls.Add(this.ibDown);
            this.Controls.Add(new LiteralControl("&nbsp;</td>\r\n    <td>\r\n        "));
            
            this.pColor = new Panel();
            this.pColor.ApplyStyleSheetSkin(this.Page);
            this.pColor.ID = "pColor";
            // A hidden panel is not rendered at all, so the drop-down inside it posts nothing
            // until the panel is shown.
            this.pColor.Visible = false;
            this.pColor.Controls.Add(new LiteralControl("\r\n            "));
            Localize format = new Localize();
            format.Text = this.GetLocalText("format.Text");
            this.pColor.Controls.Add(format);
            this.pColor.Controls.Add(new LiteralControl(" <span title=\"Povinné pole\" class=\"man\" meta:resourcekey=\"man\">*</span>: \r\n            "));
            this.colorType = new DropDownList();
            this.colorType.ApplyStyleSheetSkin(this.Page);
            this.colorType.ID = "colorType";
            // The first item posts "-" for no choice; the others post I, R or H.
            this.colorType.Items.Add(new ListItem(" ", "-"));
            this.colorType.Items.Add(new ListItem(this.GetLocalText("colorTypeI.Text"), "I"));
            this.colorType.Items.Add(new ListItem(this.GetLocalText("colorTypeR.Text"), "R"));
            this.colorType.Items.Add(new ListItem(this.GetLocalText("colorTypeH.Text"), "H"));
            this.pColor.Controls.Add(this.colorType);
            this.pColor.Controls.Add(new LiteralControl("\r\n        "));
            this.Controls.Add(this.pColor);
            this.Controls.Add(new LiteralControl("\r\n    </td>\r\n    <td>"));
            
            this.tbTextBefore = new TextBox();
            this.tbTextBefore.ApplyStyleSheetSkin(this.Page);
            this.tbTextBefore.ID = "tbTextBefore";
            this.Controls.Add(this.tbTextBefore);
            this.Controls.Add(new LiteralControl("</td>\r\n    <td>"));
            
            this.tbTextAfter = new TextBox();
            this.tbTextAfter.ApplyStyleSheetSkin(this.Page);
            this.tbTextAfter.ID = "tbTextAfter";
            this.Controls.Add(this.tbTextAfter);
            this.Controls.Add(new LiteralControl("</td>\r\n</tr>\r\n<tr>\r\n    <td style=\"border-bottom: 1px solid silver\">&nbsp;</td>\r\n    <td style=\"border-bottom: 1px solid silver\">\r\n        "));
            
            this.chbId = new CheckBox();
            this.chbId.ApplyStyleSheetSkin(this.Page);
            this.chbId.ID = "chbId";
            // Fixed text, unlike chbName, whose text comes from the local resource.
            this.chbId.Text = "Id";
            this.Controls.Add(this.chbId);
            this.Controls.Add(new LiteralControl(" &nbsp;\r\n        "));
            
            this.chbName = new CheckBox();
            this.chbName.ApplyStyleSheetSkin(this.Page);
            this.chbName.ID = "chbName";
            this.chbName.Text = this.GetLocalText("chbName.Text");
            this.Controls.Add(this.chbName);
            // The closing markup is 445 characters taken from offset 2392 of the string resource
            // and marked ASCII-only. If the resource changes, these numbers must change with it.
            this.Controls.Add(this.CreateResourceBasedLiteralControl(2392, 445, true));
        }
    }
}
