/*
 * Declares the controls of the script-call detail page as protected fields of the same partial
 * class, so the code-behind can reach them by name. These fields hold buttons, navigators, form
 * items and their title labels, the role grid and its add controls, the tab pages and the
 * `entityForm` that drives loading and saving. The code-behind reads and writes several of them
 * directly, such as `ModelId`, `Code`, `trHttpUrl`, `newRole`, `gvRoles` and `entityForm`.
 */
namespace Com.SelveDex
{
    public partial class ScriptCallDetail
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
        /// <summary>
        /// `BeforeBinding` checks `SelectedKey` on this navigator.
        /// </summary>
        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
        /// <summary>
        /// Receives the sort filter in `CreateFilter`. Its `SelectedKey` ends the HTTP URL.
        /// </summary>
        protected global::Com.SelveDex.Controls.Dns.DnScriptCall dnScriptCall;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tModelId;
        /// <summary>
        /// Its selected value is compared with `privateScriptCallModelId` to show or hide
        /// `trHttpUrl`.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        /// <summary>
        /// Its text is partly rewritten whenever `ModelId` changes.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected global::System.Web.UI.HtmlControls.HtmlImage codeChangeImg;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor codeChange;
        /// <summary>
        /// Hidden on every page load.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCode;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnabled;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem Enabled;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tForIntegration;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem ForIntegration;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableCallByHttp;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableCallByHttp;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableCallByWebService;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableCallByWebService;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem thttpUrl;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem httpUrl;
        /// <summary>
        /// The row holding `httpUrl`. It is visible only for the private script-call model.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.TrItem trHttpUrl;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Description;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tScript;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Script;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
        protected global::Com.SelveDex.Common.Controls.Items.AuditItem AuditItemUC1;
        protected global::Com.SelveDex.Common.Controls.TabPage tp1;
        protected global::System.Web.UI.WebControls.Localize locRole;
        /// <summary>
        /// Role picker that starts with the "0" placeholder. Added roles are removed from it.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem newRole;
        protected global::System.Web.UI.WebControls.Localize locOperace;
        /// <summary>
        /// When checked, new roles get the operation "R".
        /// </summary>
        protected global::System.Web.UI.WebControls.CheckBox chbOperRun;
        protected global::System.Web.UI.WebControls.Button addNewRole;
        /// <summary>
        /// Its `DataSource` holds the `ScriptCallRoleItem` list that `SaveRoles` writes back.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvRoles;
        protected global::System.Web.UI.WebControls.Localize locTip;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giRoles;
        protected global::Com.SelveDex.Common.Controls.TabPage TabPage1;
        protected global::Com.SelveDex.Common.Controls.TabControl t1;
        /// <summary>
        /// Raises the create, bind and save events handled in the code-behind.
        /// </summary>
        protected global::Com.SelveDex.Common.Controls.EntityForm entityForm;
    }
}
