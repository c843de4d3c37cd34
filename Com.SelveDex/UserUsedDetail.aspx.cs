/*
 * Edits a UserUsed record that ties a model, a class definition and one of its columns. The model
 * list is filled in OnInit from the allowed models. Choosing a model computes AllowedClassIds: the
 * model's class definitions that have a ClassLink column with ClassLinkIsPerson set. That list is
 * kept in ViewState across postbacks and fills the class definition dropdown. The column dropdown
 * gets the person link columns of the selected class definition. The entityForm callbacks supply
 * the filter, new entity and business layer. Before an entity is bound to the items, access is
 * checked for its model and the dropdowns are refilled.
 */
using System;
using System.Collections.Generic;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
	public class UserUsedDetail : PageBase
	{
		#region controls
		protected Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
		protected Com.SelveDex.Common.Controls.Buttons.NewButton newButton;
		protected Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
		protected Com.SelveDex.Common.Controls.Buttons.DeleteButton deleteButton;
		protected Com.SelveDex.Controls.Dns.DnModel dnModel;
		protected Com.SelveDex.Controls.Dns.DnUserUsed dnUserUsed;
		protected Com.SelveDex.Common.Controls.EntityForm entityForm;

		protected Com.SelveDex.Common.Controls.Items.GroupItem GroupItem1;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tModelId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tClassDefId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ClassDefId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tColumnClassDefId;
		protected Com.SelveDex.Common.Controls.Items.DropDownItem ColumnClassDefId;
		protected Com.SelveDex.Common.Controls.Items.TitleItem tContactPerson;
		protected Com.SelveDex.Common.Controls.Items.UserItem ContactPerson;
		protected Common.Controls.Items.TitleItem tDescription;
		protected Common.Controls.Items.TextItem Description;
		protected Common.Controls.Items.AuditItem AuditItemUC1;
		#endregion

		public UserUsedDetail()
		{
		}

		#region #events
		protected override void OnInit(System.EventArgs e)
		{
			base.OnInit(e);
            // Allow PageAdmin with "ModelId" passed in (via QueryString) ignoring PageAdmin-Gruppendefinition
            PageBase.EnsureMasterAppPageAccess(null);
			// Filled in OnInit, before Page_Load and the entity form binding, so the selection
			// code below finds the items.
			this.ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(this.GetAllowedModelIds(), true).SortByName());
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			if (!this.IsPostBack)
			{
				int? modelId = this.Request.QueryString.GetInt(QueryStringKeys.DbModelId);
				if (modelId.HasValue)
				{
					this.ModelId.TrySetData(modelId.Value);
					if (this.ModelId.SelectedId != null)
					{
						// The order matters: AllowedClassIds must be set before FillClassDefId
						// reads it. The column list is cleared because no class definition is
						// chosen yet.
						this.FillAllowedClassIds(this.ModelId.SelectedId);
						this.FillClassDefId();
						this.FillColumnClassDefId(null);
					}
				}
			}
		}
		#region entityForm
		protected Com.SelveDex.Common.Entities.FilterBase entityForm_CreateFilter()
		{
			return new Com.SelveDex.Common.Entities.UserUsedFilter();
		}
		protected Common.Entities.EntityBase entityForm_CreateEntity(object sender, Common.Controls.CreateEntityEventArgs e)
		{
			// Only new-entity binding gets an entity; every other create type gets null.
			if (e.CreateEntityType != Common.Controls.CreateEntityType.BindToNewEntity)
				return null;

			return new Common.Entities.UserUsed();
		}
		protected Com.SelveDex.Common.BusinessLayers.IBL entityForm_CreateBL()
		{
			return BL.Instance.UserUsed;
		}
		protected void entityForm_BeforeBinding(object sender, Com.SelveDex.Common.Controls.EntityBindingEventArgs e)
		{
			if (e.BindType == Com.SelveDex.Common.Controls.BindType.ToItems)
			{
				UserUsed entity = (UserUsed)e.Entity;

	            // Allow PageAdmin with "ModelId" passed in (via QueryString) ignoring PageAdmin-Gruppendefinition
	            PageBase.EnsureMasterAppPageAccess(new Nullable<int>(entity.ModelId));

				// Uses the bound entity's model, not the dropdown, so the lists match the stored
				// record.
				this.FillAllowedClassIds(entity.ModelId);
				this.FillClassDefId();
				this.FillColumnClassDefId(entity.ClassDefId);
			}
		}
		protected void entityForm_AfterSave(object sender, EventArgs e)
		{
            Nullable<int> entityId = this.entityForm.GetEntityId();
            AppObject.SetLastShowObjectId(LastShowObjectType.UserUsed, entityId.Value, null);
		}
		#endregion
		protected override void OnPreRender(System.EventArgs e)
		{
			// For example, id 42 gives a title ending "-42". A new record has no id and ends with
			// "-".
			Nullable<int> entityId = this.entityForm.GetEntityId();
			string entityName = entityId.HasValue ? entityId.Value.ToString() : string.Empty;
			this.SetDetailTitle(CommonTexts.UserDefinedFieldAssignment + "-" + entityName);

			base.OnPreRender(e);

			// The model cannot be changed once the record exists.
			this.ModelId.ReadOnly = entityId.HasValue;
			this.deleteButton.Visible = entityId.HasValue;

			Com.SelveDex.Common.Entities.Model entity = BL.Instance.Model.GetById(this.ModelId.SelectedId);
			this.dnModel.Model = entity;
			this.dnUserUsed.Model = entity;
			this.dnUserUsed.UserUsedId = entityId;
			this.dnUserUsed.UserUsedName = entityName;

            Com.SelveDex.Common.AppObject.SetLastShowObjectId(Com.SelveDex.Common.Entities.LastShowObjectType.UserUsed, entityId, null);
		}
		private List<int> AllowedClassIds
		{
			get
			{
				// Null until FillAllowedClassIds has run on this page or an earlier postback.
				List<int> lst = (List<int>)this.ViewState["AllowedClassIds"];
				if (null != lst)
				{
					return lst;
				}
				else
				{
					return null;
				}
			}
			set
			{
				this.ViewState["AllowedClassIds"] = value;
			}
		}
		protected void ModelId_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.FillAllowedClassIds(this.ModelId.SelectedId);
			this.FillClassDefId();
			// The class definition selection is read after FillClassDefId refills its list.
			this.FillColumnClassDefId(this.ClassDefId.SelectedId);
		}
		protected void ClassDefId_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.FillColumnClassDefId(this.ClassDefId.SelectedId);
		}
		private void FillAllowedClassIds(Nullable<int> modelId)
		{
			List<int> classIds = new List<int>();

			if (modelId.HasValue)
			{
				ClassDefList cdL = BL.Instance.ClassDef.GetAll().GetByModelId(modelId.Value);
				if (null != cdL)
				{
					foreach (ClassDef cd in cdL)
					{
						ColumnClassDefList ccdL = BL.Instance.ColumnClassDef.GetAll().GetByParentId(cd.Id);
						if (null != ccdL)
						{
							foreach (ColumnClassDef ccd in ccdL)
							{
								if (ccd.ColumnType == ColumnType.ClassLink)
								{
									// The break adds each class definition once. For example, a
									// class with two person link columns gives one entry.
									if (ccd.ClassLinkIsPerson.Value)
									{
										classIds.Add(cd.Id);
										break; // from foreach (ColumnClassDef ccd in ccdL) Take for each ClassDef only 1 Column UserItem Column
									}
								}
							}
						}
					}
				}
			}
			this.AllowedClassIds = classIds;
		}

		private void FillColumnClassDefId(Nullable<int> classDefId)
		{
			if (classDefId.HasValue)
			{
				ColumnClassDefList ccdL = BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value);
				ColumnClassDefList result = new ColumnClassDefList();
				if (null != ccdL)
				{
					foreach (ColumnClassDef ccd in ccdL)
					{
						if (ccd.ColumnType == ColumnType.ClassLink)
						{
							if (ccd.ClassLinkIsPerson.Value)
							{
								result.Add(ccd);
							}
						}
					}
					// Only the person ClassLink columns of this class definition go into result.
					result.SortByName();
				}
				this.ColumnClassDefId.FillItems(result);
			}
			else
			{
				this.ColumnClassDefId.ClearItems();
			}
		}
		private void FillClassDefId()
		{
			ClassDefList cdL = new ClassDefList();
			// If no model was ever chosen, the class definition list is filled empty.
			if (this.AllowedClassIds!=null)
			{
				ClassDefList cds = BL.Instance.ClassDef.GetAll();
				foreach (int id in this.AllowedClassIds)
				{
					// Ids keep the order from FillAllowedClassIds; the list is sorted by name
					// afterwards.
					cdL.Add(cds.GetById(id));
				}
				cdL.SortByName();
			}
			this.ClassDefId.FillItems(cdL);
		}
		#endregion
	}
}
