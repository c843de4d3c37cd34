/*
 * Shows the log messages of one import run. loadInput reads the run id from the ImportId query
 * value, loads the run and then the import that owns it. Page_Load lets the page continue when the
 * user has either the ShowLog or the Run right on that import, and binds the grid only on the
 * first request. OnPreRender builds the navigation links from both the import id and the run id.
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
	public class ImportLogs : PageBase
	{
		#region Private constants and fields

		Import _import;
		ImportRun _importRun;

		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
		protected Com.SelveDex.Controls.Dns.DnImport dnImport;
		protected System.Web.UI.HtmlControls.HtmlAnchor dnImportRun;
		protected System.Web.UI.HtmlControls.HtmlAnchor dnImportLog;
		protected Com.SelveDex.Common.Controls.GridViewFce gvData;

		#endregion

		#region Constructor

		public ImportLogs()
		{
		}

		#endregion

		#region Events

		protected void Page_Load(object sender, EventArgs e)
		{
			loadInput();

			// Either right is enough; the empty branch just lets the page go on.
			if (BL.Instance.Right.HaveUserRightByImport(_import.Id, ImportRoleOperation.ShowLog) || BL.Instance.Right.HaveUserRightByImport(_import.Id, ImportRoleOperation.Run))
			{}
			else
			{
				// Without a class definition there is no model to pass, so the overload without
				// arguments is used.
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
				// Bound only on the first request; postbacks do not rebind it here.
				gvData.DataSource = BL.Instance.Import.GetImportLogByImportRunId(_importRun.Id);
				gvData.DataBind();
			}

		}

		#endregion

		#region Privat methods

		private void loadInput()
		{
			// This query value holds a run id, as the log link built in OnPreRender shows.
			int? impi = Request.QueryString.GetInt(QueryStringList.ImportId);

			if (impi.HasValue)
				_importRun = BL.Instance.Import.GetImportRunByImportRunId(impi.Value);

			if (_importRun == null)
				PageBase.InfoPage(Resources.strings.ImportLogs_NotFoundById);

			// The import comes from the run's ImportId, so the right check applies to the import
			// that owns the run.
			_import = BL.Instance.Import.GetById(_importRun.ImportId);
		}

		#endregion

		#region Other events

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			dnImport.Import = _import;
			dnImportRun.HRef = "ImportRuns.aspx?" + QueryStringList.IdtId + "=" + _import.Id;
			dnImportLog.HRef = "ImportLogs.aspx?" + QueryStringList.ImportId + "=" + _importRun.Id;

			backButton.NavigateUrl = "ImportRuns.aspx?" + QueryStringList.IdtId + "=" + _import.Id;
		}

		#endregion
	}
}
