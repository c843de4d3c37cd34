/*
 * Manages distribution groups through DL.DistributionGroupRepository. It covers lookup by id or
 * filter, saving, deleting, changing the code and clearing by model. Save checks the code only for
 * new groups. Delete refuses any group that an automatic time operation still references.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using Com.SelveDex.Common.DataLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using LocalizeString = Com.SelveDex.Common.Helpers.LocalizeString;

namespace Com.SelveDex.Common.BusinessLayers
{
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
			// A null id returns null without a query. Otherwise the first match of an id filter is
			// returned.
			if (!id.HasValue) return null;
			DistributionGroupFilter filter = new DistributionGroupFilter();
			filter.Id = id.Value;
			return this.GetFirst<DistributionGroup>(GetByFilter(filter));
		}

		public override IList GetByFilter(FilterBase filter)
		{
			return DL.DistributionGroupRepository.ListDistributionGroupsByFilter((DistributionGroupFilter)filter);
		}

		public DistributionGroupList GetAll()
		{
			return DL.DistributionGroupRepository.ListDistributionGroups();
		}

		/// <summary>
		/// CheckCode runs only for new groups; existing ones are saved without checking their code
		/// again.
		/// </summary>
		public override void Save(EntityBase entity)
		{
			// Zkontroluj kod
			if (entity.IsNew)
			{
				DistributionGroup distributionGroup = (DistributionGroup)entity;
				CodeHelper.CheckCode(distributionGroup, false, false);
			}

			DL.DistributionGroupRepository.SaveDistributionGroupEntity(entity);
		}

		public override void Delete(int id)
		{
			// Kontrola závislostí
			if (BusinessLayerRegistry.Instance.AutomaticTimeOperation.IsRunReferenced(id))
				throw new ApplicationException(ResourceStrings.GetResourceText373());
			// Reached only when IsRunReferenced is false; a referenced group throws before
			// anything is deleted.
			DL.DistributionGroupRepository.DeleteDistributionGroupById(id);
		}

		public void ChangeCode(int id, String newCode)
		{
			DL.DistributionGroupRepository.RenameDistributionGroup(id, newCode);
		}

		public void DeleteByModelId(SqlTransaction trans, int modelId)
		{
			DL.DistributionGroupRepository.ResetDistributionGroup(trans, modelId);
		}
	}
}
