/*
 * Streams the stored content of one attached file to the browser. The file is identified by a code
 * from the query string. When a guid parameter is present, the code comes instead from TimeLink
 * translating that guid. The code is split into a column id and a file id. Access is granted for
 * guid links, for a not-yet-attached upload with a matching tmpCode, or through the user's
 * ReadDetail right on the column's class. An optional per-column script runs before output and can
 * cancel the download.
 */
using System;
using System.Web;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Scripts;

namespace Com.SelveDex
{
	public class GetFileContent : PageBase
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// This plain code is used only when no guid is given; a guid's translation replaces
			// it.
			string code = this.Page.Request.QueryString["code"];

			Guid? guid = Request.QueryString.GetGuid("guid");
			if (guid != null)
			{
				code = BL.Instance.TimeLink.Translate(guid.Value);

				// An empty translation means the timed link no longer resolves, so the user is
				// redirected with an expiry message.
				if (string.IsNullOrEmpty(code))
				{
					RedirectInfo("Doslo k vyprseniu platnosti odkazu.");
				}
			}

			ColumnClassDef columnDef = null;

			int? columnId;
			int? dataRowFileId;
            // Either part may come back null. If the file id or the column is missing, the page
            // writes nothing and renders normally.
            DataRow.SplitFullId(code, out columnId, out dataRowFileId);

            if (columnId != null)
			{
				columnDef = BL.Instance.ColumnClassDef.GetById(columnId);
			}

			string tmpCode = this.Page.Request.QueryString["tmpCode"];

			if (dataRowFileId != null && columnDef != null)
			{
				Utils.CheckIsForClassDef(columnDef);

				// Holding a guid link counts as permission to read.
				bool haveRight = (guid != null);
				string name = string.Empty;
				
				// Narrows the search to this class, this file id and the caller's tmpCode.
				DataRowFileFilter filter = new DataRowFileFilter();
				filter.ClassDefId = columnDef.ParentId;
				filter.Id = dataRowFileId;
				filter.TmpCode = tmpCode;
				DataRowFileList rowFiles = (DataRowFileList)BL.Instance.DataRowFile.GetByFilter(filter);

				DataRowFile rowFile = null;
				// Only a single match is accepted. Zero or several matches leave rowFile null and
				// the name empty.
				if (rowFiles != null && rowFiles.Count == 1)
				{
					rowFile = rowFiles[0];
					name = rowFile.Name;

					if (!haveRight)
					{
						if (rowFiles[0] != null)
						{
							int? dataRowId;
							dataRowId = rowFile.DataRowId;

							// A file not yet attached to a row (DataRowId null) is allowed when
							// tmpCode matches. A file attached to a row goes to the role check,
							// even when tmpCode also matches. An unattached file with a different
							// tmpCode stays denied.
							if (dataRowId != null || tmpCode == rowFile.TmpCode)
							{
								if (tmpCode == rowFile.TmpCode && rowFile.DataRowId == null)
								{
									haveRight = true;
								}
								else
								{
									// OnlyRole grants access outright. RoleWithOrgStructure grants
									// it only if the owning row can be loaded for ReadDetail. Any
									// other result keeps access denied.
									RoleRight roleRight = BL.Instance.Right.HaveUserRightByClassDef(columnDef.ParentId, ClassDefRoleOperation.ReadDetail);

									if (roleRight == RoleRight.OnlyRole)
									{
										haveRight = true;
									}
									else if (roleRight == RoleRight.RoleWithOrgStructure)
									{
										haveRight = (BL.Instance.DataRow.GetById(null, rowFile.DataRowId.Value, columnDef.ParentId, ClassDefEntityType.ClassDef, ClassDefRoleOperation.ReadDetail) != null);
									}
								}
							}
						}
					}
				}

				if (!haveRight)
				{
					RedirectAccessDeniedInfo();
				}

                // pred zobrazenim prilohy kazda prilozka da spustit vlastny skript 
                if (dataRowFileId != null && !string.IsNullOrEmpty(columnDef.FileScriptBeforeReadContent))
                {
                    // spustanie skriptu
                    ClassDef tmpClassDef;
                    Model tmpModel;
                    // The class and its model are loaded only to pass to the script as parameters.
                    tmpClassDef = BL.Instance.ClassDef.GetById(columnDef.ParentId);
                    tmpModel = BL.Instance.Model.GetById(tmpClassDef.ModelId);

                    JSForm tmpJSForm = new JSForm(this.Controls, this.Page, null);

                    JSScriptParameterList scriptParameters = new JSScriptParameterList();
                    scriptParameters.Add("form", tmpJSForm);
                    scriptParameters.Add("model", tmpModel);
                    scriptParameters.Add("classDef", tmpClassDef);
                    scriptParameters.Add("currentColumn", columnDef);
                    scriptParameters.Add("currentFileRow", rowFile);
                    // The stored script block for this column is combined with
                    // FileScriptBeforeReadContent and run server-side.
                    string scriptText = BL.Instance.ScriptBlock.GetScriptByObject(columnDef.Id, ScriptBlockType.ColumnFileScriptBeforeReadContent);

                    object scriptExecution = BL.Instance.JSScript.Run("serverside column script", BL.Instance.ScriptBlock.AppendScript(scriptText, columnDef.FileScriptBeforeReadContent), true, true
                        , scriptParameters, tmpModel.Id, null, ErrorLogSourceObjectType.ColumnClassDefDetail, columnDef.Id);

                    // Only a boxed true lets the download continue. Null, a non-bool or false
                    // returns without writing the file.
                    if ((scriptExecution == null) || !(scriptExecution is bool) || !(bool)scriptExecution)
                    {
                        return;
                    }
                    // END OF - spustanie skriptu
                } // END OF - pred zobrazenim prilohy kazda prilozka da spustit vlastny skript 
					

				// Content is read by file id together with the owning class id.
				byte[] bytesContent = BL.Instance.DataRowFile.GetFileContent(dataRowFileId.Value, columnDef.ParentId);
                if (bytesContent != null)
                {
                    Page.Response.Clear();
                    Page.Response.AddHeader("content-disposition", "inline; filename=" + name);

                    // The stored MIME value gets an "Application/" prefix; for example, "pdf"
                    // becomes "Application/pdf". An empty value leaves ContentType empty.
                    if (!string.IsNullOrEmpty(rowFiles[0].FileMimeType))
                    {
                        Page.Response.ContentType = "Application/" + rowFiles[0].FileMimeType;
                    }
                    else
                    {
                        Page.Response.ContentType = string.Empty;
                    }
                    Page.Response.OutputStream.Write(bytesContent, 0, bytesContent.Length);
                    // Ends the response after the raw bytes, so no page markup follows the file.
                    Page.Response.End();
                }
                else
                {
                    // Null content is shown as an error in the info panel instead of a download.
                    InfoPanel.SetError("Pre dany subor sa nepodarilo nacitat obsah.");
                }
			}
		}
	}
}
