using System;
using System.Web;

using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex
{
    /// <summary>
    /// Detail of one distribution group: the persons, e-mail addresses and phone numbers that a
    /// notification is sent to. Loads and saves through DistributionGroupBL. The controls are
    /// declared in the designer piece beside the markup.
    /// </summary>
    public partial class DistributionGroupDetail
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The empty row stands for a group shared by all models.
            ModelId.AddNullRow = true;
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack && !entityForm.GetIdFromUrl().HasValue)
            {
                // A new group starts enabled and sends e-mails.
                Enabled.SetData(true);
                SendAsEmail.SetData(true);
            }
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new DistributionGroupFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new DistributionGroup();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.DistributionGroup;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // A group of a model is shown only to users with a right to that model.
            if (e.BindType == BindType.ToItems)
            {
                DistributionGroup group = (DistributionGroup)e.Entity;
                if (group.ModelId.HasValue)
                {
                    CheckModel(group.ModelId);
                }
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // A group is saved only into a model the user may change.
            if (e.BindType == BindType.ToEntity)
            {
                DistributionGroup group = (DistributionGroup)e.Entity;
                if (group.ModelId.HasValue)
                {
                    CheckModel(group.ModelId);
                }
            }
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            AppObject.SetLastShowObjectId(LastShowObjectType.DistributionGroup, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            string name = Name.GetDataAsString();
            SetTitle(Title + " - " + name);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;
            if (entityId.HasValue)
            {
                codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.DistributionGroup, entityId.Value, HttpUtility.UrlEncode(Request.RawUrl));
            }

            tbObjRef.ObjectId = entityId;

            int? modelId = ModelId.SelectedId;
            dnModel.Visible = modelId.HasValue;
            dnModel.ModelId = modelId;
            dnModel.ModelName = modelId.HasValue ? ModelId.SelectedText : null;
            dnDistributionGroup.DistributionGroupId = entityId;
            dnDistributionGroup.DistributionGroupName = name;

            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            AppObject.SetLastShowObjectId(LastShowObjectType.DistributionGroup, entityId);
        }
    }
}
