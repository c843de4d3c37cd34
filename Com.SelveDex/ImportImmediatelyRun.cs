/*
 * Runs a stored import on demand and reports the result on the same page. loadInput loads the
 * import by the IdtId query value on every request, postbacks included, and the right check, the
 * links set in OnPreRender and run_Click all read that one _import. OnInit fills the code-page
 * list before Page_Load, so the import's stored code page can be preselected on the first request.
 * The run button either reuses the import's own source or decodes an uploaded file with the chosen
 * code page, then hands everything to RunImport.
 */
#region using directives

using System;
using System.Text;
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
	public class ImportImmediatelyRun : PageBase
	{
		Import _import;

		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backButton;
		protected Com.SelveDex.Common.Controls.Buttons.ToolbarButton run;
		protected Com.SelveDex.Controls.Dns.DnImport dnImport;
		protected System.Web.UI.HtmlControls.HtmlAnchor dnImportImme;

		protected Com.SelveDex.Common.Controls.Buttons.HyperLinkButton history;
		protected Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tText;
		protected System.Web.UI.WebControls.RadioButton rbOriginal;
		protected System.Web.UI.WebControls.RadioButton rbUpload;
		protected System.Web.UI.WebControls.Localize locFile;
		protected System.Web.UI.WebControls.FileUpload fileUpload;
		protected System.Web.UI.WebControls.Localize locCode;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem EncodingCodePage;

		#region Constructor

		public ImportImmediatelyRun()
		{
		}

		#endregion

		#region Events

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// Filled here, before Page_Load, so that TrySetData in loadInput finds the stored code
			// page among the items on the first request.
			EncodingCodePage.FillItems(BL.Instance.Export.GetAllEncodingCodePage());
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			loadInput();

			// Runs after loadInput because it needs _import.Id; the model id passed on is null
			// when the import has no class definition or none is found for it.
			if (!BL.Instance.Right.HaveUserRightByImport(_import.Id, ImportRoleOperation.Run))
			{
				ClassDef classDef = BL.Instance.ClassDef.GetById(_import.ClassDefId);
				PageBase.NoRightPage(classDef != null ? (int?)classDef.ModelId : null);
			}
		}

		#endregion

		#region Privat methods

		private void loadInput()
		{
			int? idt = Request.QueryString.GetInt(QueryStringList.IdtId);

			ImportFilter filter = new ImportFilter();
			filter.Id = idt;
			// Sub-entities are asked for along with the import; GetFirst takes the first entity
			// the id filter returns.
			filter.Filter_LoadSubEntity = true;
			_import = BL.Instance.Import.GetFirst<Import>(BL.Instance.Import.GetByFilter(filter));

			if (_import == null)
				PageBase.InfoPage(Resources.strings.ImportImmediatelyRun_NotFoundByIdStrong);

			if (!IsPostBack)
			{
				// For an import whose source is already a file upload, the original-source option
				// is hidden and unchecked and upload is preselected, so run_Click takes the upload
				// branch.
				if (_import.SourceType == ImportSourceType.FileUpload)
				{
					this.rbOriginal.Visible = false;
					this.rbOriginal.Checked = false;

					this.rbUpload.Checked = true;
					this.rbUpload.Text = "";
				}

				//Input
				EncodingCodePage.TrySetData(_import.EncodingCodePage);
			}
		}

		#endregion

		#region Other events

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			dnImport.Import = _import;
			dnImportImme.HRef = "ImportImmediatelyRun.aspx?" + QueryStringList.IdtId + "=" + _import.Id;
			backButton.NavigateUrl = "ImportDetail.aspx?" + QueryStringList.IdtId + "=" + _import.Id;

			history.NavigateUrl = "ImportRuns.aspx?" + QueryStringList.IdtId + "=" + _import.Id;
		}

		#endregion

		#region Methods - button Run

		protected void run_Click(object sender, EventArgs e)
		{
			// Declared outside the try so the catch can still see a run id that RunImport set
			// through its ref parameter before it failed.
			int? importRunId = null;
			try
			{
				//Input
				string importText = null;
				// With the original source chosen these stay null and empty, and RunImport gets
				// true for the original flag instead.
				string importFileName = string.Empty;

				// Missing choices are thrown as ApplicationException, so they reach the same catch
				// as run errors and show in the InfoPanel.
				if (!rbOriginal.Checked)
				{
					if (rbUpload.Checked)
					{
						if (!fileUpload.HasFile)
							throw new ApplicationException(Resources.strings.ImportLoad_UploadFile);

						if (!EncodingCodePage.IsAnySelected)
							throw new ApplicationException(Resources.strings.ImportLoad_EncodingCodePage_NotSet);

						int encodingCodePage = EncodingCodePage.SelectedId.Value;
						// The whole upload is decoded at once with the selected code page, and the
						// file name is kept for the run.
						importText = Encoding.GetEncoding(encodingCodePage).GetString(fileUpload.FileBytes);

						importFileName = fileUpload.FileName;
					}
					else
					{
						throw new ApplicationException(Resources.strings.ImportLoad_ChooseLocalImport);
					}
				}

				// The two true flags are passed as they stand; importRunId comes back by
				// reference.
				BL.Instance.Import.RunImport(_import, rbOriginal.Checked, importText, importFileName, true, true, ref importRunId);

				InfoPanel.SetInfo(Resources.strings.Import_ImportIsFinished);

				return;
			}
			catch (Exception exc)
			{
				string secondMessage = null;

				// Only when a run id exists does the error carry a second line pointing to that
				// run.
				if (importRunId.HasValue)
					secondMessage = String.Format(Resources.strings.Import_SeeOverview, importRunId.Value);

				InfoPanel.SetError(exc, secondMessage);
			}
		}

		#endregion
	}
}
