/*
 * Passes documentation entries to DL.DocumentationDL for filtered reads, saving and deleting. It
 * also finds the entry attached to a given documentation type and referenced id.
 */
using System;
using System.Collections;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Common.DataLayers;
using System.Data.SqlClient;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed class DocumentationBL : BLOGBase, IBL
	{
		#region Konstruktor

		public DocumentationBL() : base()
		{}

		public DocumentationBL(DataLayers.DataLayer dl) : base(dl)
		{}

		#endregion Konstruktor

		public override IList GetByFilter(FilterBase filter)
		{
			return DL.DocumentationDL.GetList((DocumentationFilter)filter);
		}

		public override void Save(EntityBase entity)
		{
			DL.DocumentationDL.Save(entity);
		}

		public override void Delete(int id)
		{
			// Deletes with a null transaction, whereas DeleteByType passes the caller's
			// transaction.
			DL.DocumentationDL.Delete(null, id);
		}

		public void DeleteByType(SqlTransaction trans, DocumentationType type, int referentionId)
		{
			DL.DocumentationDL.DeleteByReferention(trans, type, referentionId);
		}

		public Documentation GetByReferentionId(DocumentationType type, int referentionId)
		{
			DocumentationFilter filter = new DocumentationFilter();
			filter.DocumentationType = type;
			filter.ReferentionId = referentionId;
			DocumentationList list = (DocumentationList)GetByFilter(filter);
			// A null or empty result gives null; when several entries match, only the first is
			// returned.
			if (list == null || list.Count <= 0) return null;
			return list[0];
		}
	}
}
