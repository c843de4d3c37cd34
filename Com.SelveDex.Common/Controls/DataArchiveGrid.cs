/*
 * Shows the archived history of a data row, or of a class definition or property, as a read-only
 * grid whose fixed columns are built in the constructor. A caller sets either DataParent with
 * DataRowId, or ObjectId with ObjectType, and then calls LoadData. LoadData checks read rights in
 * the first case, fetches the archive list, binds it and stores its count in RowCount. The four
 * lookup values live in ViewState, so they survive postbacks and LoadData can run again on a later
 * request. While rows bind, the RowDataBound handler gives each data row the R1 or R2 class.
 */
using System.Collections;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls
{
  public sealed class DataArchiveGrid : GridViewFce
  {
    /// <summary>
    /// Current stripe. It flips only on rows that carry a DrId, and because it is a field it keeps
    /// the value left by the last row bound.
    /// </summary>
    bool alternateRowStyle;
    /// <summary>
    /// Kept as a field so ShowColumnArchId can show or hide this one column later.
    /// </summary>
    HyperLinkField hlfArchiveId;
    int rowCount;

    public DataArchiveGrid()
      : base()
    {
      CssClass = "DrData";
      AutoGenerateColumns = false;
      // Row striping happens in this handler while DataBind runs.
      this.RowDataBound += new GridViewRowEventHandler(DataArchiveGrid_RowDataBound);

      // The first column links each archive id to DataRowList.aspx, passing DrAId as DR_Id, and
      // sorts by DrAId.
      hlfArchiveId = new HyperLinkField()
      {
        DataNavigateUrlFields = new string[1] { "DrAId" },
        DataNavigateUrlFormatString = "~/Administration/DataRowList.aspx?DR_Id={0}",
        DataTextField = "DrAId",
        HeaderText = ResourceStrings2.ColumnHeaderText_HistoryRowId(),
        SortExpression = "DrAId"
      };
      hlfArchiveId.ItemStyle.Width = Unit.Pixel(40);
      Columns.Add(hlfArchiveId);

      // HtmlEncode is off here and on both link description columns, so their values are written
      // out exactly as stored.
      this.Columns.Add(new BoundField()
      {
        DataField = "DateAdded",
        HeaderText = ResourceStrings2.ColumnHeaderText_DateInserted(),
        HtmlEncode = false
      });

      this.Columns.Add(new BoundField()
      {
        DataField = "PersonAdded",
        HeaderText = ResourceStrings2.ColumnHeaderText_PersonInsertedShort()
      });

      this.Columns.Add(new BoundField()
      {
        DataField = "PersonEditedView",
        HeaderText = ResourceStrings2.ColumnHeaderText_PersonEditedShort()
      });

      this.Columns.Add(new BoundField()
      {
        DataField = "DrALinkParentDescr",
        HeaderText = ResourceStrings2.ColumnHeaderText_ParentLinkInsertedOrEdited(),
        HtmlEncode = false
      });

      this.Columns.Add(new BoundField()
      {
        DataField = "DrALinkChildDescr",
        HeaderText = ResourceStrings2.ColumnHeaderText_ChildLinkInsertedOrEdited(),
        HtmlEncode = false
      });
    }

    /// <summary>
    /// Zobrazi/skryje sloupec s DrAId
    /// </summary>
    public bool ShowColumnArchId
    {
      get { return hlfArchiveId.Visible; }
      set { hlfArchiveId.Visible = value; }
    }

    /// <summary>
    /// Parent podle ktereho se budou hledat data na LoadData
    /// </summary>
    public IClassDefBase DataParent
    {
      get { return ViewState["DataParent"] as IClassDefBase; }
      set { ViewState["DataParent"] = value; }
    }

    /// <summary>
    /// DataRowId podle kterehoe se budou hledat data na LoadData
    /// </summary>
    public int? DataRowId
    {
      get { return ViewState["DataRowId"] as int?; }
      set { ViewState["DataRowId"] = value; }
    }

    /// <summary>
    /// Id podle ktereho se budou hledat data na LoadData
    /// </summary>
    public int? ObjectId
    {
      get { return ViewState["ObjectId"] as int?; }
      set { ViewState["ObjectId"] = value; }
    }

    /// <summary>
    /// ZclassDef nebo Zproperty podle ktereho se budou hledat data na LoadData
    /// </summary>
    public AllObjectType? ObjectType
    {
      get { return ViewState["ObjectType"] as AllObjectType?; }
      set { ViewState["ObjectType"] = value; }
    }

    /// <summary>
    /// Set by LoadData to the number of fetched items, and to 0 when nothing was fetched.
    /// </summary>
    public int RowCount
    {
      get { return rowCount; }
      set { rowCount = value; }
    }

    public void LoadData()
    {
      IList l = null;

      // When both sets of lookup values are present, the data-row branch wins.
      if (DataParent != null && DataRowId.HasValue)
      {
        bool hasReadRight = true;
        ClassDefRoleOperation? orgStructureOperation = ClassDefRoleOperation.ReadDetail;
        // The right to read detail of the parent class decides the outcome. None leaves the list
        // null. OnlyRole drops the organisation-structure restriction by passing null. Any other
        // result filters by ReadDetail.
        RoleRight r = BusinessLayerRegistry.Instance.Right.HaveUserRightByClassDef(DataParent.Id, ClassDefRoleOperation.ReadDetail);
        if (r == RoleRight.None)
          hasReadRight = false;
        else if (r == RoleRight.OnlyRole)
          orgStructureOperation = null;

        if (hasReadRight)
        {
          DataRowArchiveFilter f = new DataRowArchiveFilter();
          f.Id = DataRowId;
          f.ClassDefId = DataParent.Id;
          f.Filter_AplyOrgStructureForOperation = orgStructureOperation;

          l = BusinessLayerRegistry.Instance.DataRow.GetDetailArchive(f);
        }
      }
      else if (ObjectId.HasValue && ObjectType.HasValue)
      {
        l = BusinessLayerRegistry.Instance.System.GetDataRowArchives(ObjectType.Value, ObjectId.Value);// ZClassDef: bez omezeni prav
      }

      // With no matching branch or no read right, the grid is bound to null and shows no rows, and
      // RowCount becomes 0.
      DataSource = l;
      RowCount = l == null ? 0 : l.Count;
      DataBind();
    }

    void DataArchiveGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
      // Only data rows outside the designer are striped; header, footer and pager rows keep their
      // classes.
      if (e.Row.RowType == DataControlRowType.DataRow && !DesignMode)
      {
        DataRowArchive r = (DataRowArchive)e.Row.DataItem;
        // Example: rows with DrId 5, none, none, 7, starting from false, get R1, R1, R1, R2. A row
        // without a DrId keeps the previous row's class.
        if (r.DrId.HasValue)
          alternateRowStyle = !alternateRowStyle;
        e.Row.CssClass = alternateRowStyle ? "R1" : "R2";
      }
    }
  }
}
