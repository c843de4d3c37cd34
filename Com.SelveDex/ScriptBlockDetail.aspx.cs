/*
 * Edits one script block of a model through an entity form. The form's handlers supply a
 * ScriptBlockFilter, a new ScriptBlock when binding to a new entity, and BL.Instance.ScriptBlock
 * as the business layer. OnInit fills the model drop-down with the user's models, and the chosen
 * model is kept as the current model, which also seeds a new block. The model right is checked
 * both when a stored block is shown and when the form is bound back to an entity for saving.
 * OnPreRender sets the title, navigation, code link and buttons from the entity's id and deleted
 * state, and records that id as the last one shown.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;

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
    /// Detail of one script block: a named piece of script of a model that other scripts include.
    /// Loads and saves through ScriptBlockBL.
    /// </summary>
    public class ScriptBlockDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected ObjectReferenceButton tbObjRef;
        protected DnModel dnModel;
        protected DnScriptBlock dnScriptBlock;
        protected TitleItem tModelId;
        protected DropDownItem ModelId;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlImage codeChangeImg;
        protected HtmlAnchor codeChange;
        protected HtmlTableCell tdCode;
        protected TitleItem tName;
        protected TextItem Name;
        protected TitleItem tEnabled;
        protected CheckboxItem Enabled;
        protected TitleItem tIsClientScript;
        protected CheckboxItem IsClientScript;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected TitleItem tScript;
        protected TextItem Script;
        protected GroupItem GroupItem1;
        protected AuditItem AuditItemUC1;
        protected EntityForm entityForm;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(GetUserModelIds(), true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // No entity id means a new block; on postbacks the posted values are left as they are.
            if (!IsPostBack && !entityForm.GetEntityId().HasValue)
            {
                // A new block starts enabled, in the model the list was showing.
                Enabled.SetData(true);
                int? modelId = CurrentModelId;
                if (modelId.HasValue)
                {
                    ModelId.TrySetData(modelId.Value);
                }
            }
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the choice as the current model, so a later new block opens in it.
            SetCurrentModelId(ModelId.SelectedId);
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new ScriptBlockFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only binding to a new entity gets a fresh ScriptBlock; every other kind of request
            // returns null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new ScriptBlock();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.ScriptBlock;
        }

        protected void entityForm_BeforeBinding(object sender, EntityBindingEventArgs e)
        {
            // The block is shown only to users with a right to its model.
            if (e.BindType == BindType.ToItems)
            {
                // Showing a stored block also makes its model the current one.
                ScriptBlock block = (ScriptBlock)e.Entity;
                CheckModel(block.ModelId);
                SetCurrentModelId(block.ModelId);
            }
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            // A block is saved only into a model the user may change.
            if (e.BindType == BindType.ToEntity)
            {
                CheckModel(((ScriptBlock)e.Entity).ModelId);
            }
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Remembers the saved block so the list can mark it on return.
            AppObject.SetLastShowObjectId(LastShowObjectType.ScriptBlock, entityForm.GetEntityId());
        }

        #endregion entityForm

        protected override void OnPreRender(EventArgs e)
        {
            // The title takes the name as bound or posted; for a new block it is whatever has been
            // typed so far.
            string name = Name.GetDataAsString();
            SetTitle(Title + " - " + name);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            // The code can be typed only for a new block; a stored block's code is read-only and
            // changed on the code-change page, which gets the current URL to return to.
            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;
            if (entityId.HasValue)
            {
                codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.ScriptBlock, entityId.Value, HttpUtility.UrlEncode(Request.RawUrl));
            }

            tbObjRef.ObjectId = entityId;

            int? modelId = ModelId.SelectedId;
            dnModel.ModelId = modelId;
            dnModel.ModelName = modelId.HasValue ? ModelId.SelectedText : null;
            dnScriptBlock.ScriptBlockId = entityId;
            dnScriptBlock.ScriptBlockName = name;

            // A deleted block can't be saved; delete is offered only for a stored block that isn't
            // deleted.
            saveButton.Visible = !isDeleted;
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            AppObject.SetLastShowObjectId(LastShowObjectType.ScriptBlock, entityId);
        }
    }
}
