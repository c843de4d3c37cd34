/*
 * Lists the master-detail relations of one class definition in a grid and lets the user enable,
 * reorder and delete them. Page_Load loads the class definition from the query into the cd field.
 * The filter handler, the row handlers and OnPreRender all read cd later in the request. Toggling
 * and reordering go through the business layer and rebind the grid. Deleting also goes through the
 * business layer, and the grid's own delete is cancelled. An id saved as the last shown object is
 * read once for highlighting and then cleared.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Controls;
using Com.SelveDex.Common.Controls.Buttons;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Controls.Dns;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex
{
  public partial class ClassDefMDRelations : PageBase
  {
    /// <summary>
    /// Set in Page_Load. The handlers that run after it in the same request depend on it being
    /// non-null.
    /// </summary>
    private ClassDef cd;

    #region Construktor
    public ClassDefMDRelations() { }
    #endregion

    #region IRepeaterPage Members

    #region OnInit
    protected override void OnInit(EventArgs e)
    {
      base.OnInit(e);
    }
    #endregion

    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
      cd = LoadClassDefForDnFromQuery(WP.ClassDefId, true);
      base.LoadParentDnModelData(cd.ModelId);
      SetPageTitle(LocTextManager.Texts.ClassDef + ": " + cd.Name);
      // Button
      newButton2.NavigateUrl = WP.PagesPath + WP.ClassDefMDRelationPage + "?" + WP.ClassDefIdAttr + "=" + cd.Id;
      backToListButton.NavigateUrl = WP.PagesPath + WP.ClassDefPage + "?" + WP.ClassDefIdAttr + "=" + cd.Id;
      // Seznam zobrazenych vysledku, ktere se maji zvyraznit
      gvData.LastShowId = AppObject.GetLastShowObjectId(LastShowObjectType.ClassDefMDRelation);
      AppObject.SetLastShowObjectId(LastShowObjectType.ClassDefMDRelation, null, null);
    }
    #endregion

    #region odsData_AfterCreateFilter
    protected void odsData_AfterCreateFilter(object sender, FilterEventArgs e)
    {
      ClassDefMDRelationFilter f = (ClassDefMDRelationFilter)e.Filter;
      // Restricts the grid to relations of the class definition loaded in Page_Load.
      f.ClassDefId = cd.Id;
    }
    #endregion

    #region gvItems_RowDataBound
    protected void gvItems_RowDataBound(object sender, GridViewRowEventArgs e)
    {
      // Only data rows carry a DataItem; header and footer rows are skipped.
      if (e.Row.RowType == DataControlRowType.DataRow && !this.DesignMode)
      {
        ClassDefMDRelation item = (ClassDefMDRelation)e.Row.DataItem;
        // The column indexes 5, 6 and 1 follow the grid's column layout in the markup, so
        // reordering columns there changes which controls get hidden or relabelled.
        if (item.IsFirst)
          e.Row.Cells[5].Controls[0].Visible = false;
        if (item.IsLast)
          e.Row.Cells[6].Controls[0].Visible = false;
        // Typ
        if (item.Type == 2)
          e.Row.Cells[1].Text = LocTextManager.Texts.ManyToOne;
      }
    }
    #endregion

    #region gvData_RowCommand
    protected void gvData_RowCommand(object sender, GridViewCommandEventArgs e)
    {
      if (e.CommandName == "Enable")
      {
        try
        {
          // CommandArgument holds the row index as a string, and DataKeys maps it to the record
          // id; for example "3" reads DataKeys[3].
          int itemIndex = int.Parse((string)e.CommandArgument);
          int id = (int)gvData.DataKeys[itemIndex].Value;
          BL.Instance.ClassDefMDRelation.ChangeEnabled(id);
          gvData.DataBind();
        }
        catch (ApplicationException exc)
        {
          InfoPanel.SetError(exc);
        }
      }
      else if (e.CommandName != "Delete")
      {
        try
        {
          int itemIndex = int.Parse((string)e.CommandArgument);
          int id = (int)gvData.DataKeys[itemIndex].Value;
          if (e.CommandName == "ItemDown" || e.CommandName == "ItemUp")
          {
            bool isUp = e.CommandName == "ItemUp";
            BL.Instance.ClassDefMDRelation.ChangeOrder(id, isUp);
            // Setting LastShowId to the moved item highlights it at its new position after the
            // rebind.
            gvData.LastShowId = id;
            gvData.DataBind();
          }
        }
        catch (ApplicationException exc)
        {
          InfoPanel.SetError(exc);
        }
      }
    }
    #endregion

    #region gvData_RowDeleting
    protected void gvData_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
      try
      {
        int itemIndex = e.RowIndex;
        int id = (int)gvData.DataKeys[itemIndex].Value;
        ClassDefMDRelation item = BL.Instance.ClassDefMDRelation.GetById(id);
        if (item != null)
        {
          // Smazu propojeni
          BL.Instance.ClassDefMDRelation.Delete(id);
          // After the business layer has deleted the record, cancelling stops the grid from also
          // running its own delete through the data source. If GetById returns null, nothing is
          // deleted and Cancel is left unchanged.
          e.Cancel = true;
          gvData.DataBind();
        }
      }
      catch (ApplicationException exc)
      {
        InfoPanel.SetError(exc);
      }
    }
    #endregion

    #region OnPreRender
    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      // DN
      Model m = BL.Instance.Model.GetById(cd.ModelId);
      dnModel.Model = m;
      dnClassDef.ClassDef = cd;
      dnMDRelation.ClassDef = cd;
    }
    #endregion

    #endregion
  }
}
