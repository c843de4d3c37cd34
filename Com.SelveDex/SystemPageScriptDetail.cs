/*
 * Edits the script attached to a system page, for users who pass the master-application access
 * check. Page_Load refills the page dropdown on every request and, on first load only, preselects
 * a page from the query string and loads its script. LoadScript puts the selected page's script
 * into the editor, or clears it. saveButton_Click stores the editor text for that page.
 * OnPreRender hides the editor and save button until a page is selected and sets the editor's root
 * to the lowercased page id.
 */
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
	public class SystemPageScriptDetail : PageBase
	{
		#region Controls

		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
		protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;

		protected Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo;
		protected global::System.Web.UI.WebControls.Localize dnScript;
		protected global::System.Web.UI.WebControls.Localize l1;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem PageId;
		protected Com.SelveDex.Common.Controls.Items.ScriptItem Script;
		#endregion

		public SystemPageScriptDetail()
		{
		}

		#region #events

		protected void Page_Load(object sender, System.EventArgs e)
		{
			PageBase.EnsureMasterAppPageAccess();

			// This runs on every request, postbacks included, and Page_Load runs before control
			// change events, so the list is filled before PageId_SelectedIndexChanged or
			// saveButton_Click read the selection.
			this.PageId.FillItems(BL.Instance.SystemPageScript.GetAllPage());

			if (!this.IsPostBack)
			{
				string pageidstr = this.Request.QueryString[QueryStringKeys.PageId];
				if (!string.IsNullOrEmpty(pageidstr))
				{
					this.PageId.TrySetData(pageidstr);

					// TrySetData may leave nothing selected, for example when the id is not in the
					// list, so the script is loaded only if a selection was made.
					if (this.PageId.SelectedValue != null)
					{
						this.LoadScript();
					}
				}
			}
		}
		protected void PageId_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.LoadScript();
		}
		private void LoadScript()
		{
			if (this.PageId.IsAnySelected)
			{
				this.Script.SetData(BL.Instance.SystemPageScript.GetScript(this.PageId.SelectedValue));
			}
			else
			{
				this.Script.SetData(null);
			}
            // This runs in both branches, so the help node is added after a cleared editor too.
            this.Script.ScriptHelp.AddXYNode();
		}
		protected void saveButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With no page selected nothing is saved and no message is shown.
				if (this.PageId.IsAnySelected)
				{
					BL.Instance.SystemPageScript.Save(this.PageId.SelectedValue, this.Script.GetDataAsString());
					this.InfoPanel.SetSuccess(CommonTexts.OperationSuccessfullyCompleted);
				}
			}
			catch (System.Exception ex)
			{
				this.InfoPanel.SetError(ex);
			}
		}
		protected override void OnPreRender(System.EventArgs e)
		{
			base.OnPreRender(e);

			this.saveButton.Visible = this.PageId.IsAnySelected;
			this.Script.Visible = this.PageId.IsAnySelected;

			if (this.PageId.IsAnySelected)
			{
				// For example, a selected value of "Home" gives the root "/home".
				this.Script.RootValue = "/" + this.PageId.SelectedValue.ToLower();
			}
		}
		#endregion
	}
}
