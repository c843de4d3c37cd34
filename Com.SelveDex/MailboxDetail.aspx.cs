/*
 * The mailbox is read and saved by entityForm, which gets its filter, new entity and business
 * layer from the entityForm_ handlers. The model list is filled at init from the user's models.
 * The class list follows the selected model, and the eight column lists follow the selected class.
 * When a stored mailbox is bound, BeforeBinding works out the model from the stored class and
 * refills these lists. PreRender then sets the title, the code link, the buttons and the last
 * shown id from the form's entity state.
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
    /// Detail page of one mailbox: the connection to the mail server, what happens to a message
    /// after it is read, and the class and columns that the received messages are stored in.
    /// </summary>
    public class MailboxDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnMailbox dnMailbox;
        protected ObjectReferenceButton tbObjRef;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlImage codeChangeImg;
        protected HtmlAnchor codeChange;
        protected HtmlTableCell tdCode;
        protected TitleItem tName;
        protected TextItem Name;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected GroupItem GroupItem1;
        protected TitleItem tUrl;
        protected TextItem Url;
        protected TitleItem tEmail;
        protected TextItem Email;
        protected TitleItem tLoginDomain;
        protected TextItem LoginDomain;
        protected TitleItem tLoginUserName;
        protected TextItem LoginUserName;
        protected TitleItem tLoginPassword;
        protected TextItem LoginPassword;
        protected TitleItem tOperationAfter;
        protected DropDownItem OperationAfter;
        protected TitleItem tMoveFolderName;
        protected TextItem MoveFolderName;
        protected TitleItem tReadMaxEmailsInBatch;
        protected IntegerItem ReadMaxEmailsInBatch;
        protected GroupItem GroupItem3;
        protected TitleItem tModelName;
        protected DropDownItem ModelId;
        protected TitleItem tClassDefId;
        protected DropDownItem ClassDefId;
        protected TitleItem tColumnIdSubject;
        protected DropDownItem ColumnIdSubject;
        protected TitleItem tColumnIdBody;
        protected DropDownItem ColumnIdBody;
        protected TitleItem tColumnIdDateReceived;
        protected DropDownItem ColumnIdDateReceived;
        protected TitleItem tColumnIdPriority;
        protected DropDownItem ColumnIdPriority;
        protected TitleItem tColumnIdFrom;
        protected DropDownItem ColumnIdFrom;
        protected TitleItem tColumnIdTo;
        protected DropDownItem ColumnIdTo;
        protected TitleItem tColumnIdCC;
        protected DropDownItem ColumnIdCC;
        protected TitleItem tColumnIdAttachement;
        protected DropDownItem ColumnIdAttachement;
        protected TitleItem tScript;
        protected ScriptItem Script;
        protected GroupItem GroupItem2;
        protected AuditItem AuditItemUC1;
        protected EntityForm entityForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The current model is reset to none here. It is set again only from a bound class or
            // from a new model selection.
            SetCurrentModelId(null);
            // Only models whose ids are among the user's model ids are offered, sorted by name.
            // The class and column lists stay unfilled until a model or a class is known.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
            OperationAfter.FillItems(BL.Instance.Mailbox.GetAllOperationAfter());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A new mailbox starts enabled and leaves its messages in place.
                Enabled.SetData(true);
                OperationAfter.SetData(0);
            }
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new MailboxFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // For any other creation type no entity is made, so only binding to a new mailbox gets
            // a fresh Mailbox.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new Mailbox();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.Mailbox;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // The mailbox keeps only its class; the model list and the class and column lists are
            // set from that class before ClassDefId and the column ids are bound.
            if (e.BindType == BindType.FromEntityToItem && e.FieldName == "ClassDefId")
            {
                Mailbox mailbox = (Mailbox)e.Entity;
                // A ClassDefId of zero or less, or one that is not found, leaves the model
                // unselected and the class and column lists as they were.
                ClassDef classDef = mailbox.ClassDefId > 0 ? BL.Instance.ClassDef.GetById(mailbox.ClassDefId) : null;
                if (classDef != null)
                {
                    // The model has to be selected before FillClassDefId runs, because that method
                    // reads ModelId.SelectedId to pick the classes.
                    ModelId.SetData(classDef.ModelId);
                    SetCurrentModelId(classDef.ModelId);
                    FillClassDefId();
                    // The columns are filled from the stored class id so that the saved column ids
                    // bound afterwards can find their entries.
                    FillColumns(classDef.Id);
                }
            }
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            AppObject.SetLastShowObjectId(LastShowObjectType.Mailboxes, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            // The name is read from the item rather than the entity, so the title also shows a
            // name that was typed but not yet saved.
            string mailboxName = Name.GetDataAsString();
            SetTitle(Title + " - " + mailboxName);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            if (entityId.HasValue)
            {
                string idStr = entityId.Value.ToString();
                // The entity id is passed both to OpenEntityCodeForm and to
                // RaiseEntityCodeFormAction, so the code of a saved mailbox is changed through
                // that script form.
                codeChange.HRef = "javascript:OpenEntityCodeForm(" + idStr + ",EntityForm.wc, EntityForm.formNameAttr);RaiseEntityCodeFormAction(" + idStr + ")";
            }
            // The code link appears only for a saved mailbox, and there the code field is
            // read-only; a new mailbox gets its code typed directly.
            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;

            tbObjRef.ObjectId = entityId;

            dnMailbox.MailboxId = entityId;
            dnMailbox.MailboxName = mailboxName;

            saveButton.Visible = !isDeleted;
            // Delete needs a saved mailbox that is not already deleted, while Save is hidden only
            // for a deleted one.
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            // The id is stored on every render, so returning to the Mailboxes list highlights this
            // mailbox; for a new unsaved one it is null.
            AppObject.SetLastShowObjectId(LastShowObjectType.Mailboxes, entityId);
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCurrentModelId(ModelId.SelectedId);
            FillClassDefId();
            // A new model means no class is selected yet, so every column list is emptied.
            FillColumns(null);
        }

        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the class keeps the model and only refills the eight column lists.
            FillColumns(ClassDefId.SelectedId);
        }

        #region Private

        /// <summary>
        /// Fills the classes of the selected model; with no model the list is emptied.
        /// </summary>
        private void FillClassDefId()
        {
            if (ModelId.IsAnySelected)
            {
                ClassDefList classDefs = new ClassDefList();
                // The model's classes are gathered in a fresh list before the abstract ones are
                // taken out of it and it is sorted by name.
                classDefs.AddRange(BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId));
                classDefs.DeleteAbstractClassDefFromCollection();
                classDefs.SortByName();
                ClassDefId.FillItems(classDefs);
            }
            else
            {
                // With no model selected, the class list is emptied; callers then pass null to
                // FillColumns so the column lists follow.
                ClassDefId.ClearItems();
            }
        }

        /// <summary>
        /// Fills every column list with the columns of the class; with no class they are emptied.
        /// </summary>
        private void FillColumns(int? classDefId)
        {
            // All eight lists get the same collection. For example, a class with five columns
            // gives each list the same five choices, while null gives an empty list that empties
            // them all.
            ColumnClassDefList columns = classDefId.HasValue
                ? BL.Instance.ColumnClassDef.GetAll().GetByParentId(classDefId.Value)
                : new ColumnClassDefList();

            ColumnIdSubject.FillItems(columns);
            ColumnIdBody.FillItems(columns);
            ColumnIdDateReceived.FillItems(columns);
            ColumnIdPriority.FillItems(columns);
            ColumnIdFrom.FillItems(columns);
            ColumnIdTo.FillItems(columns);
            ColumnIdCC.FillItems(columns);
            ColumnIdAttachement.FillItems(columns);
        }

        #endregion Private
    }
}
