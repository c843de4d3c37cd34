/*
 * Writes help items for an object code straight to the response. Only the part before the first
 * comma is used. A "/type" suffix selects typeId. Each field becomes an item whose flag is true
 * when Int01 equals 1.
 */
using System;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex
{
	public class GetHelpData : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlForm form1;

		protected void Page_Load(object sender, EventArgs e)
		{
			string objectCode = Request.QueryString["code"];

			//object1,object2 => object1
			string[] splitGroups = objectCode.Split(',');
			if (splitGroups.Length > 1)
			{
				objectCode = splitGroups[0];
			}

			//schemaCode/type => schemaCode
			string[] splitStr = objectCode.Split('/');
			// For example, "Schema/5,other" becomes objectCode "schema" and typeId "5". Without a
			// slash, typeId is empty.
			objectCode = splitStr[0].ToLower();
			string typeId = (splitStr.Length > 1 ? splitStr[1] : string.Empty);

			HelpItems items = new HelpItems(typeId);

			EntityInfoList<EntityInfo> fields = BL.Instance.System.GetHelpData(objectCode);
			if (fields != null)
			{
				foreach (EntityInfo r in fields)
				{
					items.AddItem(r.DisplayName, r.DisplayName3, r.DisplayName2, (r.Int01.Value == 1));
				}
			}

			Response.Clear();
			Response.Write(items.ToString());
			Response.End();
		}
	}
}
