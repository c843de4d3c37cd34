namespace Com.SelveDex.Controls {
    using System;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    public partial class ReportColumnUC {
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.AppRelativeVirtualPath = "~/Controls/ReportColumnUC.ascx";
            this.BuildControlTree();
        }
        
        private string GetLocalText(string key) {
            return global::System.Convert.ToString(this.GetLocalResourceObject(key), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private CheckBox CreateCheckBox(string id) {
            CheckBox checkBox = new CheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            checkBox.Text = this.GetLocalText(id + ".Text");
            return checkBox;
        }
        
        private void BuildControlTree() {
            this.Controls.Add(new LiteralControl("\r\n<tr>\r\n    <td colspan=\"3\">\r\n        "));
            
            this.lCode = new Literal();
            this.lCode.ID = "lCode";
            this.Controls.Add(this.lCode);
            this.Controls.Add(new LiteralControl("<br />\r\n    </td>\r\n    <td class=\"del\">\r\n        "));
            
            this.ibDel = new ImageButton();
            this.ibDel.ApplyStyleSheetSkin(this.Page);
            this.ibDel.ID = "ibDel";
            this.ibDel.ImageUrl = "~/Images/del.png";
            this.ibDel.OnClientClick = "javascript:if (!DR()) return false;";
            this.ibDel.ToolTip = this.GetLocalText("ibDel.ToolTip");
            this.ibDel.Click += new ImageClickEventHandler(this.ibDel_Click);
            this.Controls.Add(this.ibDel);
            this.Controls.Add(new LiteralControl("\r\n    </td>\r\n</tr>\r\n<tr class=\"ri\">\r\n    <td>\r\n        "));
            
            this.tbName2 = new global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem();
            this.tbName2.ID = "tbName2";
            this.tbName2.MaxLength = 200;
            this.Controls.Add(this.tbName2);
            this.Controls.Add(new LiteralControl("<br />\r\n    </td>\r\n    <td>\r\n        "));
            
            this.ddlAgr = new DropDownList();
            this.ddlAgr.ApplyStyleSheetSkin(this.Page);
            this.ddlAgr.ID = "ddlAgr";
            this.ddlAgr.DataTextField = "Name";
            this.ddlAgr.DataValueField = "Id";
            this.Controls.Add(this.ddlAgr);
            this.Controls.Add(new LiteralControl("\r\n    </td>\r\n    <td>\r\n        "));
            
            this.chbGroup = this.CreateCheckBox("chbGroup");
            this.Controls.Add(this.chbGroup);
            this.Controls.Add(new LiteralControl(" &nbsp;\r\n        "));
            
            this.chbShowPoint = this.CreateCheckBox("chbShowPoint");
            this.Controls.Add(this.chbShowPoint);
            this.Controls.Add(new LiteralControl("<br /> &nbsp;&nbsp;\r\n        "));
            
            this.chbShowLine = this.CreateCheckBox("chbShowLine");
            this.Controls.Add(this.chbShowLine);
            this.Controls.Add(new LiteralControl("\r\n        "));
            
            this.chbFill = this.CreateCheckBox("chbFill");
            this.Controls.Add(this.chbFill);
            this.Controls.Add(new LiteralControl("\r\n    </td>\r\n    <td class=\"del\">\r\n        "));
            
            this.ibUp = new ImageButton();
            this.ibUp.ApplyStyleSheetSkin(this.Page);
            this.ibUp.ID = "ibUp";
            this.ibUp.ImageUrl = "~/Images/up.png";
            this.ibUp.ToolTip = this.GetLocalText("ibUp.ToolTip");
            this.ibUp.Click += new ImageClickEventHandler(this.ibUp_Click);
            this.Controls.Add(this.ibUp);
            this.Controls.Add(new LiteralControl("\r\n        "));
            
            this.ibDown = new ImageButton();
            this.ibDown.ApplyStyleSheetSkin(this.Page);
            this.ibDown.ID = "ibDown";
            this.ibDown.ImageUrl = "~/Images/down.png";
            this.ibDown.ToolTip = this.GetLocalText("ibDown.ToolTip");
            this.ibDown.Click += new ImageClickEventHandler(this.ibDown_Click);
            this.Controls.Add(this.ibDown);
            this.Controls.Add(new LiteralControl("\r\n    </td>\r\n</tr>\r\n"));
        }
    }
}
