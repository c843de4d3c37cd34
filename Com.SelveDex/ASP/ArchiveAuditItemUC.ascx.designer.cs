namespace ASP {
    
    
    /// <summary>
    /// controls_items_archiveaudititemuc_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class controls_items_archiveaudititemuc_ascx : global::Com.SelveDex.Controls.Items.ArchiveAuditItemUC {
        
        private static bool @__initialized;
        
        /// <summary>
        /// controls_items_archiveaudititemuc_ascx constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_items_archiveaudititemuc_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/Controls/Items/ArchiveAuditItemUC.ascx";
            if ((global::ASP.controls_items_archiveaudititemuc_ascx.@__initialized == false)) {
                global::ASP.controls_items_archiveaudititemuc_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControltArchiveId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltArchiveId() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tArchiveId = @__ctrl;
            @__ctrl.ID = "tArchiveId";
            @__ctrl.Text = "Archivní Id";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tArchiveId.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlArchiveId control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlArchiveId() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.ArchiveId = @__ctrl;
            @__ctrl.ID = "ArchiveId";
            @__ctrl.DataField = "ArchiveId";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltArchiveUser control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltArchiveUser() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tArchiveUser = @__ctrl;
            @__ctrl.ID = "tArchiveUser";
            @__ctrl.Text = "Archivoval";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tArchiveUser.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlArchiveUser control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TextItem __BuildControlArchiveUser() {
            global::Com.SelveDex.Common.Controls.Items.TextItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TextItem();
            this.ArchiveUser = @__ctrl;
            @__ctrl.ID = "ArchiveUser";
            @__ctrl.DataField = "ArchiveUser";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltArchiveDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.TitleItem __BuildControltArchiveDate() {
            global::Com.SelveDex.Common.Controls.Items.TitleItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.TitleItem("og:TitleItem");
            this.tArchiveDate = @__ctrl;
            @__ctrl.ID = "tArchiveDate";
            @__ctrl.Text = "Archivováno";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("tArchiveDate.Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlArchiveDate control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.DateTimeItem __BuildControlArchiveDate() {
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.DateTimeItem();
            this.ArchiveDate = @__ctrl;
            @__ctrl.ID = "ArchiveDate";
            @__ctrl.DataField = "ArchiveDate";
            @__ctrl.ReadOnly = true;
            @__ctrl.DateTimeType = global::Com.SelveDex.Common.Entities.DateTimeType.Date;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlgiArchiv control.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::Com.SelveDex.Common.Controls.Items.GroupItem __BuildControlgiArchiv() {
            global::Com.SelveDex.Common.Controls.Items.GroupItem @__ctrl;
            @__ctrl = new global::Com.SelveDex.Common.Controls.Items.GroupItem();
            this.giArchiv = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "giArchiv";
            @__ctrl.Title = "Archiv";
            @__ctrl.DefaultCollapse = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl1 = this.__BuildControltArchiveId();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <td>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl2 = this.__BuildControlArchiveId();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>&nbsp;</td>\r\n        <td>&nbsp;</td>\r\n    </tr>\r\n" +
                        "    <tr>\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl3 = this.__BuildControltArchiveUser();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <td>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.TextItem __ctrl4 = this.__BuildControlArchiveUser();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        "));
            global::Com.SelveDex.Common.Controls.Items.TitleItem __ctrl5 = this.__BuildControltArchiveDate();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <td>\r\n            "));
            global::Com.SelveDex.Common.Controls.Items.DateTimeItem __ctrl6 = this.__BuildControlArchiveDate();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n"));
            @__ctrl.Title = global::System.Convert.ToString(GetLocalResourceObject("giArchiv.Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlTree(controls_items_archiveaudititemuc_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            global::Com.SelveDex.Common.Controls.Items.GroupItem __ctrl3 = this.__BuildControlgiArchiv();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
