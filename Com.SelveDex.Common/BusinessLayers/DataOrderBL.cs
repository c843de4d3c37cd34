/*
 * Passes data-order reads, saves and deletes straight to the data layer's DataOrderDataAccess and
 * adds no logic of its own. DeleteByParent runs inside a transaction the caller supplies, so it
 * can join a larger delete.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Com.SelveDex.Common.BusinessLayers
{
	/// <biz.class>DataOrder</biz.class>
	public sealed class DataOrderBL : BLOGBase, IBL
	{
		public DataOrderBL()
		{ }

		public DataOrderBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

		#region --- IBL ---

		/// <summary>
		/// The cast means any filter other than a DataOrderFilter throws InvalidCastException
		/// before the data layer is reached.
		/// </summary>
		public override IList GetByFilter(Entities.FilterBase filter)
		{
			return DataLayer.DataOrderDataAccess.SelectDataOrders((Entities.DataOrderFilter)filter);
		}

		public override void Save(Entities.EntityBase entity)
		{
			DataLayer.DataOrderDataAccess.Save(entity);
		}

		public override void Delete(int id)
		{
			DataLayer.DataOrderDataAccess.DeleteDataOrder(id);
		}

		#endregion

		public void DeleteByParent(SqlTransaction trans, int parentId, Entities.DataOrderParentType parentType)
		{
			DataLayer.DataOrderDataAccess.DeleteByParent(trans, parentId, parentType);
		}
	}
}
