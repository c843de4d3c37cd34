namespace Com.SelveDex.Common.BusinessLayers
{
	#region Usings

	using System;
	using System.Collections;
	using System.Data.SqlClient;

	using Com.SelveDex.Common;
	using Com.SelveDex.Common.BusinessLayers;
	using Com.SelveDex.Common.DataLayers;
	using Com.SelveDex.Common.Entities;

	#endregion

	/// <summary>
	/// Class ModelClassDefLinkBL implements business logic and validation for ModelClassDefLink Entity called ModelClassDefLink.
	/// This class can be inherited to extend or override business logic and validation (base class is BLOGBase).
	/// </summary>
	[Serializable]
	public sealed class ModelClassDefLinkBL : BLOGBase, IBL
	{

		/// <summary>
		/// Creates instance  of class ModelClassDefLink.
		/// </summary>
		public ModelClassDefLinkBL()
			: base()
		{
		}

		/// <summary>
		/// Creates instance of class ModelClassDefLink with reference to background data layer class.
		/// </summary>
		/// <param name="dl">Background data layer class.</param>
		public ModelClassDefLinkBL(DataLayers.DataLayer dl)
			: base(dl)
		{
		}

		/// <summary>
		/// Returns all entities described by ModelClassDefLinkFilter parameter values.
		/// </summary>
		/// <param name="filter">Filter class instance containing filter parameters values.</param>
		/// <returns>Typed list of all entities described by ModelClassDefLinkFilter parameter values.</returns>
		public override IList GetByFilter(FilterBase filter)
		{
			return DL.ModelClassDefLinkDao.GetModelClassDefLinksByFilter((ModelClassDefLinkFilter)filter);
		}

		/// <summary>
		/// Saves ModelClassDefLink entity instance to database.
		/// </summary>
		/// <param name="entity">Entity instance to save.</param>
		public override void Save(EntityBase entity)
		{
			ModelClassDefLink modelClassDefLink = (ModelClassDefLink)entity;

			// The link is refused when the table's DeleteType is PhysicalDeleteFromDB; GetById is assumed to find the
			// table, otherwise the check throws NullReferenceException.
			ClassDef classDef = BusinessLayerRegistry.Instance.ClassDef.GetById(modelClassDefLink.ClassDefId);
			if (classDef.DeleteType == (int)ClassDefDeleteType.PhysicalDeleteFromDB)
				throw new ApplicationException(LocalizedResources.LocalizedText442());

			// Runs with no transaction; the internal delete methods below instead take the
			// caller's transaction, so they can join a larger delete.
			DL.ModelClassDefLinkDao.SaveModelClassDefLink(null, entity);
		}

		/// <summary>
		/// Delete ModelClassDefLink entity instance from database by its primary key.
		/// </summary>
		/// <param name="id">Primary key.</param>
		public override void Delete(int id)
		{
			DL.ModelClassDefLinkDao.DeleteModelClassDefLink(null, id);
		}

		public ModelClassDefLinkList GetAll()
		{
			return DL.ModelClassDefLinkDao.GetModelClassDefLinks();
		}

		/// <summary>
		/// Zmena Enabled atributu na ModelClassDefLink
		/// </summary>
		/// <param name="modelClassDefLinkId"></param>
		public void ChangeEnabled(int modelClassDefLinkId)
		{
			DL.ModelClassDefLinkDao.DeleteModelClassDefLink(modelClassDefLinkId);
		}

		internal void DeleteByModelId(SqlTransaction trans, int modelId)
		{
			DL.ModelClassDefLinkDao.LockModelClassDefLink(trans, modelId);
		}

		internal void DeleteByClassDefId(SqlTransaction trans, int classDefId)
		{
			DL.ModelClassDefLinkDao.ActivateModelClassDefLink(trans, classDefId);
		}
	}
}
