/*
 * Code-behind for an ASP.NET detail page that edits one script-call record through `entityForm`,
 * along with a grid of roles, each with allowed operations. `entityForm` raises events in turn:
 * create the business logic, entity and filter; before and after binding; save; after save. The
 * handlers here plug into those events. Roles live in `gvRoles.DataSource` as `ScriptCallRoleItem`
 * objects. `addNewRole_Click` appends to that list, and `SaveRoles` writes the whole list back
 * after the entity is saved. `newRole` offers the roles still available to add, with a placeholder
 * entry whose value is "0".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using Com.SelveDex.Common.Entity;
using Com.SelveDex.Controls;
using Com.SelveDex.Common.BL;
using Com.SelveDex.Common.Filters;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Items;

namespace Com.SelveDex
{
    public partial class ScriptCallDetail : PLocale
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Nothing below runs while `StornoCommand` is set.
            if (!entityForm.StornoCommand)
            {
                // On first load the form is filled, access limits are applied, and the URL row's
                // visibility is set from the loaded model.
                if (!Page.IsPostBack)
                {
                    entityForm.FillForm();// falsování checkboxů
                    SetItemsAccess();
                    ModelChange();
                }
                // A postback whose event target ends with "$SaveInfoSuccess" refills the form,
                // just as the first load does.
                bool isNewPostBack = (Request.Params["__EVENTTARGET"] != null
                    && Request.Params["__EVENTTARGET"].EndsWith("$SaveInfoSuccess"));
                if (isNewPostBack)
                {
                    entityForm.FillForm();// falsování checkboxů
                }
                // Runs on every load, so the `tdCode` cell is always hidden.
                tdCode.Style.Add("display", "none");
            }
        }

        #region Handlery BB
        protected void entityForm_CreateBL(object sender, EventArgs e)
        {
            entityForm.BusinessLogic = new ScriptCallBL();
        }

        protected void entityForm_CreateEntity(object sender, CreateEntityEventArgs e)
        {
            e.DataObject = new EScriptCall();
        }

        protected void entityForm_CreateFilter(object sender, CreateFilterEventArgs e)
        {
            // Sorts the `dnScriptCall` navigator by complete code, then by code. The filter handed
            // back to `entityForm` is a separate, empty intersection filter.
            FScriptCall filter = new FScriptCall();
            filter.AddOrder(FScriptCall.COMPLETE_CODE, EnumFilterOrderType.ASCENDING);
            filter.AddOrder(FScriptCall.CODE, EnumFilterOrderType.ASCENDING);
            dnScriptCall.Filter = filter;
            e.Filter = new FScriptCall(EnumFilterType.INTERSECTION);
        }

        protected void entityForm_AfterBinding(object sender, EventArgs e)
        {
            // Runs after binding so the URL row follows the model that was just bound.
            ModelChange();
        }

        protected void entityForm_BeforeBinding(object sender, EventArgs e)
        {
            // In each of the three branches below, `ModelId` and `Code` end up disabled.
            entityForm.SetControlProperty("Code", "IsEnabled", false);
            if (dnModel.SelectedKey != null)
            {
                entityForm.SetControlProperty("ModelId", "IsEnabled", "checked", false);
                entityForm.SetControlProperty("Code", "IsEnabled", "checked", false);
            }
            else if (Request.Params["Id"] != null
                && int.Parse(Request.Params["Id"]) == Com.SelveDex.ProjectConstants.privateScriptCallId)
            {
                entityForm.SetControlProperty("ModelId", "IsEnabled", "checked", false);
                entityForm.SetControlProperty("Code", "IsEnabled", "checked", false);
            }
            else
            {
                entityForm.SetControlProperty("ModelId", "IsEnabled", "checked", false);
                entityForm.SetControlProperty("Code", "IsEnabled", "checked", false);
            }
            // Appends to `PropertyValue` the HTTP address of the script-call handler on the
            // current host. The seed is the user name, then "_", then the selected script-call
            // key.
            httpUrl.PropertyValue += "http://" + Request.Url.Authority + "/ws/ScriptCall.ashx?seed=" +
                HttpContext.Current.User.Identity.Name + "_" + dnScriptCall.SelectedKey;
            LoadRoles();
        }
        protected void entityForm_AfterSave(object sender, EventArgs e)
        {
            // Roles are saved only after the entity, because each role row needs
            // `entityForm.GetEntityId()`.
            SaveRoles();
            entityForm.FillForm();// falsování checkboxů
        }

        protected void entityForm_SaveEntity(object sender, Com.SelveDex.Common.Controls.SaveEntityEventArgs e)
        {
            // For the record whose `Id` equals `privateScriptCallId`, `SaveOperate` is set to
            // false.
            if (Com.SelveDex.ProjectConstants.privateScriptCallId == e.DataObject.Id)
            {
                e.SaveOperate = false;
            }
        }

        private void LoadRoles()
        {
            FilteredModel fm = new FilteredModel();
            List<FilteredModelItem> list = fm.GetModel().List;
            // Puts a placeholder with `RoleId` 0 first in the list. Selecting "0" is how
            // `addNewRole_Click` detects that no role was chosen.
            FilteredModelItem PrvniZaznam = new FilteredModelItem();
            PrvniZaznam.RoleId = 0;
            PrvniZaznam.RoleName = "Zadejte roli";
            list.Insert(0, PrvniZaznam);
            newRole.DataSource = list;
            newRole.DataBind();
            newRole.SelectedValue = "0";
            // With no `Id` in the request there is no saved record yet, so the grid starts empty.
            if (Request.Params["Id"] == null)
            {
                gvRoles.DataSource = null;
                gvRoles.DataBind();
            }
            else
            {
                gvRoles.AutoGenerateColumns = false;
                gvRoles.DataSource = DataSourceForGrid();
                gvRoles.DataBind();
            }
        }

        /// <summary>
        /// Loads the role rows of the script call named by the `Id` request parameter and turns
        /// each one into a `ScriptCallRoleItem`. The `RoleId` becomes `Id`, and the name and
        /// operation string are copied. Throws if `Id` is not an integer.
        /// </summary>
        private ArrayList DataSourceForGrid()
        {
            ArrayList list = new ArrayList();
            SScriptCallRoleList scriptCallRoleFilter = new SScriptCallRoleList();
            scriptCallRoleFilter.ScriptCallId = int.Parse(Request.Params["Id"]);
            ScriptCallRoleBL scriptCallRoleBL = new ScriptCallRoleBL();
            foreach (SScriptCallRoleListItem item in scriptCallRoleBL.GetList(scriptCallRoleFilter).Items)
            {
                ScriptCallRoleItem scriptCallRoleItem = new ScriptCallRoleItem();
                scriptCallRoleItem.Id = item.RoleId;
                scriptCallRoleItem.RoleName = item.RoleName;
                scriptCallRoleItem.Operation = item.Operation;
                list.Add(scriptCallRoleItem);
            }
            return list;
        }
        private void SaveRoles()
        {
            Hashtable table = new Hashtable();
            // Collects changed cell values from the grid into `table`. A value under the key
            // "Operation" replaces the operation of every row below, not just one row.
            gvRoles.GetChangedEditableData(table, "RoleId");

            EScriptCallRoleList scriptCallRoleEntity = new EScriptCallRoleList();
            // Every item currently bound to the grid is saved. Each one is marked `New`, so the
            // whole role list is written again, not merged.
            foreach (ScriptCallRoleItem gridItem in (IEnumerable)gvRoles.DataSource)
            {
                EScriptCallRole scriptCallRole = new EScriptCallRole();
                scriptCallRole.ScriptCallId = entityForm.GetEntityId().Value;
                scriptCallRole.RoleId = gridItem.Id;
                scriptCallRole.Operation = table.ContainsKey("Operation") ?
                    ((ScriptCallGridViewRow)table["Operation"]).SavedValue as string : gridItem.Operation;
                // An empty operation string is stored as null, matching what `addNewRole_Click`
                // sets when the run box is unchecked.
                scriptCallRole.Operation = scriptCallRole.Operation == "" ? null : scriptCallRole.Operation;

                scriptCallRole.OriginalState = EnumEntityState.New;
                scriptCallRoleEntity.Items.Add(scriptCallRole);
            }
            // Saves as the `EBaseUser` stored in session under "User".
            scriptCallRoleEntity.SaveEntity(scriptCallRoleEntity, (EBaseUser)Session["User"]);
        }

        private void ModelChange()
        {
            // The HTTP URL row is shown only when the selected model equals
            // `privateScriptCallModelId`. The two values are compared as strings.
            if (ModelId.SelectedValue.ToString() == Com.SelveDex.ProjectConstants.privateScriptCallModelId.ToString())
            {
                trHttpUrl.Visible = true;
            }
            else
            {
                trHttpUrl.Visible = false;
            }
        }
        #endregion


        protected void gvRoles_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            ScriptCallRoleItem dataObject = e.Row.DataItem as ScriptCallRoleItem;
            // Rows without a `ScriptCallRoleItem` behind them, such as headers, are left alone.
            if (dataObject == null)
                return;

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ScriptCallRoleGridViewRow row = (ScriptCallRoleGridViewRow)e.Row;
                CheckBoxList cblOperation = ((CheckBoxList)row.Operation.Control);
                // Each checkbox caption is looked up by its value in the `ScriptCallOp` operation
                // table. The row's comma-separated `Operation` string sets which boxes are
                // checked. For example, "R" checks only the box whose value is "R". A null
                // operation leaves the boxes as they are.
                Hashtable operationTable = OperationHelper.GetOperationTable(typeof(ScriptCallOp));
                foreach (ListItem item in cblOperation.Items)
                {
                    item.Text = operationTable[item.Value].ToString();
                    if (dataObject.Operation != null)
                        item.Selected = dataObject.Operation.Split(',').Contains(item.Value);
                }
            }
        }
        protected void gvRoles_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            gvRoles.RowEditDelete();
            // If the selected grid key equals `privateScriptCallId`, the role dropdown is rebound.
            // Otherwise the currently selected dropdown item is removed.
            if (gvRoles.SelectedValue != null &&
                Convert.ToInt32(gvRoles.SelectedValue) == Com.SelveDex.ProjectConstants.privateScriptCallId)
            {
                newRole.BindFilteredModel();
            }
            else
            {
                newRole.Items.Remove((ListItem)newRole.SelectedItem);
            }
        }


        protected void addNewRole_Click(object sender, EventArgs e)
        {


            // Value "0" is the placeholder from `LoadRoles`. A client-side alert is shown and
            // nothing is added.
            if (newRole.SelectedValue == "0")
            {
                EnumString enumString = new EnumString();
                enumString.AddLiteral("Musíte zadat roli, Prázdné role nebylo možné přidat.");
                Page.ClientScript.RegisterStartupScript(this.GetType(), "Open",
                    @"<script>alert('" + enumString.ToString() + "')</script>", false);
                return;
            }
            else
            {
                ScriptCallRoleItem scriptCallRoleItem = new ScriptCallRoleItem();
                scriptCallRoleItem.Id = Convert.ToInt32(newRole.Value);
                scriptCallRoleItem.RoleName = newRole.SelectedItem.Text;
                // An unchecked run box gives a null operation; a checked one gives "R".
                scriptCallRoleItem.Operation = !chbOperRun.Checked ? null:"R";
                // Copies the current grid list, adds the new role and rebinds, so the role appears
                // before anything is saved.
                ArrayList list = new ArrayList((ICollection)gvRoles.DataSource);
                list.Add(scriptCallRoleItem);
                gvRoles.DataSource = list;
                gvRoles.DataBind();
                if (Request.Params["Id"] == null)
                {
                    gvRoles.DataSource = list;
                    gvRoles.DataBind();
                }

                if (Convert.ToInt32(newRole.Value) == Com.SelveDex.ProjectConstants.privateScriptCallId)
                {
                    newRole.BindFilteredModel();
                }
                else
                {
                    // vybere se úvodní položka a přidaná role se odebere ze seznamu
                    ListItem addedItem = (ListItem)newRole.SelectedItem;
                    addedItem.Selected = false;
                    ListItem item = newRole.Items.FindByValue("0");
                    item.Selected = true;

                    newRole.Items.Remove(addedItem);
                }
            }
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ModelId.SelectedValue.ToString() == Com.SelveDex.ProjectConstants.privateScriptCallModelId.ToString())
            {
                trHttpUrl.Visible = true;
            }
            else
            {
                trHttpUrl.Visible = false;
            }
            // Keeps the text up to and including the first '.' and replaces the rest with the new
            // model's name. For example, "A.Old" becomes "A." plus the name. With no '.',
            // `IndexOf` returns -1, `Substring(0, 0)` is empty, and the code becomes just the
            // model name.
            string text = (string)Code.Text;
            int well = text.IndexOf('.');
            string retezec = text.Substring(0, well + 1);
            text = retezec + ModelId.SelectedItem.Values["FilteredModelName"];
            Code.Text = text;
        }
        /// <summary>
        /// Na základě výchozího přístupu nastaví dostupnost položek formuláře
        /// </summary>
        private void SetItemsAccess()
        {
            // Only `NONE` access makes the form read-only and disables the role grid and the add
            // button.
            if (entityForm.DefaultAccess == EnumDefaultAccess.NONE)
            {
                // veškeré položky budou jen pro čtení
                entityForm.FitToDefaultAccess();
                gvRoles.Enabled = false;
                addNewRole.Enabled = false;
            }
        }
    }
}
