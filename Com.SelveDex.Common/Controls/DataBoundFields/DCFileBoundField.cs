/*
 * Grid column that lists the files attached to a row. For the page it writes detail links; for
 * Excel export it writes a comma-separated list of names. GetDataString is static, so other code
 * can render the same text.
 */
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCFileBoundField : DataBoundFieldBase
  {
    public DCFileBoundField()
      : base()
    {
      DataField = ConstantsDB.ColumnName_DataRowAll_ColumnValue;
      HtmlEncode = false;
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return GetDataString(row, ColumnId, ExportToExcel);
    }

    public static string GetDataString(DataRow row, int columnId, bool exportToExcel)
    {
      // The column data is cast to DataRowFileList. Both a null value and an empty list give an
      // empty string.
      DataRowFileList files = (DataRowFileList)row.GetColumnData(columnId);
      if (files != null)
      {
        StringBuilder sb = new StringBuilder();

        for (int i = 0; i < files.Count; i++)
        {
          DataRowFile f = files[i];
          // Excel mode joins raw names with commas, so a.pdf and b.png become "a.pdf,b.png". Page
          // mode writes one HrefDetailFile link per file with the encoded name and nothing between
          // the links.
          if (exportToExcel)
          {
            if (sb.Length > 0)
              sb.Append(',');
            sb.Append(f.Name);
          }
          else
            sb.Append(string.Format(ConstantsHtmlData.HrefDetailFile, f.Id, HttpUtility.HtmlEncode(f.Name), f.ColumnClassDefId));
        }
        return sb.ToString();
      }
      return string.Empty;
    }

    /// <summary>
    /// Zda se hodnota dat do excelu jako text
    /// </summary>
    public bool ExportToExcel
    {
      get
      {
        object obj = ViewState["ExportToExcel"];
        return obj == null ? false : (bool)obj;
      }
      set { ViewState["ExportToExcel"] = value; }
    }
  }
}
