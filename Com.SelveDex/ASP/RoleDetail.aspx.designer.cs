namespace ASP {
    
    
    /// <summary>
    /// roledetail_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class roledetail_aspx {
        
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
        /// backToListButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        
        /// <summary>
        /// newButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        
        /// <summary>
        /// saveButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        
        /// <summary>
        /// deleteButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        
        /// <summary>
        /// documentationButton control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.DocumentationButton documentationButton;
        
        /// <summary>
        /// dnRole control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Controls.Dns.DnRole dnRole;
        
        /// <summary>
        /// modelroles control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton modelroles;
        
        /// <summary>
        /// tbObjRef control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Buttons.ObjectReferenceButton tbObjRef;
        
        /// <summary>
        /// tCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        
        /// <summary>
        /// Code control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        
        /// <summary>
        /// codeChangeImg control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlImage codeChangeImg;
        
        /// <summary>
        /// codeChange control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlAnchor codeChange;
        
        /// <summary>
        /// tdCode control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCode;
        
        /// <summary>
        /// tName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tName;
        
        /// <summary>
        /// Name control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Name;
        
        /// <summary>
        /// tADName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tADName;
        
        /// <summary>
        /// ADName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem ADName;
        
        /// <summary>
        /// tEnabled control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;
        
        /// <summary>
        /// Enabled control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;
        
        /// <summary>
        /// tDefaultAssigned control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDefaultAssigned;
        
        /// <summary>
        /// DefaultAssigned control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem DefaultAssigned;
        
        /// <summary>
        /// tDescription control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
        
        /// <summary>
        /// Description control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.LocalizeTextItem Description;
        
        /// <summary>
        /// tNote control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tNote;
        
        /// <summary>
        /// Note control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Note;
        
        /// <summary>
        /// GroupItem1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        
        /// <summary>
        /// TitleItem1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        
        /// <summary>
        /// lUseModul control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem lUseModul;
        
        /// <summary>
        /// TitleItem2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem2;
        
        /// <summary>
        /// lUseuser control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem lUseuser;
        
        /// <summary>
        /// trUseUser control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trUseUser;
        
        /// <summary>
        /// GroupItem2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem2;
        
        /// <summary>
        /// AuditItemUC1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
        
        /// <summary>
        /// entityForm control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;
    }
}
