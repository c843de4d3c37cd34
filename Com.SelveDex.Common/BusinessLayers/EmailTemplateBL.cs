/*
 * Passes email templates to DL.EmailTemplateRepository for filtered reads, saving, deleting,
 * changing the code and clearing by model. GetAll is a filtered read with a null filter.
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
	public sealed class EmailTemplateBL : BLOGBase, IBL
	{
		#region Konstruktor

		public EmailTemplateBL()
			: base()
		{}

		public EmailTemplateBL(DataLayers.DataLayer dl)
			: base(dl)
		{}

		#endregion Konstruktor

		public EmailTemplateList GetAll()
		{
			return (EmailTemplateList)GetByFilter(null);
		}

		public override IList GetByFilter(FilterBase filter)
		{
			return DL.EmailTemplateRepository.ListEmailTemplatesByFilter((EmailTemplateFilter)filter);
		}

		public override void Save(EntityBase entity)
		{
			DL.EmailTemplateRepository.SaveEmailTemplateEntity(entity);
		}

		public override void Delete(int id)
		{
			DL.EmailTemplateRepository.DeleteEmailTemplateById(id);
		}

		public void DeleteByModelId(SqlTransaction trans, int modelId)
		{
			DL.EmailTemplateRepository.ResetEmailTemplate(trans, modelId);
		}

		public void ChangeCode(int id, String newCode)
		{
			DL.EmailTemplateRepository.RenameEmailTemplate(id, newCode);
		}

		/// <summary>
		/// Reads every template through GetAll and picks the id in memory, so each call loads the
		/// full list.
		/// </summary>
		public EmailTemplate GetById(int? id)
		{
			return GetAll().GetById(id);
		}
	}
}
