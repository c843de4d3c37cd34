/*
 * Reads and writes named configuration parameters through the data layer's
 * DataParameterRepository, with typed getters and setters and properties for specific codes. Each
 * typed getter lists every parameter again and looks up the code, so a missing code throws unless
 * the caller supplies a non-empty default. Typed setters turn their values into a string or a date
 * and all go through SetParameterValue. Deleting by id runs in its own transaction and removes the
 * web-part content page links before the parameter row. SaveDOD and GetSystemDataParameter work
 * only on parameters of the System type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Common.BusinessLayers
{
	/// <biz.class>DataParameter</biz.class>
	public sealed class DataParameterBL : BLOGBase
	{
		public DataParameterBL()
		{ }

		public DataParameterBL(Com.SelveDex.Common.DataLayers.DataLayer dl) : base(dl) { }

		public Entities.DataParameterList GetAll()
		{
			return DataLayer.DataParameterRepository.ListDataParameters();
		}

		/// <summary>
		/// A null or empty defaultValue counts as no default, so an empty string can never be
		/// returned as a fallback for a missing code. A found item returns its Value as stored,
		/// even if that is null.
		/// </summary>
		public string GetParameterValue(string code, string defaultValue = null)
		{
			Entities.DataParameter item = DataLayer.DataParameterRepository.ListDataParameters().GetByCode(code);
			if (item == null)
			{
				if (String.IsNullOrEmpty(defaultValue))
					throw new ApplicationException(string.Format(LocalizedResources.LocalizedText053(), code));
				else
					return defaultValue;
			}
			else
				return item.Value;
		}

		/// <summary>
		/// Unlike GetParameterValue, there is no fallback: a missing code always throws, and null
		/// means the code exists but has no integer value.
		/// </summary>
		public int? GetParameterValueInteger(string code)
		{
			Entities.DataParameter item = DataLayer.DataParameterRepository.ListDataParameters().GetByCode(code);
			if (item == null)
			{
				throw new ApplicationException(string.Format(LocalizedResources.LocalizedText053(), code));
			}
			else
				return item.ValueInteger;
		}

		public DateTime? GetParameterValueDateTime(string code)
		{
			Entities.DataParameter item = DataLayer.DataParameterRepository.ListDataParameters().GetByCode(code);
			if (item == null)
			{
				throw new ApplicationException(string.Format(LocalizedResources.LocalizedText053(), code));
			}
			else
				return item.ValueDateTime;
		}

		public bool? GetParameterValueBool(string code)
		{
			Entities.DataParameter item = DataLayer.DataParameterRepository.ListDataParameters().GetByCode(code);
			if (item == null)
			{
				throw new ApplicationException(string.Format(LocalizedResources.LocalizedText053(), code));
			}
			else
				return item.ValueBool;
		}

		/// <summary>
		/// The default covers only a stored null. A missing code still throws from
		/// GetParameterValueBool, so AppUseDefaultMenu and EnableIntegration read true only when
		/// the parameter exists with no bool value.
		/// </summary>
		private bool GetParameterValueBoolOrDefault(string code, bool defaultValue)
		{
			bool? ret = GetParameterValueBool(code);
			if (!ret.HasValue) return defaultValue;
			return ret.Value;
		}

		public void SetParameterValue(string code, string value, DateTime? valueDateTime)
		{
			DataLayer.DataParameterRepository.SetDataParameterValue(code, value, valueDateTime);
		}

		/// <summary>
		/// A null value is stored as a null string and no date is sent.
		/// </summary>
		public void SetParameterValueInteger(string code, int? value)
		{
			this.SetParameterValue(code, value.HasValue ? value.Value.ToString() : null, null);
		}

		public void SetParameterValueDateTime(string code, DateTime? value)
		{
			this.SetParameterValue(code, null, value);
		}

		/// <summary>
		/// bool.ToString writes "True" or "False", and null clears the value.
		/// </summary>
		public void SetParameterValueBool(string code, bool? value)
		{
			this.SetParameterValue(code, value.HasValue ? value.Value.ToString() : null, null);
		}

		public void Delete(string code)
		{
			DataLayer.DataParameterRepository.DeleteDataParameter(code);
		}

		#region --- Static Properties ---
		public bool AppUseDefaultMenu
		{
			get { return GetParameterValueBoolOrDefault(ResourceStrings3.GetString(-607868726), true); }
			set { SetParameterValueBool(ResourceStrings3.GetString(-607868726), value); }
		}

		public int? PersonClassDefId
		{
			get { return GetParameterValueInteger(ResourceStrings3.GetString(-607868718)); }
			set { SetParameterValueInteger(ResourceStrings3.GetString(-607868718), value); }
		}

		public int? PersonColumnClassDefId
		{
			get { return GetParameterValueInteger(ResourceStrings3.GetString(-607868871)); }
			set { SetParameterValueInteger(ResourceStrings3.GetString(-607868871), value); }
		}

		public int? PersonPhoneColumnClassDefId
		{
			get { return GetParameterValueInteger(ResourceStrings3.GetString(-607868922)); }
			set { SetParameterValueInteger(ResourceStrings3.GetString(-607868922), value); }
		}

		public int? ApplicationDefaultPageId
		{
			get { return GetParameterValueInteger(ResourceStrings3.GetString(-607868808)); }
			set { SetParameterValueInteger(ResourceStrings3.GetString(-607868808), value); }
		}

		public string ApplicationEventStart
		{
			get { return GetParameterValue(ResourceStrings3.GetString(-607868857)); }
			set { SetParameterValue(ResourceStrings3.GetString(-607868857), value, null); }
		}

		public string ApplicationEventUserLogin
		{
			get { return GetParameterValue(ResourceStrings3.GetString(-607869021)); }
			set { SetParameterValue(ResourceStrings3.GetString(-607869021), value, null); }
		}

		/// <summary>
		/// The getter splits the stored text on commas into integers. The setter joins the list
		/// with the separator from ResourceStrings3.
		/// </summary>
		public List<int> ShowPersonProperties
		{
			get { return Utils.ConvertToList(GetParameterValue(Entities.DataParameter.ShowPersonProperties), ','); }
			set { SetParameterValue(Entities.DataParameter.ShowPersonProperties, Utils.ConvertToSeparatedString(value, ResourceStrings3.GetString(-607863674), string.Empty), null); }
		}

		public List<int> EditPersonProperties
		{
			get { return Utils.ConvertToList(GetParameterValue(Entities.DataParameter.EditPersonProperties), ','); }
			set { SetParameterValue(Entities.DataParameter.EditPersonProperties, Utils.ConvertToSeparatedString(value, ResourceStrings3.GetString(-607863674), string.Empty), null); }
		}

		public string AppInfoMessage
		{
			get { return GetParameterValue(ResourceStrings3.GetString(-607869053)); }
			set { SetParameterValue(ResourceStrings3.GetString(-607869053), value, null); }
		}

		public DateTime? AppInfoFrom
		{
			get { return GetParameterValueDateTime(ResourceStrings3.GetString(-607868952)); }
			// Dates go in the separate valueDateTime argument with a null text value, matching how
			// GetParameterValueDateTime reads ValueDateTime.
			set { SetParameterValue(ResourceStrings3.GetString(-607868952), null, value); }
		}

		public DateTime? AppInfoTo
		{
			get { return GetParameterValueDateTime(ResourceStrings3.GetString(-607868934)); }
			set { SetParameterValue(ResourceStrings3.GetString(-607868934), null, value); }
		}

		#endregion --- Static Properties ---

		/// <summary>
		/// Updates the system parameter with this code, or creates one if none is found. A new one
		/// takes the code as its name. The entity goes straight to the repository, so the
		/// Undefined-type and code checks in Save are not run.
		/// </summary>
		public void SaveDOD(string code, string value)
		{
			Entities.DataParameter dod = this.GetSystemDataParameter(code);
			if (dod == null)
			{
				dod = new Entities.DataParameter();
				dod.Code = code;
				dod.Name = code;
				dod.Type = Com.SelveDex.Common.Entities.DataParameterType.System;
			}
			dod.Value = value;
			DataLayer.DataParameterRepository.SaveDataParameterEntity(dod);
		}

		public bool EnableIntegration
		{
			get { return GetParameterValueBoolOrDefault(Entities.DataParameter.EnableIntegration, true); }
			set { SetParameterValueBool(Entities.DataParameter.EnableIntegration, value); }
		}

		public bool EnableLoginOnlyAdmin
		{
			get { return GetParameterValueBoolOrDefault(Entities.DataParameter.EnableLoginOnlyAdmin, false); }
			set { SetParameterValueBool(Entities.DataParameter.EnableLoginOnlyAdmin, value); }
		}

		public string EnableLoginForUsers
		{
			get { return GetParameterValue(Entities.DataParameter.EnableLoginForUsers); }
			set { SetParameterValue(Entities.DataParameter.EnableLoginForUsers, value, null); }
		}

		/// <summary>
		/// Returns null both when no system parameter matches and when more than one does. Either
		/// way SaveDOD then creates a new entry. The lookup goes through the registry's
		/// DataParameter layer rather than this instance.
		/// </summary>
		public Entities.DataParameter GetSystemDataParameter(string kod)
		{
			Entities.DataParameterFilter filter = new Entities.DataParameterFilter();
			filter.Code = kod;
			filter.IsSystem = true;

			Entities.DataParameterList dpl = (Entities.DataParameterList)BusinessLayerRegistry.Instance.DataParameter.GetByFilter(filter);
			if ((dpl == null) || (dpl.Count != 1))
			{
				return null;
			}
			return dpl[0];
		}

		#region --- GetByFilter/Save ---

		public override IList GetByFilter(Entities.FilterBase filter)
		{
			return DataLayer.DataParameterRepository.ListDataParametersByFilter((Entities.DataParameterFilter)filter);
		}

		public override void Save(Entities.EntityBase entity)
		{
			Entities.DataParameter dp = (Entities.DataParameter)entity;

			// Every parameter must have a defined type before it is saved. Only new entities have
			// their code checked by CodeHelper. Updates skip that check.
			if (dp.Type == Entities.DataParameterType.Undefined)
				throw new ApplicationException(LocalizedResources.LocalizedText054());

			if (dp.IsNew)
				CodeHelper.CheckCode(dp, false, false);

			DataLayer.DataParameterRepository.SaveDataParameterEntity(entity);
		}
		#endregion GetByFilter/Save

		#region --- Delete ---

		public override void Delete(int id)
		{
			// Wraps the two-step delete below in one transaction on the data layer's connection,
			// so the links and the parameter are removed together.
			EnvelopeToTransaction(DataLayer.ConnectionString, new ActionInTransaction(trans => Delete(trans, id)));
		}

		public void Delete(SqlTransaction trans, Int32 id)
		{
			// Links in web-part content pages that point at the parameter are removed before the
			// parameter row itself.
			BusinessLayerRegistry.Instance.WebPart.DeleteContentPageLinks(trans, id);

			DataLayer.DataParameterRepository.DeleteDataParameterById(trans, id);
		}
		#endregion Delete

		public void ChangeCode(Int32 id, String newCode)
		{
			DataLayer.DataParameterRepository.RenameDataParameter(id, newCode);
		}

		public Entities.DataParameter GetById(int? id)
		{
			Entities.DataParameterFilter filter = new Entities.DataParameterFilter();
			filter.Id = id;
			return this.GetFirst<Common.Entities.DataParameter>(this.GetByFilter(filter));
		}

		public void DeleteByModelId(SqlTransaction trans, int modelId)
		{
			// Each parameter of the model goes through the two-step Delete in the caller's
			// transaction. A null list deletes nothing.
			Entities.DataParameterList dpl = (Entities.DataParameterList)this.GetByFilter(new Entities.DataParameterFilter { ModelId = modelId });
			if (dpl != null) foreach (var item in dpl)
				{
					this.Delete(trans, item.Id);
				}
		}

		public void InitAppInfo()
		{
			// Copies the three info values into AppObject. Each getter throws if its parameter
			// code is missing, so a missing code stops the copy at that value.
			AppObject.AppInfoMessage = AppInfoMessage; AppObject.AppInfoFrom = AppInfoFrom; AppObject.AppInfoTo = AppInfoTo;
		}
	}
}
