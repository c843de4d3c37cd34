/*
 * Edits one data scheme of a class together with the roles allowed to show it. The entityForm
 * handlers drive loading and saving. AfterBinding checks the class's model, fills the role picker
 * and puts the scheme's stored roles into view state. SaveEntity passes the scheme and that
 * view-state role list to DataScheme.Save in one call. Between postbacks the role list lives only
 * in view state: addNewRole_Click and gvRoles_RowDeleting change it and rebind the grid through
 * FillGV. OnPreRender shows, hides or locks controls depending on whether the scheme already has
 * an id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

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
    /// Detail of one data scheme of a class, with the roles that may show it. The roles are kept
    /// in the view state until the scheme is saved with them (DataSchemeBL.Save).
    /// </summary>
    public class DataSchemeDetail : PageBase
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected SaveButton saveButton;
        protected DeleteButton deleteButton;
        protected DataSchemeButton dsb;
        protected ObjectReferenceButton tbObjRef;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnDataScheme dnDataScheme;
        protected HtmlGenericControl dnNextDesign;
        protected HtmlAnchor dnNextDesignA;
        protected HtmlImage dnNextDesignImg;
        protected Localize dnNextDesignALink;
        protected TabControl t1;
        protected TabPage tp1;
        protected TabPage TabPage1;
        protected TitleItem tParentId;
        protected DropDownItem ClassDefId;
        protected TitleItem tId;
        protected TextItem Id;
        protected TitleItem tCode;
        protected TextItem Code;
        protected HtmlImage codeChangeImg;
        protected HtmlAnchor codeChange;
        protected HtmlTableCell tdCode;
        protected TitleItem tName;
        protected LocalizeTextItem Name;
        protected TitleItem tDefaultScheme;
        protected CheckboxItem DefaultScheme;
        protected TitleItem tDescription;
        protected TextItem Description;
        protected GroupItem GroupItem1;
        protected Localize locRole;
        protected DropDownItem newRole;
        protected Localize locOperation;
        protected CheckBox chbOperShow;
        protected Button addNewRole;
        protected GridViewFce gvRoles;
        protected Localize locTip;
        protected GroupItem giRoles;
        protected AuditItem AuditItemUC1;
        protected EntityForm entityForm;

        /// <summary>
        /// View-state key under which GetRoles and SetRoles keep the role list.
        /// </summary>
        private const string RolesViewStateKey = "dataSchemeRoles";

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Filled on every request, postbacks included, so the class list is in place before
            // the posted selection is used.
            ClassDefId.FillItems(GetUserClassDefs());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first load of a new scheme, with no id in the URL. An existing
            // scheme gets its roles in entityForm_AfterBinding instead.
            if (!IsPostBack && !entityForm.GetIdFromUrl().HasValue)
            {
                // A new scheme may be opened for a class.
                int? classDefId = Request.QueryString.GetInt("ClassDefId");
                // The class is preselected before FillNewRole, because FillNewRole reads that
                // selection to choose the model's roles.
                if (classDefId.HasValue)
                {
                    ClassDefId.TrySetData(classDefId.Value);
                }
                FillNewRole();
                // Starts with an empty list in view state so that later role additions have a list
                // to go into.
                SetRoles(new DataSchemeRoleList());
                FillGV();
            }
        }

        /// <summary>
        /// The classes of the models the user works with.
        /// </summary>
        private ClassDefList GetUserClassDefs()
        {
            // Null is taken as no restriction, so the loop keeps every class. An empty list keeps
            // none.
            List<int> modelIds = GetUserModelIds();
            ClassDefList all = BL.Instance.ClassDef.GetAll();
            ClassDefList result = new ClassDefList();
            for (int i = 0; i < all.Count; i++)
            {
                if (modelIds == null || modelIds.Contains(all[i].ModelId))
                {
                    result.Add(all[i]);
                }
            }
            return result;
        }

        private ClassDef GetSelectedClassDef()
        {
            // Returns null without a lookup when no class is selected; callers treat null as no
            // class chosen.
            return ClassDefId.SelectedId.HasValue ? BL.Instance.ClassDef.GetById(ClassDefId.SelectedId) : null;
        }

        protected void ClassDefId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The roles offered are those of the model of the chosen class.
            FillNewRole();
        }

        #region entityForm

        protected FilterBase entityForm_CreateFilter()
        {
            return new DataSchemeFilter();
        }

        protected EntityBase entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            // Only the bind-to-new case gets a fresh DataScheme; every other request type gets
            // null.
            if (e.CreateEntityType != CreateEntityType.BindToNewEntity)
                return null;

            return new DataScheme();
        }

        protected IBL entityForm_CreateBL()
        {
            return BL.Instance.DataScheme;
        }

        protected void entityForm_AfterBinding(object sender, EntityBindingEventArgs e)
        {
            if (e.BindType == BindType.ToItems)
            {
                DataScheme dataScheme = (DataScheme)e.Entity;
                ClassDef classDef = BL.Instance.ClassDef.GetById(dataScheme.ClassDefId);
                // Passes the model id of the scheme's class to CheckModel, or null when the class
                // is not found.
                CheckModel(classDef == null ? (int?)null : classDef.ModelId);

                FillNewRole();
                // The stored roles of the scheme replace whatever the view state held before.
                SetRoles(BL.Instance.DataSchemeRole.GetAll(null).GetByDataSchemeId(dataScheme.Id));
                FillGV();
            }
        }

        protected void entityForm_SaveEntity(object sender, SaveEntityEventArgs e)
        {
            DataScheme dataScheme = (DataScheme)e.Entity;
            ClassDef classDef = BL.Instance.ClassDef.GetById(dataScheme.ClassDefId);
            CheckModel(classDef == null ? (int?)null : classDef.ModelId);

            // Roles added or removed since binding reach the store only through this call,
            // together with the scheme.
            BL.Instance.DataScheme.Save(dataScheme, GetRoles());
        }

        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            AppObject.SetLastShowObjectId(LastShowObjectType.DataScheme, entityForm.GetEntityId());
        }

        #endregion entityForm

        #region Roles

        private DataSchemeRoleList GetRoles()
        {
            // If view state holds no list, an empty one is stored first so that later Add and
            // RemoveById calls are kept.
            DataSchemeRoleList list = (DataSchemeRoleList)ViewState[RolesViewStateKey];
            if (list == null)
            {
                SetRoles(list = new DataSchemeRoleList());
            }
            return list;
        }

        private void SetRoles(DataSchemeRoleList list)
        {
            ViewState[RolesViewStateKey] = list;
        }

        private void FillNewRole()
        {
            ClassDef classDef = GetSelectedClassDef();
            if (classDef != null)
            {
                // With no class selected, the picker is emptied so that no roles of a previous
                // model remain.
                newRole.FillItems(BL.Instance.ModelRole.GetAll().GetByModelId(classDef.ModelId));
            }
            else
            {
                newRole.ClearItems();
            }
        }

        private void FillGV()
        {
            gvRoles.DataSource = GetRoles();
            gvRoles.DataBind();
        }

        protected void addNewRole_Click(object sender, EventArgs e)
        {
            entityForm.SetValidForAllControls();

            ClassDef classDef = GetSelectedClassDef();
            // Nothing is added unless a class and a role are chosen and Show is ticked. Show is
            // the only operation this handler adds.
            if (classDef != null && newRole.IsAnySelected && chbOperShow.Checked)
            {
                // The role counts as enabled when it is enabled both on the model and on itself.
                ModelRoleList modelRoles = BL.Instance.ModelRole.GetAll().GetByModelId(classDef.ModelId).GetByRoleId(newRole.SelectedId.Value);
                // A role not found in the model counts as disabled. A role enabled on the model
                // but disabled itself also gives false, and gvRoles_RowDataBound then shows it in
                // italics.
                bool enabled = modelRoles.Count > 0 && modelRoles[0].Enabled && modelRoles[0].RoleEnabled;

                // An unsaved scheme has no id yet, so 0 is used as its id.
                GetRoles().Add(entityForm.GetEntityId() ?? 0, newRole.SelectedId.Value, newRole.SelectedText, DataSchemeRoleOperation.Show, enabled);
                FillGV();
                // Clears the role picker for the next addition.
                newRole.SetData(null);
            }
        }

        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
            {
                DataSchemeRole role = (DataSchemeRole)e.Row.DataItem;
                if (!role.Enabled)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }
            }
        }

        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The grid's data key is the role id. An ApplicationException from the removal is
                // shown in the info panel; other exception types are not caught here.
                int roleId = (int)gvRoles.DataKeys[e.RowIndex].Value;
                GetRoles().RemoveById(roleId);
                FillGV();
            }
            catch (ApplicationException ex)
            {
                InfoPanel.SetError(ex);
            }
        }

        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            string name = Name.GetDataAsString();
            // The title uses the name as currently entered, so an unsaved change to the name
            // already appears.
            SetTitle(Title + " - " + name);

            base.OnPreRender(e);

            int? entityId = entityForm.GetEntityId();
            bool isDeleted = entityForm.GetEntityIsDeleted();

            // The code is shown only for a saved scheme and is read-only then. It can be changed
            // only through the code-change link, which carries the current URL, encoded, for the
            // way back.
            tdCode.Visible = entityId.HasValue;
            Code.ReadOnly = entityId.HasValue;
            // A saved scheme keeps its class.
            ClassDefId.ReadOnly = entityId.HasValue;
            if (entityId.HasValue)
            {
                codeChange.HRef = string.Format(Constant.PageUrl.CodeChange, EntityCodeType.DataScheme, entityId.Value, HttpUtility.UrlEncode(Request.RawUrl));
                dnNextDesignA.HRef = "DataSchemeViewer.aspx?Id=" + entityId.Value;
            }
            // The design link and the scheme button need an id, so a new scheme hides both.
            dnNextDesign.Visible = entityId.HasValue;
            dsb.Visible = entityId.HasValue;

            tbObjRef.ObjectId = entityId;

            ClassDef classDef = GetSelectedClassDef();
            if (classDef != null)
            {
                dnModel.Model = BL.Instance.Model.GetById(classDef.ModelId);
                dnClassDef.ClassDef = classDef;
            }
            dnDataScheme.DataSchemeId = entityId;
            dnDataScheme.DataSchemeName = name;

            saveButton.Visible = !isDeleted;
            // Deleting is offered only for a saved scheme that is not already deleted; a deleted
            // scheme also loses the save button.
            deleteButton.Visible = entityId.HasValue && !isDeleted;

            // Recorded on every render, with a null id for a new scheme.
            AppObject.SetLastShowObjectId(LastShowObjectType.DataScheme, entityId);
        }
    }
}
