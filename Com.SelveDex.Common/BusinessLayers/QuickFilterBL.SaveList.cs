namespace Com.SelveDex.Common.BusinessLayers
{
	using System.Data.SqlClient;

	using Com.SelveDex.Common.Entities;

	public sealed partial class QuickFilterBL
	{
		/// <summary>
		/// Replaces the stored quick filters of the class by the given list in the caller's
		/// transaction: the stored ones are deleted and every item of the list is inserted again
		/// for the class (storedList, the state read before, is not needed for that).
		/// </summary>
		private void SaveList(SqlTransaction trans, int classDefId, QuickFilterList list, QuickFilterList storedList)
		{
			base.DL.QuickFilterDataAccess.DeleteFilter(trans, classDefId);

			foreach (QuickFilter item in list)
			{
				item.Id = 0;
				item.ClassDefId = classDefId;
				base.DL.QuickFilterDataAccess.Save(trans, item);
			}
		}
	}
}
