/*
 * Shows and edits one e-mail template through the entityForm control, which calls back into this
 * page for its filter, its new entity, its business layer and its binding steps. The model list
 * holds the user's models; a template whose model is outside them gets that model added before
 * binding. The page's current model is cleared in OnInit and set from the template once the
 * template is bound to the items. OnPreRender then sets the title, the code link, the navigation
 * controls and the buttons from the bound entity's id and its deleted flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Detail page of one e-mail template: its model, code, subject, body and description.
    /// </summary>
    public class EmailTemplateDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnEmailTemplate dnEmailTemplate;
        protected ObjectReferenceButton tbObjRef;
        protected TitleItem tModelName;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlImage codeChangeImg;
        protected HtmlAnchor codeChange;
        protected HtmlTableCell tdCode;
        protected TitleItem tSubject;
        protected TextItem Subject;
        protected TitleItem tBody;
        protected TextItem Body;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected GroupItem GroupItem1;
        protected AuditItem AuditItemUC1;
        protected EntityForm entityForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Cleared here; entityForm_AfterBinding sets it again once a template is bound.
            SetCurrentModelId(null);
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new EmailTemplateFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only binding to a new entity gets a new EmailTemplate; every other request type gets
            // null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new EmailTemplate();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.EmailTemplate;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // A template whose model is not among the user's models still shows its model.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "ModelId")
            {
                EmailTemplate template = (EmailTemplate)e.Entity;
                // If the template's model is 7 and the user's list lacks 7, model 7 is added by
                // name so the list can show it; if GetById returns null, nothing is added.
                if (template.ModelId.HasValue && !ModelId.ExistValue(template.ModelId.Value.ToString()))
                {
                    Model model = BL.Instance.Model.GetById(template.ModelId);
                    if (model != null)
                        ModelId.AddItem(model.Name, model.Id.ToString());
                }
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                EmailTemplate template = (EmailTemplate)e.Entity;
                SetCurrentModelId(template.ModelId);
            }
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // The saved template is recorded as the last shown e-mail template.
            AppObject.SetLastShowObjectId(LastShowObjectType.EmailTemplate, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            // The code comes from the Code item rather than the entity, and is used for both the
            // title and the navigation.
            string code = Code.GetDataAsString();
            SetTitle(Title + " - " + code);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            if (entityId.HasValue)
            {
                string idStr = entityId.Value.ToString();
                // For template 42 the link runs OpenEntityCodeForm(42, ...) and then
                // RaiseEntityCodeFormAction(42). Once an id exists the Code box is read-only, so a
                // saved template's code is changed only through this link.
                codeChange.HRef = "javascript:OpenEntityCodeForm(" + idStr + ",EntityForm.wc, EntityForm.formNameAttr);RaiseEntityCodeFormAction(" + idStr + ")";
            }
            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;

            tbObjRef.ObjectId = entityId;

            // The navigation follows the model selected in the list, which on a postback can
            // differ from the stored one.
            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = model;
            dnEmailTemplate.Model = model;
            dnEmailTemplate.EmailTemplateId = entityId;
            dnEmailTemplate.EmailTemplateCode = code;

            // A deleted template cannot be saved, and only a saved template that is not deleted
            // can be deleted.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            // Also runs with a null id for a new template.
            AppObject.SetLastShowObjectId(LastShowObjectType.EmailTemplate, entityId);
        }
    }
}
