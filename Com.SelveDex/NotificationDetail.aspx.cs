/*
 * Edits one e-mail notification through the EntityForm control, which asks this page for its
 * filter, new entity and business layer, and raises binding events per field name such as
 * EmailTemplateId. OnInit fills the model, language and priority lists before the page's state
 * loads. The template list depends on the model and is refilled whenever the model becomes known:
 * from the query string for a new notification, before an existing one binds, or when the user
 * picks another model. OnPreRender builds the title and navigation from the current code and
 * model, and locks model and code once the entity has an id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// Detail page of one e-mail notification of a model: its code, language, priority, template,
    /// subject and body.
    /// </summary>
    public class NotificationDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnNotification dnNotification;
        protected ObjectReferenceButton tbObjRef;
        protected ArchiveButton bArchive;
        protected Localize locTip;
        protected TitleItem tModelName;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tLanduageId;
        protected DropDownItem LanguageId;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tPriority;
        protected DropDownItem Priority;
        protected TitleItem tIsHtml;
        protected CheckboxItem IsHtml;
        protected TitleItem tEmailTemplateId;
        protected DropDownItem EmailTemplateId;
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

            // Cleared first so the session does not keep a model from another page; AfterBinding
            // sets it once a notification is bound.
            SetCurrentModelId(null);
            // Only models the user administers are offered: all models for an administrator,
            // otherwise those where the user is IT owner.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
            LanguageId.FillItems(BL.Instance.Language.GetAll());

            TypeBaseList priorities = new TypeBaseList();
            // One entry per enum value, keyed by its int with the business layer's display name,
            // so Priority's data is the int of a NotificationPriority.
            foreach (NotificationPriority priority in Enum.GetValues(typeof(NotificationPriority)))
            {
                priorities.Add((int)priority, BL.Instance.Notification.GetPriorityDisplayName(priority));
            }
            Priority.FillItems(priorities);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A new notification starts enabled with normal priority, in the model given in the
                // query string (the list page passes its selected model).
                Enabled.SetData(true);
                Priority.SetData((int)NotificationPriority.Normal);

                // The templates are filled from the model actually selected after TrySetData, not
                // from the raw id.
                int? modelId = Request.QueryString.GetInt("ModelId");
                if (modelId != null)
                {
                    ModelId.TrySetData(modelId.Value);
                    FillEmailTemplateId(ModelId.SelectedId);
                }
            }
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new NotificationFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // A new Notification is made only when binding to a new entity; any other request gets
            // null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new Notification();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Notification;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // The templates of the notification's model are offered before EmailTemplateId binds.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "EmailTemplateId")
            {
                Notification notification = (Notification)e.Entity;
                FillEmailTemplateId(notification.ModelId);
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // Once the entity's values reach the items, its model becomes the current model of the
            // session and the master page.
            if (e.BindType == BindType.ToItems)
            {
                Notification notification = (Notification)e.Entity;
                SetCurrentModelId(notification.ModelId);
            }
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Marks the saved notification as the last one shown, using the id the form holds
            // after saving.
            AppObject.SetLastShowObjectId(LastShowObjectType.Notification, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            // The code is read from the item, so the title shows the code as entered even before
            // saving; code X appends " - X" to the current title.
            string code = Code.GetDataAsString();
            SetTitle(Title + " - " + code);

            base.OnPreRender(e);

            // Null for a notification not yet saved, which decides the read-only state, the delete
            // button and the references below.
            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            // The model cannot be changed once the notification exists.
            ModelId.ReadOnly = entityId.HasValue;
            // The code is locked the same way once an id exists.
            Code.ReadOnly = entityId.HasValue;

            tbObjRef.ObjectId = entityId;
            bArchive.ObjectId = entityId;

            Model model = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = model;
            dnNotification.Model = model;
            dnNotification.NotificationId = entityId;
            dnNotification.NotificationCode = code;

            // A deleted notification is still shown, but it can be neither saved nor deleted
            // again.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;
            // The back link keeps the selected model so the list reopens on it; model 4, for
            // example, gives Notifications.aspx?ModelId=4.
            backToListButton.NavigateUrl = "Notifications.aspx" + (ModelId.SelectedId.HasValue ? "?ModelId=" + ModelId.SelectedId.Value : string.Empty);

            // Every render marks the shown notification as the last one shown, or none for a new
            // one.
            AppObject.SetLastShowObjectId(LastShowObjectType.Notification, entityId);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the model moves the session's current model and replaces the template
            // choices with that model's templates.
            SetCurrentModelId(ModelId.SelectedId);
            FillEmailTemplateId(ModelId.SelectedId);
        }

        /// <summary>
        /// Offers the e-mail templates of the model; with no model the list is emptied.
        /// </summary>
        private void FillEmailTemplateId(int? modelId)
        {
            EmailTemplateList templates = new EmailTemplateList();
            if (modelId.HasValue)
            {
                // The full template list is filtered in memory by model.
                foreach (EmailTemplate template in BL.Instance.EmailTemplate.GetAll())
                {
                    if (template.ModelId == modelId)
                        templates.Add(template);
                }
            }
            EmailTemplateId.FillItems(templates);
        }
    }
}
