using System;
using System.Data.SqlClient;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed partial class DataSchemeBL
	{
		/// <summary>
		/// Refuses to go on while the scheme data of an object still hold objects, that is while
		/// the object is still placed in a data scheme; the message names the first scheme object.
		/// </summary>
		public void CheckSchemeDataInContract(SqlTransaction trans, DataSchemeData schemeData)
		{
			if (schemeData != null && schemeData.Objects != null && schemeData.Objects.Count > 0)
			{
				DataSchemeObject first = schemeData.Objects[0];
				throw new ApplicationException(String.Format(ResourceStrings2.SchemeDataInContract(), first.Name ?? first.ObjectId, schemeData.Objects.Count));
			}
		}
	}
}
