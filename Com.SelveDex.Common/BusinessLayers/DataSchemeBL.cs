/*
 * Manages data schemes together with their role links, stored objects and user positions through
 * DL.DataSchemeDao. Save checks the code of a new scheme, then saves the scheme and reconciles its
 * roles in one transaction, and marks the scheme as default afterwards. Lookups by id or class
 * definition load the whole list and filter it in memory. CreateDupliciteDataScheme picks a free
 * copy code and then copies the scheme and its role links inside one transaction.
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
	public sealed partial class DataSchemeBL : BLOGBase, IBL
	{
		#region Konstruktor

		public DataSchemeBL()
			: base()
		{
		}

		public DataSchemeBL(DataLayers.DataLayer dl)
			: base(dl)
		{
		}

		#endregion Konstruktor

		/// <summary>
		/// A null filter is passed through unchanged, and GetAll relies on this to read every
		/// scheme.
		/// </summary>
		public override IList GetByFilter(FilterBase filter)
		{
			return DL.DataSchemeDao.SearchSchemes(null, (DataSchemeFilter)filter);
		}

		public DataSchemeList GetAll(SqlTransaction trans)
		{
			return DL.DataSchemeDao.SearchSchemes(trans, null);
		}

		public DataSchemeList GetAll()
		{
			return (DataSchemeList)GetByFilter(null);
		}

		public override void Save(EntityBase entity)
		{
			// Null roles leave the role links untouched, because SaveRoleList does nothing for a
			// null list.
			this.Save(entity, null);
		}

		public void Save(EntityBase entity, DataSchemeRoleList roles)
		{
			DataScheme dataScheme = (DataScheme)entity;

			// Zkontroluj kód
			if (entity.IsNew)
				CodeHelper.CheckCode(dataScheme, false, false);

			// Ulož v transakci
			EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				DL.DataSchemeDao.Save(trans, (DataScheme)entity);
				BusinessLayerRegistry.Instance.DataSchemeRole.SaveRoleList(trans, entity.Id, roles);
			});
			if (dataScheme.DefaultScheme)
			{
				this.SetAsDefault(dataScheme.Id);
			}
		}

		public override void Delete(int id)
		{
			EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				BusinessLayerRegistry.Instance.DataSchemeRole.DeleteByDataSchemeId(trans, id);
				DL.DataSchemeDao.DeleteScheme(trans, id);
			});
		}

		public void DeleteByClassDefId(SqlTransaction trans, int classDefId)
		{
			DL.DataSchemeRoleRepository.LockDataSchemeRole(trans, classDefId);
			DL.DataSchemeDao.DeleteSchemeCascade(trans, classDefId);
		}

		internal void DeleteClassDefSchemes(SqlTransaction trans, int classDefId)
		{
			DL.DataSchemeDao.DeleteSchemeItem(trans, classDefId);
		}

		/// <summary>
		/// Zmeni kod.
		/// </summary>
		public void ChangeCode(int id, String newCode)
		{
			DL.DataSchemeDao.UpdateSchemeCode(id, newCode);
		}

		/// <summary>
		/// Each call reads every scheme and searches the list in memory. GetByClassDefId works the
		/// same way.
		/// </summary>
		public DataScheme GetById(int? id)
		{
			DataSchemeList list = this.GetAll();
			return list.GetById(id);
		}

		public DataSchemeList GetByClassDefId(int classDefId)
		{
			DataSchemeList list = GetAll();
			return list.GetByClassDefId(classDefId);
		}

		public DataSchemeObjectList LoadObjects(int dataSchemeId)
		{
			return DL.DataSchemeDao.GetSchemeObjects(dataSchemeId);
		}

		/// <summary>
		/// Tato metoda ulozi dany datovy model pro dany datovy schema. Vime,ze tyto objekty ma tento datovy schema mit.
		/// </summary>
		public void SaveObjects(int dataSchemeId, DataSchemeData data)
		{
			// Otevri transakci
			EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				DL.DataSchemeDao.SaveSchemeObjects(trans, dataSchemeId, data.Objects);
			});
		}

		/// <summary>
		/// Tato metoda nastavi dataschema za defaultni pro dany model.
		/// </summary>
		/// <param name="dataSchemeId"></param>
		public void SetAsDefault(int dataSchemeId)
		{
			DL.DataSchemeDao.ArchiveScheme(dataSchemeId);
		}

		/// <summary>
		/// Tato metoda nacte informace o pouziti dataschema v pozici uzivatele. Vime,ze tyto objekty ma tento datovy schema mit.
		/// </summary>
		public DataSchemeUserPositionList LoadUserPosition(int dataSchemeId, int parentId)
		{
			return DL.DataSchemeDao.GetUserPositions(dataSchemeId, parentId);
		}

		/// <summary>
		/// Tato metoda ulozi informace o pouziti dataschema v pozici uzivatele. Vime,ze tyto objekty ma tento datovy schema mit.
		/// </summary>
		public void SaveUserPosition(int dataSchemeId, int parentId, DataSchemeUserPositionList objects)
		{
			// Otevri transakci
			EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
			{
				DL.DataSchemeDao.SaveUserPositions(trans, dataSchemeId, parentId, objects);
			});
		}

		public void DeleteUserPosition(int dataSchemeId, int parentId)
		{
			DL.DataSchemeDao.DeleteUserPositions(null, dataSchemeId, parentId);
		}

		/// <summary>
		/// Duplikuje dataSchema. Vraca id vytvoreneho dataSchema
		/// </summary>
		public int CreateDupliciteDataScheme(int dataSchemeId)
		{
			DataScheme originalDataScheme = this.GetById(dataSchemeId);
			DataSchemeList schemeList = this.GetByClassDefId(originalDataScheme.ClassDefId);
			bool Founded = false;
			int Number = 1;
			string tmpCode = null;
			// Tries Code + ATT_TXT_COPY + Number against the schemes of the same class definition,
			// ignoring the source scheme itself; a hit bumps Number and rescans. Example: with
			// suffixes 1 and 2 taken, pass one hits 1, pass two hits 2 and pass three settles on
			// 3.
			do
			{
				tmpCode = originalDataScheme.Code + AttributeText.ATT_TXT_COPY + Number;
				Founded = false;
				foreach (DataScheme d in schemeList)
				{
					if (d.Code == tmpCode && d.Id != dataSchemeId)
					{
						Number++;
						Founded = true;
						break;
					}
				}
			} while (Founded);

			// The length is checked only after a free code is found, so nothing is written when
			// the code exceeds 50 characters.
			if (tmpCode.Length > 50)
				throw new ApplicationException(String.Format(ResourceStrings.GetResourceText146(), 50));

			// Proved duplicitu
			int newId = 0;
			EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
				{
					// Duplikuj dataschemu
					DataScheme dataScheme = this.GetAll(trans).GetById(dataSchemeId);
					// The scheme is re-read on trans, given the new code and Id Int32.MinValue,
					// and then saved through Save(entity, null). That call also runs CheckCode
					// when the entity is new and SetAsDefault when the copy has DefaultScheme set.
					dataScheme.Code = tmpCode;
					dataScheme.Id = Int32.MinValue;
					this.Save(dataScheme);
					newId = dataScheme.Id;

					// Duplikuj jeho vazby na role
					DataSchemeRoleList roles = BusinessLayerRegistry.Instance.DataSchemeRole.GetAll(trans).GetByDataSchemeId(dataSchemeId);
					foreach (DataSchemeRole schemeRole in roles)
					{
						schemeRole.Id = Int32.MinValue;
						schemeRole.DataSchemeId = newId;
						// The role's code is found by its current id, and then the id registered
						// for that code is taken from the same role list.
						schemeRole.RoleId = BusinessLayerRegistry.Instance.Role.GetAll(trans).GetByCode(BusinessLayerRegistry.Instance.Role.GetAll(trans).GetById(schemeRole.RoleId).Code).Id;
					}
					// SaveRoleList compares these entries with the links already stored for newId.
					// It adds those that are missing and deletes stored links that are not in the
					// list.
					BusinessLayerRegistry.Instance.DataSchemeRole.SaveRoleList(trans, newId, roles);
				});

			return newId;
		}

		internal void ChangeLocalizedName(int dataSchemeId, LocalizeString loc)
		{
			DL.DataSchemeDao.SaveSchemeName(dataSchemeId, loc);
		}
	}
}
