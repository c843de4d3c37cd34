/*
 * Sends the stored file of an import run as an inline download. The run is found by the id query
 * parameter. The user needs either the ShowLog or the Run right on the run's import. If neither
 * holds at first, the import's ClassDefId is put into session state and the rights are checked
 * once more before access is denied.
 */
using System;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
	public class GetImportFile : PageBase
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
			ImportRun importRun = null;

			int? id = Request.QueryString.GetInt("id");
			if (id != null)
			{
				importRun = BL.Instance.Import.GetImportRunByImportRunId(id.Value);
			}

			if (importRun != null)
			{
				if (!HaveImportRight(importRun.ImportId))
				{
					try
					{
						Import tmpImporStructure = BL.Instance.Import.GetById(importRun.ImportId);                        
						// Any exception while loading the import is shown in the info panel and
						// stops the page.
						AddModelIdSessionState(tmpImporStructure.ClassDefId);
					}
					catch (Exception ex)
					{
						InfoPanel.SetError(ex);
						return;
					}

					// This second check runs after the session update; failing it redirects to the
					// access-denied info.
					if (!HaveImportRight(importRun.ImportId))
					{
						RedirectAccessDeniedInfo();
						return;
					}
				}

				//odosielanie suboru FE stranke za ucelom jeho stiahnutia
				this.Page.Response.Clear();
				
				this.Page.Response.AddHeader("content-disposition", "inline; filename=" + importRun.FileName);
				this.Page.Response.ContentType = string.Empty;
				// The file is written as GetImportFile returns it, with an empty content type and
				// the run's file name in the header.
				this.Page.Response.Write(BL.Instance.Import.GetImportFile(importRun.Id));
				this.Page.Response.End();

			}
			else
			{
				// Reached when the id is missing or matches no run.
				InfoPanel.SetError("Neexistujuci export.");
			}
		}

		/// <summary>
		/// Either right alone is enough.
		/// </summary>
		private bool HaveImportRight(int importId)
		{
			return BL.Instance.Right.HaveUserRightByImport(importId, ImportRoleOperation.ShowLog) ||
				BL.Instance.Right.HaveUserRightByImport(importId, ImportRoleOperation.Run);
		}
	}
}
