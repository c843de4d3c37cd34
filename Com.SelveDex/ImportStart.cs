/*
 * Starts the import named in the query string after checking that the user may run it, then sends
 * the business layer's result string as the whole response.
 */
#region using directives

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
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
	public class ImportStart : PageBase
	{
		#region Constructor

		public ImportStart()
		{
		}

		#endregion

		#region Events

		protected void Page_Load(object sender, EventArgs e)
		{
			int? importId = Request.QueryString.GetInt(QueryStringList.ImportId);

			Import import = BL.Instance.Import.GetById(importId);
			// The run-right check happens only when the import is found; the no-right page gets
			// the model id of the import's class definition, or null if there is none.
			if (import != null && !BL.Instance.Right.HaveUserRightByImport(import.Id, ImportRoleOperation.Run))
			{
				ClassDef classDef = BL.Instance.ClassDef.GetById(import.ClassDefId);
				PageBase.NoRightPage(classDef != null ? (int?)classDef.ModelId : null);
			}

			ImportRun importRun;
			string returnString = BL.Instance.Import.ImportStart(importId, true, true, out importRun);

			// Clearing first drops any buffered page output, so only the returned string is sent.
			Response.Clear();
			Response.Write(returnString);
			Response.End();
		}

		#endregion
	}
}
