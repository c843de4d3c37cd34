/*
 * Lists the runs of one import. loadInput resolves the import from the IdtId query value, and
 * Page_Load lets the page continue when the user has either the ShowLog or the Run right on it. On
 * the first request the data source filter is cleared and the grid bound, and the data source gets
 * its filter from odsData_CreateFilter, which limits the runs to this import. Each bound run
 * without a file shows its file name as plain text in place of the control in the second column.
 */
#region using directives

using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Controls.Dns;

#endregion

namespace Com.SelveDex
{
	public class ImportRuns : PageBase
	{
		#region Private constants and fields

		Import _import;

		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
		protected Com.SelveDex.Controls.Dns.DnImport dnImport;
		protected System.Web.UI.HtmlControls.HtmlAnchor dnImportRun;
		protected Com.SelveDex.Common.Controls.GridViewFce gvData;
		protected Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
		#endregion

		#region Constructor

		public ImportRuns()
		{
		}

		#endregion

		#region Events

		protected void Page_Load(object sender, EventArgs e)
		{
			loadInput();

			// Either right is enough; the empty branch just lets the page go on.
			if (BL.Instance.Right.HaveUserRightByImport(_import.Id, ImportRoleOperation.ShowLog) || BL.Instance.Right.HaveUserRightByImport(_import.Id, ImportRoleOperation.Run))
			{ }
			else
			{
				if (_import.ClassDefId.HasValue)
				{
					ClassDef classDef = BL.Instance.ClassDef.GetById(_import.ClassDefId);

					PageBase.NoRightPage(classDef.ModelId);
				}
				else
				{
					PageBase.NoRightPage();
				}
			}

			if (!IsPostBack)
			{
				// Runs after loadInput, since the filter the data source asks for is built from
				// _import.
				odsData.DeleteFilter();
				gvData.DataBind();
			}
		}

		#endregion

		#region Privat methods

		private void loadInput()
		{
			int? idt = Request.QueryString.GetInt(QueryStringList.IdtId);

			_import = BL.Instance.Import.GetById(idt);

			if (_import == null)
				PageBase.InfoPage(Resources.strings.ImportRuns_NotFoundById);
		}

		#endregion

		#region Other events

		protected void gvData_RowDataBound(object sender, GridViewRowEventArgs e)
		{
			if (e.Row.RowType == DataControlRowType.DataRow)
			{
				ImportRun importRun = (ImportRun)e.Row.DataItem;

				// Cell 1 and its first control follow the grid's column order in the markup;
				// moving that column means changing this index.
				if (!importRun.IsFile)
				{
					e.Row.Cells[1].Controls[0].Visible = false;
					e.Row.Cells[1].Text = importRun.FileName;
				}
			}
		}


		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			dnImport.Import = _import;
			dnImportRun.HRef = "ImportRuns.aspx?" + QueryStringList.IdtId + "=" + _import.Id;

			backButton.NavigateUrl = "ImportDetail.aspx?" + QueryStringList.IdtId + "=" + _import.Id;
		}
		#endregion

		#region Method - Object Datasource

		/// <summary>
		/// Called back by the data source; _import must already be set by loadInput.
		/// </summary>
		protected FilterBase odsData_CreateFilter()
		{
			return new ImportRunFilter
			{
				ImportId = _import.Id
			};
		}
		#endregion
	}
}
