/*
 * Manages the links between data schemes and roles through DL.DataSchemeRoleRepository. AddRole
 * fills ModelId from the class definition behind the scheme before it saves. SaveRoleList
 * reconciles a wanted list against the stored links: entries present on both sides are left alone,
 * missing ones are added and leftover stored ones are deleted. Filtered reads are not supported.
 */
using System;
using System.Collections;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.DataLayers;
using System.Data.SqlClient;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Common.BusinessLayers
{
	public sealed class DataSchemeRoleBL : BLOGBase, IBL
	{
		#region Konstruktor

		public DataSchemeRoleBL() : base() {}

		public DataSchemeRoleBL(DataLayers.DataLayer dl) : base(dl) {}

		#endregion Konstruktor

		/// <summary>
		/// Filtering is not supported; reads go through GetAll and the list helpers.
		/// </summary>
		public override IList GetByFilter(FilterBase filter)
		{
			throw new NotSupportedException();
		}

		public override void Save(EntityBase entity)
		{
			base.Save(entity); 
		}

		public override void Delete(int id)
		{
			EnvelopeToTransaction(DL.ConnectionString, delegate(SqlTransaction trans)
				{
					this.DeleteSingleRole(trans, id);
					DL.DataSchemeRoleRepository.LockDataSchemeRole(trans, id);
				});
		}

		internal void DeleteSingleRole(SqlTransaction trans, int dataSchemeRoleId)
		{
			DL.DataSchemeRoleRepository.ResetDataSchemeRole(trans, dataSchemeRoleId);
		}

		public void DeleteByDataSchemeId(SqlTransaction trans, int dataSchemeId)
		{
			DL.DataSchemeRoleRepository.RemoveDataSchemeRole(trans, dataSchemeId);
		}

		public void DeleteByRoleId(SqlTransaction trans, int roleId)
		{
			DL.DataSchemeRoleRepository.ClearDataSchemeRoles(trans, roleId);
		}

		public DataSchemeRoleList GetAll(SqlTransaction trans)
		{
			return DL.DataSchemeRoleRepository.ListDataSchemeRoles(trans);
		}

		public void AddRole(SqlTransaction trans, int dataSchemeId, int roleId, DataSchemeRoleOperation operation)
		{
			AddRole(trans, dataSchemeId, roleId, operation, false);
		}

		/// <summary>
		/// Return bool, ktery znaci, jestli se prirazeni provedlo.
		/// </summary>
		public bool AddRole(SqlTransaction trans, int dataSchemeId, int roleId, DataSchemeRoleOperation operation, bool ignoreDuplicate)
		{
			DataSchemeRole entity = new DataSchemeRole();
			entity.DataSchemeId = dataSchemeId;
			entity.RoleId = roleId;
			entity.Operation = operation;

			// ModelId comes from the class definition that owns the scheme; the scheme itself is
			// read on trans.
			DataScheme dScheme = BusinessLayerRegistry.Instance.DataScheme.GetAll(trans).GetById(dataSchemeId);

			ClassDef cDef = BusinessLayerRegistry.Instance.ClassDef.GetAll().GetById(dScheme.ClassDefId);
			entity.ModelId = cDef.ModelId;
			DL.DataSchemeRoleRepository.SaveDataSchemeRole(trans, entity, ignoreDuplicate);
			// Returns true once the save leaves the entity no longer new. The four-argument
			// overload discards this result.
			return !entity.IsNew;
		}

		/// <summary>
		/// Porovna aktualni stav k prichozimu a v pripade potreby ho aktualizuje
		/// </summary>
		/// <param name="dataSchemeId">Schema, podle ktereho se provadi porovnani</param>
		/// <param name="entities">Seznam roli, jaky by mel platit</param>
		/// <param name="trans">Transakce</param>
		internal void SaveRoleList(SqlTransaction trans, int dataSchemeId, DataSchemeRoleList entities)
		{
			if (entities != null)
			{
				DataSchemeRoleList list = this.GetAll(trans).GetByDataSchemeId(dataSchemeId);

				// Walks backwards so that RemoveAt does not shift entries still to be visited.
				// Pairs that match on role and operation are dropped from both lists; for example,
				// wanted {A, B} against stored {B, C} adds A and deletes C. The caller's list is
				// changed in place.
				for (int i = entities.Count - 1; i >= 0; i--)
				{
					DataSchemeRole tmpEntity = list.FindRole(dataSchemeId, entities[i].RoleId, entities[i].Operation);
					if (tmpEntity != null)
					{
						entities.RemoveAt(i);
						list.Remove(tmpEntity);
					}
				}

				foreach (DataSchemeRole d in entities)
				{
					this.AddRole(trans, dataSchemeId, d.RoleId, d.Operation);
				}

				foreach (DataSchemeRole d in list)
				{
					DL.DataSchemeRoleRepository.DeleteDataSchemeRoleById(trans, d.Id);
				}     
			}
		}

		/// <summary>
		/// Returns a single entry with key 0, for the Show operation.
		/// </summary>
		public TypeBaseList GetAllOperation()
		{
			TypeBaseList list = new TypeBaseList();
			list.Add(0, DataSchemeRole.ConvertOperationToString(DataSchemeRoleOperation.Show));

			return list;
		}
	}
}
