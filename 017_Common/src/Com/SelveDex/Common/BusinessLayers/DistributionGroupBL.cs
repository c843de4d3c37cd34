using System;
using System.Collections;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using LocalizeString = Com.SelveDex.Common.Helpers.LocalizeString;

namespace Com.SelveDex.Common.BusinessLayers
{
	/// <summary>
	/// Business rules for distribution groups; a group cannot be deleted while an automatic time
	/// operation still uses it.
	/// </summary>
	public sealed class DistributionGroupBL : BLOGBase, IBL
	{
		#region Konstruktor

		public DistributionGroupBL()
			: base()
		{
		}

		public DistributionGroupBL(DataLayers.DataLayer dl)
			: base(dl)
		{
		}

		#endregion Konstruktor

		public DistributionGroup GetById(int? id)
		{
			// A null id returns null without querying.
			if (!id.HasValue) return null;
			DistributionGroupFilter filter = new DistributionGroupFilter();
			filter.Id = id.Value;
			return this.GetFirst<DistributionGroup>(GetByFilter(filter));
		}

		public override IList GetByFilter(FilterBase filter)
		{
			return DL.gkk().__n796051b8a3ee564fa6e97377((DistributionGroupFilter)filter);
		}

		public DistributionGroupList GetAll()
		{
			return DL.gkk().__n796051b8a3ee564fa6e97377();
		}

		public override void Save(EntityBase entity)
		{
			// Zkontroluj kod
			if (entity.IsNew)
			{
				DistributionGroup distributionGroup = (DistributionGroup)entity;
				CodeHelper.CheckCode(distributionGroup, false, false);
			}

			DL.gkk().__n796051b8a3ee564fa6e97377(entity);
		}

		public override void Delete(int id)
		{
			// Kontrola závislostí
			if (BusinessLayerRegistry.Instance.AutomaticTimeOperation.cus(id))
				throw new ApplicationException(ResourceStrings.GetResourceText373());
			DL.gkk().__n796051b8a3ee564fa6e97377(id);
		}

		public void ChangeCode(int id, String newCode)
		{
			DL.gkk().__n796051b8a3ee564fa6e97377(id, newCode);
		}

		public void DeleteByModelId(SqlTransaction trans, int modelId)
		{
			DL.gkk().__n796051b8a3ee564fa6e97377(trans, modelId);
		}
	}
}
