/*
 * Shows and edits one localized message record through the EntityForm control, which calls the
 * entityForm_ handlers to get a filter, a new entity and the business layer, and again around its
 * bindings. OnInit fills the model list, filtered by the user's model ids and sorted by name, and
 * the language list. The model check runs both when a record is shown and when posted values are
 * written into it. OnPreRender then reads the bound values to set the title, the navigation
 * controls and the buttons. It also stores the record as the last one shown, which the list page
 * reads back.
 */
using System;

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
    /// Detail of one localized message: its model (none for a message shared by all models), code,
    /// language, text and note. Loads and saves through MessageLocBL.
    /// </summary>
    public class MessageLocDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DnModel dnModel;
        protected DnMessageLoc dnMessageLoc;
        protected TitleItem tModelName;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        protected TitleItem tLanduageId;
        protected DropDownItem LanguageId;
        protected TitleItem tMessage;
        protected TextItem Message;
        protected TitleItem tNote;
        protected TextItem Note;
        protected GroupItem GroupItem1;
        protected AuditItem AuditItemUC1;
        protected EntityForm entityForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // The empty row stands for a message shared by all models.
            ModelId.AddNullRow = true;
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
            LanguageId.FillItems(BL.Instance.Language.GetAll());
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new MessageLocFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only a bind to a new entity gets a fresh MessageLoc; any other creation type gets
            // null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new MessageLoc();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.MessageLoc;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // A message of a model is shown only to users with a right to that model.
            if (e.BindType == BindType.ToItems)
            {
                MessageLoc messageLoc = (MessageLoc)e.Entity;
                if (messageLoc.ModelId.HasValue)
                {
                    CheckModel(messageLoc.ModelId);
                }
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // A message saved into a model must be one the user may change.
            if (e.BindType == BindType.ToEntity)
            {
                MessageLoc messageLoc = (MessageLoc)e.Entity;
                if (messageLoc.ModelId.HasValue)
                {
                    CheckModel(messageLoc.ModelId);
                }
            }
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // The saved record's id is stored so the list page can mark the row that was last
            // shown.
            AppObject.SetLastShowObjectId(LastShowObjectType.MessageLoc, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            // The title takes the current text of the Code item, so a title "Message" with code
            // "ERR1" becomes "Message - ERR1", and a new record shows just "Message - ".
            string code = Code.GetDataAsString();
            SetTitle(Title + " - " + code);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            // The empty row gives a null id, which hides the model navigation and clears its name.
            int? modelId = ModelId.SelectedId;
            dnModel.Visible = modelId.HasValue;
            dnModel.ModelId = modelId;
            dnModel.ModelName = modelId.HasValue ? ModelId.SelectedText : null;

            dnMessageLoc.MessageLocId = entityId;
            dnMessageLoc.MessageLocCode = code;

            // A deleted record can be neither saved nor deleted, and an unsaved record, which has
            // no id yet, cannot be deleted.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            AppObject.SetLastShowObjectId(LastShowObjectType.MessageLoc, entityId);
        }
    }
}
