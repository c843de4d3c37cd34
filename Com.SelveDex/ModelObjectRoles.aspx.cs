/*
 * Lets a user grant and remove rights that a model's roles hold on that model's objects, with one
 * grid each for class definitions, queries, content pages, imports and exports. Page_Load works
 * out the selected model and loads its class definitions and queries into cList and qList. On the
 * first request, and whenever the model selection changes, ModelId_SelectedIndexChanged refills
 * every role, object and operation drop-down and rebinds all five grids. Each grid has a filter
 * handler that copies its drop-down values into the data source's ModelObjectRoleFilter, and a row
 * handler that shades rows by object. Its add and delete buttons pass the checked rows to BindGrid
 * with an action to run on each row's id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls.Items;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Helpers;
using System.Data.SqlClient;

namespace Com.SelveDex
{
    public partial class ModelObjectRoles : PageBase
    {
        /// <summary>
        /// Object id of the previous row bound into each grid, used to detect where one object's
        /// group of rows ends. Each Bind method resets it to -1 so the first bound row always
        /// starts a new group.
        /// </summary>
        int idClassDef;
        int idQuery;
        int idContentPage;
        int idImport;
        int idExport;
        /// <summary>
        /// Current shade for each grid, flipped whenever the object id changes so that all rows of
        /// one object share a shade and neighbouring objects alternate. The shade starts at
        /// Alternate, so the first group is drawn Normal. The Bind methods do not reset it, so a
        /// second bind in the same request continues from the last shade.
        /// </summary>
        DataControlRowState rowStateClassDef = DataControlRowState.Alternate;
        DataControlRowState rowStateQuery = DataControlRowState.Alternate;
        DataControlRowState rowStateContentPage = DataControlRowState.Alternate;
        DataControlRowState rowStateImport = DataControlRowState.Alternate;
        DataControlRowState rowStateExport = DataControlRowState.Alternate;
        /// <summary>
        /// Rebuilt on every request in Page_Load, because field values do not survive between
        /// requests. The drop-down fill, the import and export lists, and the import and export
        /// filters all read these lists.
        /// </summary>
        ClassDefList cList;
        QueryList qList;

        /// <summary>
        /// The model list is filled during Init, before view state and posted values are applied,
        /// so the user's selection can be restored onto the filled list on postback.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only models returned by GetByIds for the user's organisation are offered, sorted by
            // name.
            ModelId.FillItems(BL.Instance.Model.GetAll().GetByIds(UserOrg, true).SortByName());
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The query-string model id is read on every request, and may be null. It is used to
            // preselect the model only on the first request, so a selection the user makes later
            // is not overwritten on postback.
            int? ModelIdInt = Request.QueryString.GetInt(Properties.Settings.Default.QueryiStringModelId);
            // If there is a QueryString parameter.
            if (!IsPostBack && ModelIdInt.HasValue)
            {
                // Pre select model.
                ModelId.TrySetData(ModelIdInt.Value);
            }
            // The query-string value is checked on every request, postbacks included, even when it
            // is null.
            CheckModelIdForOrganisation(ModelIdInt);

            // Do not allow user to select a Model if not in the same organization.

            if (ModelId.IsAnySelected)
            {
                // Both lists are loaded for the currently selected model. When no model is
                // selected, empty lists are used, so later code can call GetIds and fill
                // drop-downs without null checks.
                cList = BL.Instance.ClassDef.GetAll().GetByModelId(ModelId.SelectedId);
                qList = BL.Instance.Query.GetAll().GetByModelId(ModelId.SelectedId);
            }
            else
            {
                cList = new ClassDefList();
                qList = new QueryList();
            }

            // On postback the rebinding is left to the SelectedIndexChanged event, which calls the
            // same method when the model changes. The grids' own state covers the other postbacks.
            if (!IsPostBack)
            {
                // A first-time GET must fill the drop-downs and bind the grids here, because no
                // change event fires on that request.
                ModelId_SelectedIndexChanged();
            }
        }

        /// <summary>
        /// Runs after the event handlers, so the header reflects whatever model is selected after a
        /// change in this request.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The lookup result may be null, for example when no model is selected. The link is
            // then left unchanged, but the header still receives the null model.
            Model m = BL.Instance.Model.GetById(ModelId.SelectedId);
            dnModel.Model = m;
            if (m != null)
            {
                // The link is the tab resource text with the model id appended. For model 12 it is
                // that text followed by "12".
                dnModelObjectRole.HRef = Properties.Resources.TabModel + m.Id;
            }

            // The roles control is shown only when the business layer reports the current user as
            // an administrator.
            roles.Visible = BL.Instance.Right.IsUserAdmin();
        }

        protected void ModelId_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModelId_SelectedIndexChanged();
        }

        /// <summary>
        /// Shared by the first request and the model-change event. The local variable hides the
        /// drop-down of the same name, which is why the control is reached through this.ModelId.
        /// </summary>
        void ModelId_SelectedIndexChanged()
        {
            int? ModelId = this.ModelId.SelectedId;

            CheckModelIdForOrganisation(ModelId);

            // Without a model the whole tab area is hidden. The grids are still rebound below, and
            // their filters then carry a null ModelId.
            this.tabControl.Visible = ModelId.HasValue;

            if (ModelId.HasValue)
            {
                // One role list for the model is fetched once and reused for all five "new role"
                // selectors and all five role filters.
                ModelRoleList roles = BL.Instance.ModelRole.GetAll().GetByModelId(ModelId.Value);

                newClassDefRole.FillItems(roles);
                newQueryRole.FillItems(roles);
                newContentPageRole.FillItems(roles);
                newImportRole.FillItems(roles);
                newExportRole.FillItems(roles);

                ddlFilterClassDefId.FillItems(cList);
                ddlFilterClassDefRoleId.FillItems(roles);
                ddlFilterClassDefOperationId.FillItems(BL.Instance.ClassDefRole.GetAllOperationForClassDef());

                ddlFilterQueryId.FillItems(qList);
                ddlFilterQueryRoleId.FillItems(roles);
                ddlFilterQueryOperationId.FillItems(BL.Instance.ClassDefRole.GetAllOperationForQuery());

                ddlFilterContentPageId.FillItems(BL.Instance.ContentPage.GetAll().GetByModelId(ModelId.Value));
                ddlFilterContentPageRoleId.FillItems(roles);
                ddlFilterContentPageOperationId.FillItems(BL.Instance.ContentPageRole.GetAllOperation());

                // Imports are limited to those belonging to the model's class definitions. Exports
                // are matched against both the class-definition ids and the query ids.
                ddlFilterImportId.FillItems(BL.Instance.Import.GetAll(null).GetByClassDefIds(cList.GetIds()));
                ddlFilterImportRoleId.FillItems(roles);
                ddlFilterImportOperationId.FillItems(BL.Instance.ImportRole.GetAllOperation());

                ddlFilterExportId.FillItems(BL.Instance.Export.GetAll(null).GetByParentId(cList.GetIds(), qList.GetIds()));
                ddlFilterExportRoleId.FillItems(roles);
                ddlFilterExportOperationId.FillItems(BL.Instance.ExportRole.GetAllOperation());
            }

            // All five grids are rebound, so every tab reflects the newly selected model and the
            // refreshed filters.
            BindClassDef();
            BindQuery();
            BindContentPage();
            BindImport();
            BindExport();
        }

        /// <summary>
        /// Resets the grouping id before binding so the shading starts fresh. The filter is
        /// discarded before DataBind, and the values the grid uses come from
        /// odsClassDef_AfterCreateFilter, which reads the drop-downs at that time.
        /// </summary>
        void BindClassDef()
        {
            idClassDef = -1;
            odsClassDef.DeleteFilter();
            gvClassDef.DataBind();
        }

        /// <summary>
        /// Copies the model and the three class-definition drop-downs into the filter. Any
        /// drop-down with nothing selected passes null.
        /// </summary>
        protected void odsClassDef_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ModelObjectRoleFilter filter = (ModelObjectRoleFilter)e.Filter;

            filter.ModelId = ModelId.SelectedId;
            filter.RoleId = ddlFilterClassDefRoleId.SelectedId;
            filter.OperationId = ddlFilterClassDefOperationId.SelectedId;
            filter.ObjectId = ddlFilterClassDefId.SelectedId;
        }

        /// <summary>
        /// Shades rows by class definition and marks rows that carry no role. Example: rows with
        /// ClassDefId 5, 5, 7 give Normal, Normal, Alternate. The first row differs from -1 and
        /// flips Alternate to Normal, the second matches and keeps the shade, and the third differs
        /// and flips again.
        /// </summary>
        protected void gvClassDef_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ClassDefRole classDefRole = (ClassDefRole)e.Row.DataItem;

                ((CheckBox)e.Row.Cells[0].Controls[0]).Enabled = true;

                if (idClassDef != classDefRole.ClassDefId)
                {
                    rowStateClassDef = rowStateClassDef == DataControlRowState.Alternate ? DataControlRowState.Normal : DataControlRowState.Alternate;
                }

                e.Row.RowState = rowStateClassDef;

                // A RoleId of -1 marks a row without a role. Its role text in cell 4 is blanked,
                // and its button in cell 8 is hidden so it cannot be deleted individually.
                if (classDefRole.RoleId == -1)
                {
                    e.Row.Cells[4].Text = string.Empty;
                    e.Row.Cells[8].Controls[0].Visible = false; // Hide cell button.
                }

                // Rights that are disabled are shown in italics. The check on a positive role id
                // keeps rows without a role from being styled.
                if (!classDefRole.Enabled && classDefRole.RoleId > 0)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }

                // Remembered only after this row is styled, so the next row is compared against
                // this one.
                idClassDef = classDefRole.ClassDefId;
            }
        }

        /// <summary>
        /// Deletes one right by its first data key, the right's id. Only positive ids are deleted,
        /// and the grid is rebound so the removed row disappears.
        /// </summary>
        protected void gvClassDef_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            int id = (int)gvClassDef.DataKeys[e.RowIndex].Values[0];

            if (id > 0)
            {
                try
                {
                    BL.Instance.ClassDefRole.Delete(id);

                    BindClassDef();

                    InfoPanel.SetSuccess(Resource.MsgDeleted);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }

            // The event is always cancelled, so the GridView does not go on to its data source's
            // own delete. The deletion has already been done, or skipped, above.
            e.Cancel = true;
        }

        /// <summary>
        /// Checks first that a role and at least one of the seven operations are chosen. Each check
        /// that fails reports its error and stops before anything is stored.
        /// </summary>
        protected void addClassDef_Click(object sender, EventArgs e)
        {
            if (!newClassDefRole.IsAnySelected)
            {
                InfoPanel.SetError(Resource.MsgClassDefRoleIsNotSelected);
                return;
            }

            if (!chbClassDefOperReadList.Checked && 
                !chbClassDefOperReadDetail.Checked &&
                !chbClassDefOperInsert.Checked && 
                !chbClassDefOperUpdate.Checked &&
                !chbClassDefOperDelete.Checked && 
                !chbClassDefOperMultiChange.Checked && 
                !chbClassDefOperMultiDelete.Checked)
            {
                InfoPanel.SetError(Resource.MsgClassDefOperationIsNotSelected);
                return;
            }

            int count = 0;
            int roleId = newClassDefRole.SelectedId.Value;
            // Pairs each operation checkbox with its operation, so the loop in the delegate stores
            // one right for each checked box.
            Dictionary<CheckBox, ClassDefRoleOperation> operations = new Dictionary<CheckBox, ClassDefRoleOperation>
            {
                { chbClassDefOperReadList, ClassDefRoleOperation.ReadList },
                { chbClassDefOperReadDetail, ClassDefRoleOperation.ReadDetail },
                { chbClassDefOperInsert, ClassDefRoleOperation.Insert },
                { chbClassDefOperUpdate, ClassDefRoleOperation.Update },
                { chbClassDefOperDelete, ClassDefRoleOperation.Delete },
                { chbClassDefOperMultiChange, ClassDefRoleOperation.MultiChange },
                { chbClassDefOperMultiDelete, ClassDefRoleOperation.MultiDelete },
            };

            // Passes key 1 of each checked row, the class id; the role gets each checked operation
            // on it, and count is raised for each right stored, not for one the role already has.
            int? pom = BindGrid(gvClassDef, false, false, delegate(int id)
                {
                    foreach (KeyValuePair<CheckBox, ClassDefRoleOperation> operation in operations)
                    {
                        if (operation.Key.Checked && BL.Instance.ClassDefRole.AddRole(null, id, ClassDefEntityType.ClassDef, roleId, operation.Value, true, null, OrgStructureAccessLevel.None, null))
                            count++;
                    }
                });

            // pom is null when BindGrid caught an exception, and BindGrid has already reported it.
            // In that case no further message is shown here. Example: two rows are checked with
            // ReadList and Update chosen, and one class already has ReadList for the role. That
            // gives a count of 3.
            if (pom.HasValue)
            {
                // A count of zero means no right was stored: no checked row had a positive key, or
                // the role already had every chosen right, which is reported as already existing
                // rather than as an error.
                if (count > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgClassDefRoleAdded, count));
                    BindClassDef();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgClassDefRoleIsExist);
                }
            }
        }

        /// <summary>
        /// Deletes the rights of all checked rows, passing true so that BindGrid reads key 0, the
        /// right's id. Rows whose id is not positive are skipped and not counted.
        /// </summary>
        protected void delClassDef_Click(object sender, EventArgs e)
        {
            int? pom = BindGrid(gvClassDef, true, true, delegate(int id)
            {
                BL.Instance.ClassDefRole.Delete(id);
            });

            // pom counts the rows whose delete ran. If a delete throws, BindGrid stops and returns
            // null after reporting the error, and rows deleted before that are not undone.
            if (pom != null)
            {
                if (pom > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgClassDefRoleDeleted, pom));
                    BindClassDef();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgClassDefRoleIsNotDeleted);
                }
            }
        }

        /// <summary>
        /// Applies the current class-definition filter drop-downs by rebinding the grid.
        /// </summary>
        protected void bfilterClassDef_Click(object sender, EventArgs e)
        {
            BindClassDef();
        }


        #region Query

        /// <summary>
        /// Resets the grouping id before binding the query grid. Its filter values come from
        /// odsQuery_AfterCreateFilter.
        /// </summary>
        void BindQuery()
        {
            idQuery = -1;
            odsQuery.DeleteFilter();
            gvQuery.DataBind();
        }

        /// <summary>
        /// Copies the model and the three query drop-downs into the filter. A drop-down with
        /// nothing selected passes null.
        /// </summary>
        protected void odsQuery_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ModelObjectRoleFilter filter = (ModelObjectRoleFilter)e.Filter;

            filter.ModelId = ModelId.SelectedId;
            filter.RoleId = ddlFilterQueryRoleId.SelectedId;
            filter.OperationId = ddlFilterQueryOperationId.SelectedId;
            filter.ObjectId = ddlFilterQueryId.SelectedId;
        }

        /// <summary>
        /// Same shading as the class-definition grid. Query rights are bound as ClassDefRole items
        /// and grouped by their ClassDefId.
        /// </summary>
        protected void gvQuery_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ClassDefRole classDefRole = (ClassDefRole)e.Row.DataItem;

                ((CheckBox)e.Row.Cells[0].Controls[0]).Enabled = true;

                if (idQuery != classDefRole.ClassDefId)
                {
                    rowStateQuery = rowStateQuery == DataControlRowState.Alternate ? DataControlRowState.Normal : DataControlRowState.Alternate;
                }

                e.Row.RowState = rowStateQuery;

                // Rows without a role have their cell 4 text blanked and their delete button in
                // cell 5 hidden.
                if (classDefRole.RoleId == -1)
                {
                    e.Row.Cells[4].Text = string.Empty;
                    e.Row.Cells[5].Controls[0].Visible = false; // Hide cell button.
                }

                if (!classDefRole.Enabled && classDefRole.RoleId > 0)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }

                idQuery = classDefRole.ClassDefId;
            }
        }

        /// <summary>
        /// Query rights are stored as ClassDefRole records, so they are deleted through
        /// ClassDefRole. The event is always cancelled afterwards.
        /// </summary>
        protected void gvQuery_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            int id = (int)gvQuery.DataKeys[e.RowIndex].Values[0];

            if (id > 0)
            {
                try
                {
                    BL.Instance.ClassDefRole.Delete(id);

                    BindQuery();

                    InfoPanel.SetSuccess(Resource.MsgDeleted);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }

            e.Cancel = true;
        }

        /// <summary>
        /// At least one of the two read operations must be checked. Each right is stored with the
        /// Query entity type.
        /// </summary>
        protected void addQuery_Click(object sender, EventArgs e)
        {
            if (!newQueryRole.IsAnySelected)
            {
                InfoPanel.SetError(Resource.MsgQueryRoleIsNotSelected);
                return;
            }

            if (!chbQueryOperReadList.Checked && !chbQueryOperReadDetail.Checked)
            {
                InfoPanel.SetError(Resource.MsgQueryOperationIsNotSelected);
                return;
            }

            int count = 0;
            int roleId = newQueryRole.SelectedId.Value;

            // The count is raised only for rights actually stored, so pom (the rows processed) and
            // count (the rights added) can differ.
            int? pom = BindGrid(gvQuery, false, false, delegate(int id)
            {
                if (chbQueryOperReadList.Checked && BL.Instance.ClassDefRole.AddRole(null, id, ClassDefEntityType.Query, roleId, ClassDefRoleOperation.ReadList, true, null, OrgStructureAccessLevel.None, null))
                    count++;
                if (chbQueryOperReadDetail.Checked && BL.Instance.ClassDefRole.AddRole(null, id, ClassDefEntityType.Query, roleId, ClassDefRoleOperation.ReadDetail, true, null, OrgStructureAccessLevel.None, null))
                    count++;
            });

            if (pom.HasValue)
            {
                if (count > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgQueryRoleAdded, count));
                    BindQuery();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgQueryRoleIsExist);
                }
            }
        }

        /// <summary>
        /// Deletes the checked query rights by their first key. The message reports how many rows
        /// were processed.
        /// </summary>
        protected void delQuery_Click(object sender, EventArgs e)
        {
            int? pom = BindGrid(gvQuery, true, true, delegate(int id)
            {
                BL.Instance.ClassDefRole.Delete(id);
            });

            if (pom != null)
            {
                if (pom > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgQueryRoleDeleted, pom));
                    BindQuery();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgQueryRoleIsNotDeleted);
                }
            }
        }

        /// <summary>
        /// Applies the current query filter drop-downs by rebinding the grid.
        /// </summary>
        protected void bfilterQuery_Click(object sender, EventArgs e)
        {
            BindQuery();
        }

        #endregion

        #region ContentPage

        /// <summary>
        /// Resets the grouping id before binding the content-page grid. Its filter values come from
        /// odsContentPage_AfterCreateFilter.
        /// </summary>
        void BindContentPage()
        {
            idContentPage = -1;
            odsContentPage.DeleteFilter();
            gvContentPage.DataBind();
        }

        /// <summary>
        /// Copies the model and the three content-page drop-downs into the filter. A drop-down with
        /// nothing selected passes null.
        /// </summary>
        protected void odsContentPage_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ModelObjectRoleFilter filter = (ModelObjectRoleFilter)e.Filter;

            filter.ModelId = ModelId.SelectedId;
            filter.RoleId = ddlFilterContentPageRoleId.SelectedId;
            filter.OperationId = ddlFilterContentPageOperationId.SelectedId;
            filter.ObjectId = ddlFilterContentPageId.SelectedId;
        }

        /// <summary>
        /// Groups rows by ContentPageId, flipping the shade at each new page.
        /// </summary>
        protected void gvContentPage_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ContentPageRole contentPageRole = (ContentPageRole)e.Row.DataItem;

                ((CheckBox)e.Row.Cells[0].Controls[0]).Enabled = true;

                if (idContentPage != contentPageRole.ContentPageId)
                {
                    rowStateContentPage = rowStateContentPage == DataControlRowState.Alternate ? DataControlRowState.Normal : DataControlRowState.Alternate;
                    idContentPage = -1;
                }

                e.Row.RowState = rowStateContentPage;

                // Rows without a role have their cell 4 text blanked and their delete button in
                // cell 5 hidden.
                if (contentPageRole.RoleId == -1)
                {
                    e.Row.Cells[4].Text = string.Empty;
                    e.Row.Cells[5].Controls[0].Visible = false; // Hide cell button.
                }

                if (!contentPageRole.Enabled && contentPageRole.RoleId > 0)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }

                idContentPage = contentPageRole.ContentPageId;
            }
        }

        /// <summary>
        /// Removes a single content-page right by its first key, then rebinds. The event is always
        /// cancelled afterwards.
        /// </summary>
        protected void gvContentPage_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            int id = (int)gvContentPage.DataKeys[e.RowIndex].Values[0];

            if (id > 0)
            {
                try
                {
                    BL.Instance.ContentPageRole.Delete(id);

                    BindContentPage();

                    InfoPanel.SetSuccess(Resource.MsgDeleted);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }

            e.Cancel = true;
        }

        /// <summary>
        /// Content pages have only the Show operation, so its checkbox must be ticked before
        /// anything is added.
        /// </summary>
        protected void addContentPage_Click(object sender, EventArgs e)
        {
            if (!newContentPageRole.IsAnySelected)
            {
                InfoPanel.SetError(Resource.MsgContenPageRoleIsNotSelected);
                return;
            }

            if (!chbContentPageOperShow.Checked)
            {
                InfoPanel.SetError(Resource.MsgContenPageOperationIsNotSelected);
                return;
            }

            int count = 0;

            // The role id is read from the selector inside the delegate, once for each checked
            // row. The count includes only rows whose right was newly stored.
            int? pom = BindGrid(gvContentPage, false, false, delegate(int id)
            {
                if (BL.Instance.ContentPageRole.AddRole(null, id, newContentPageRole.SelectedId.Value, ContentPageRoleOperation.Show, true))
                    count++;
            });

            if (pom.HasValue)
            {
                if (count > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgContentPageRoleAdded, count));
                    BindContentPage();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgContentPageRoleIsExist);
                }
            }
        }

        /// <summary>
        /// Deletes the checked content-page rights by their first key.
        /// </summary>
        protected void delContentPage_Click(object sender, EventArgs e)
        {
            int? pom = BindGrid(gvContentPage, true, true, delegate(int id)
            {
                BL.Instance.ContentPageRole.Delete(id);
            });

            if (pom != null)
            {
                if (pom > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgContentPageRoleDeleted, pom));
                    BindContentPage();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgContentPageRoleIsNotDeleted);
                }
            }
        }

        /// <summary>
        /// Applies the current content-page filter drop-downs by rebinding the grid.
        /// </summary>
        protected void bfilterContentPage_Click(object sender, EventArgs e)
        {
            BindContentPage();
        }

        #endregion

        #region Import

        /// <summary>
        /// Resets the grouping id before binding the import grid. Its filter values come from
        /// odsImport_AfterCreateFilter.
        /// </summary>
        void BindImport()
        {
            idImport = -1;
            odsImport.DeleteFilter();
            gvImport.DataBind();
        }

        /// <summary>
        /// Unlike the first three filters, this one also receives the model's class-definition and
        /// query lists built in Page_Load.
        /// </summary>
        protected void odsImport_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ModelObjectRoleFilter filter = (ModelObjectRoleFilter)e.Filter;

            filter.ModelId = ModelId.SelectedId;
            filter.RoleId = ddlFilterImportRoleId.SelectedId;
            filter.OperationId = ddlFilterImportOperationId.SelectedId;
            filter.ObjectId = ddlFilterImportId.SelectedId;
            filter.CList = cList;
            filter.QList = qList;
        }

        /// <summary>
        /// Groups rows by ImportId, flipping the shade at each new import.
        /// </summary>
        protected void gvImport_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ImportRole importRole = (ImportRole)e.Row.DataItem;

                ((CheckBox)e.Row.Cells[0].Controls[0]).Enabled = true;

                if (idImport != importRole.ImportId)
                {
                    rowStateImport = rowStateImport == DataControlRowState.Alternate ? DataControlRowState.Normal : DataControlRowState.Alternate;
                }

                e.Row.RowState = rowStateImport;

                // Rows without a role have their cell 4 text blanked and their delete button in
                // cell 5 hidden.
                if (importRole.RoleId == -1)
                {
                    e.Row.Cells[4].Text = string.Empty;
                    e.Row.Cells[5].Controls[0].Visible = false; // Hide cell button.
                }

                if (!importRole.Enabled && importRole.RoleId > 0)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }

                idImport = importRole.ImportId;
            }
        }

        /// <summary>
        /// Removes a single import right by its first key, then rebinds. The event is always
        /// cancelled afterwards.
        /// </summary>
        protected void gvImport_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            int id = (int)gvImport.DataKeys[e.RowIndex].Values[0];

            if (id > 0)
            {
                try
                {
                    BL.Instance.ImportRole.Delete(id);

                    BindImport();

                    InfoPanel.SetSuccess(Resource.MsgDeleted);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }

            e.Cancel = true;
        }

        /// <summary>
        /// ShowLog and Run are stored separately, so one checked row can add up to two rights.
        /// </summary>
        protected void addImport_Click(object sender, EventArgs e)
        {
            if (!newImportRole.IsAnySelected)
            {
                InfoPanel.SetError(Resource.MsgImportRoleIsNotSelected);
                return;
            }

            if (!chbImportOperShowLog.Checked && !chbImportOperRun.Checked)
            {
                InfoPanel.SetError(Resource.MsgImportOperationIsNotSelected);
                return;
            }

            int count = 0;
            int roleId = newImportRole.SelectedId.Value;

            // Example: three imports are checked with both operations chosen, and nothing exists
            // yet. pom is 3 and count is 6.
            int? pom = BindGrid(gvImport, false, false, delegate(int id)
            {
                if (chbImportOperShowLog.Checked && BL.Instance.ImportRole.AddRole(null, id, roleId, ImportRoleOperation.ShowLog, true))
                    count++;
                if (chbImportOperRun.Checked && BL.Instance.ImportRole.AddRole(null, id, roleId, ImportRoleOperation.Run, true))
                    count++;
            });

            if (pom.HasValue)
            {
                if (count > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgImportRoleAdded, count));
                    BindImport();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgImportRoleIsExist);
                }
            }
        }

        /// <summary>
        /// Deletes the checked import rights by their first key.
        /// </summary>
        protected void delImport_Click(object sender, EventArgs e)
        {
            int? pom = BindGrid(gvImport, true, true, delegate(int id)
            {
                BL.Instance.ImportRole.Delete(id);
            });

            if (pom != null)
            {
                if (pom > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgImportRoleDeleted, pom));
                    BindImport();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgImportRoleIsNotDeleted);
                }
            }
        }

        /// <summary>
        /// Applies the current import filter drop-downs by rebinding the grid.
        /// </summary>
        protected void bfilterImport_Click(object sender, EventArgs e)
        {
            BindImport();
        }

        #endregion

        #region Export

        /// <summary>
        /// Resets the grouping id before binding the export grid. Its filter values come from
        /// odsExport_AfterCreateFilter.
        /// </summary>
        void BindExport()
        {
            idExport = -1;
            odsExport.DeleteFilter();
            gvExport.DataBind();
        }

        /// <summary>
        /// Like the import filter, this one also receives the model's class-definition and query
        /// lists.
        /// </summary>
        protected void odsExport_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ModelObjectRoleFilter filter = (ModelObjectRoleFilter)e.Filter;

            filter.ModelId = ModelId.SelectedId;
            filter.RoleId = ddlFilterExportRoleId.SelectedId;
            filter.OperationId = ddlFilterExportOperationId.SelectedId;
            filter.ObjectId = ddlFilterExportId.SelectedId;
            filter.CList = cList;
            filter.QList = qList;
        }

        /// <summary>
        /// Groups rows by ExportId, flipping the shade at each new export.
        /// </summary>
        protected void gvExport_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ExportRole exportRole = (ExportRole)e.Row.DataItem;

                ((CheckBox)e.Row.Cells[0].Controls[0]).Enabled = true;

                if (idExport != exportRole.ExportId)
                {
                    rowStateExport = rowStateExport == DataControlRowState.Alternate ? DataControlRowState.Normal : DataControlRowState.Alternate;
                }

                e.Row.RowState = rowStateExport;

                // Rows without a role have their cell 4 text blanked and their delete button in
                // cell 5 hidden.
                if (exportRole.RoleId == -1)
                {
                    e.Row.Cells[4].Text = string.Empty;
                    e.Row.Cells[5].Controls[0].Visible = false; // Hide cell button.
                }

                if (!exportRole.Enabled && exportRole.RoleId > 0)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.FontStyle, "italic");
                }

                idExport = exportRole.ExportId;
            }
        }

        /// <summary>
        /// Removes a single export right by its first key, then rebinds. The event is always
        /// cancelled afterwards.
        /// </summary>
        protected void gvExport_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            int id = (int)gvExport.DataKeys[e.RowIndex].Values[0];

            if (id > 0)
            {
                try
                {
                    BL.Instance.ExportRole.Delete(id);

                    BindExport();

                    InfoPanel.SetSuccess(Resource.MsgDeleted);
                }
                catch (Exception ex)
                {
                    InfoPanel.SetError(ex);
                }
            }

            e.Cancel = true;
        }

        /// <summary>
        /// Requires a role and at least one of the two export operations to be chosen.
        /// </summary>
        protected void addExport_Click(object sender, EventArgs e)
        {
            if (!newExportRole.IsAnySelected)
            {
                InfoPanel.SetError(Resource.MsgExportRoleIsNotSelected);
                return;
            }

            if (!chbExportOperShowLog.Checked && !chbExportOperRun.Checked)
            {
                InfoPanel.SetError(Resource.MsgExportOperationIsNotSelected);
                return;
            }

            int count = 0;
            int roleId = newExportRole.SelectedId.Value;

            int? pom = BindGrid(gvExport, false, false, delegate(int id)
            {
                // Counts only rights stored, not those the role already has.
                if (chbExportOperShowLog.Checked && BL.Instance.ExportRole.AddRole(null, id, roleId, ExportRoleOperation.ShowLog, true))
                    count++;
                // Both checkboxes are tested on each row, so a row can add up to two rights.
                if (chbExportOperRun.Checked && BL.Instance.ExportRole.AddRole(null, id, roleId, ExportRoleOperation.Run, true))
                    count++;
            });

            if (pom.HasValue)
            {
                if (count > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgExportRoleAdded, count));
                    BindExport();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgExportRoleIsExist);
                }
            }
        }

        /// <summary>
        /// Deletes the checked export rights by their first key.
        /// </summary>
        protected void delExport_Click(object sender, EventArgs e)
        {
            int? pom = BindGrid(gvExport, true, true, delegate(int id)
            {
                BL.Instance.ExportRole.Delete(id);
            });

            if (pom != null)
            {
                if (pom > 0)
                {
                    InfoPanel.SetSuccess(string.Format(Resource.MsgExportRoleDeleted, pom));
                    BindExport();
                }
                else
                {
                    InfoPanel.SetInfo(Resource.MsgExportRoleIsNotDeleted);
                }
            }
        }

        /// <summary>
        /// Applies the current export filter drop-downs by rebinding the grid.
        /// </summary>
        protected void bfilterExport_Click(object sender, EventArgs e)
        {
            BindExport();
        }

        #endregion

        /// <summary>
        /// Walks every row of the grid and runs action on the id of each checked row whose key is
        /// positive. It returns how many rows were acted on. isPkey picks data key 0 (the right's
        /// id, used when deleting) or key 1 (the object's id, used when adding).
        /// </summary>
        int? BindGrid(GridView gv, bool isNewRoleChecked, bool isPkey, Action<int> action)
        {
            // The count starts at zero, so a click with no checked rows returns 0 rather than
            // null. The callers then report "exists" or "not deleted".
            int? ret = 0;

            try
            {
                foreach (GridViewRow row in gv.Rows)
                {
                    // The key is read for every row before the checkbox is checked, so every row
                    // needs both data keys present.
                    int id = (int)gv.DataKeys[row.RowIndex].Values[isPkey ? 0 : 1];

                    if (((CheckBox)row.Cells[0].Controls[0]).Checked)
                    {
                        if (isNewRoleChecked || !string.IsNullOrEmpty(row.Cells[4].Text) || !isNewRoleChecked)
                        {
                            // Non-positive keys are skipped and not counted, so such rows
                            // contribute nothing even when checked.
                            if (id > 0)
                            {
                                action(id);

                                ret++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first exception stops the loop and is reported here. Actions already run are
                // not rolled back, and null tells the callers to show no further message.
                InfoPanel.SetError(ex);
                ret = null;
            }

            return ret;
        }
    }
}
