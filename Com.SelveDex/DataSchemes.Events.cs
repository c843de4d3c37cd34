/*
 * Code for the page that lists the data schemes of one class. Page_Load loads the class from the
 * query string, checks the user's rights to its model and points the navigation controls and the
 * toolbar links at that class and model. The data source's filter is then limited to the class.
 * The grid's delete, default-scheme and duplicate commands go straight to the business layer, then
 * rebind the grid and mark the affected row. Business errors end up in the info panel.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Controls.Dns;

namespace Com.SelveDex
{
    /// <summary>
    /// The list of the data schemes of a class (~/DataSchemes.aspx?ClassDefId=): the controls and the
    /// events that its markup names.
    /// </summary>
    public partial class DataSchemes
    {
        protected BackToListButton backToListButton;
        protected NewButton newButton;
        protected ReloadGridButton ReloadGridButton1;
        protected DnModel dnModel;
        protected DnClassDef dnClassDef;
        protected DnDataScheme dnDataScheme;
        protected GridViewFce gvData;
        protected EntityObjectDataSource odsData;

        /// <summary>
        /// Set in Page_Load and read by the data source's filter handler.
        /// </summary>
        private ClassDef classDef;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.classDef = this.LoadClassDefForDnFromQuery(Constants.ClassDefId, true);
            this.CheckAccessRights(this.classDef.ModelId);
            this.LoadParentDnModelData(this.classDef.ModelId);

            Model model = BL.Instance.Model.GetById(this.classDef.ModelId);
            this.dnModel.Model = model;
            this.dnClassDef.Model = model;
            this.dnClassDef.ClassDef = this.classDef;
            this.dnDataScheme.ClassDef = this.classDef;

            this.newButton.NavigateUrl = "DataSchemeDetail.aspx?" + Constants.ClassDefId + "=" + this.classDef.Id;
            this.backToListButton.NavigateUrl = "ClassDefs.aspx?" + QueryAttr.ModelId + "=" + this.classDef.ModelId;

            // The id of the scheme shown last is read once and then cleared, so the row is marked
            // only on this visit.
            this.gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.DataScheme);
            AppObject.SetLastShowObjectId(LastShowObjectType.DataScheme, null);
        }

        /// <summary>
        /// Every filter that the data source builds is limited to the class that Page_Load loaded.
        /// </summary>
        protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
        {
            ((DataSchemeFilter)e.Filter).ClassDefId = this.classDef.Id;
        }

        protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            try
            {
                // The row index picks the scheme id from the grid's data keys.
                int id = (int)this.gvData.DataKeys[e.RowIndex].Value;
                BL.Instance.DataScheme.Delete(id);
                this.gvData.DataBind();
            }
            catch (ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
            // The scheme is deleted above, so the grid's own delete never runs.
            e.Cancel = true;
        }

        /// <summary>
        /// DefaultScheme makes the row's scheme the default one of the class; Dup copies it.
        /// </summary>
        protected void gvItems_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Other grid commands are left to the grid.
            if (e.CommandName != "DefaultScheme" && e.CommandName != "Dup")
            {
                return;
            }
            try
            {
                // CommandArgument holds the row index as text, so "2" gives the key of the third
                // row on the page.
                int id = (int)this.gvData.DataKeys[int.Parse((string)e.CommandArgument)].Value;
                if (e.CommandName == "DefaultScheme")
                {
                    BL.Instance.DataScheme.SetAsDefault(id);
                    // The scheme that was made the default is marked in the grid.
                    this.gvData.LastShowId = id;
                }
                else
                {
                    // The new copy's id is marked, so the user can see which row was created.
                    this.gvData.LastShowId = BL.Instance.DataScheme.CreateDupliciteDataScheme(id);
                }
                // The grid is bound again so it shows the new default or the added copy.
                this.gvData.DataBind();
            }
            catch (ApplicationException ex)
            {
                this.InfoPanel.SetError(ex);
            }
        }
    }
}
