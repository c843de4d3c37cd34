/*
 * Grid column that shows a stored ARGB color as text. The text begins with an R.G.B title and can
 * be followed by an RGB or hex form, chosen by ShowRGB and ShowHexa.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.DataBoundFields
{
  public class DCColorBoundField : DataBoundFieldBase
  {
    public DCColorBoundField()
        : base()
    {
      HtmlEncode = false;
    }

    protected override object GetValue(System.Web.UI.Control controlContainer)
    {
      DataRow row = (DataRow)((GridViewRow)controlContainer).DataItem;
      return GetDataString(row, ColumnId, ShowRGB, ShowHexa);
    }

    public static string GetDataString(DataRow row, int columnId, bool showRGB, bool showHexa)
    {
      int? col = row.GetColor(columnId);
      if (col != null)
      {
        // The int is read as ARGB, and only its R, G and B bytes are printed.
        Color c = Color.FromArgb((int)col);
        bool showRGB1 = showRGB;
        bool showHexa1 = showHexa;

        string colorTitle = string.Format("R.{0} G.{1} B.{2}", c.R, c.G, c.B);

        // Example for 255,128,0. Both flags give "R.255 G.128 B.0R(255) G(128) B(0)". ShowRGB
        // alone gives "R.255 G.128 B.0 [255,128,0]". ShowHexa alone gives "R.255 G.128
        // B.0#FF8000". Neither flag gives the title alone.
        if(showRGB1)
          if(showHexa1)
            return string.Format("{0}R({1}) G({2}) B({3})", colorTitle, c.R, c.G, c.B);
          else
            return string.Format("{0} [{1},{2},{3}]", colorTitle, c.R, c.G, c.B);
        else
          if(showHexa1)
            return string.Format("{0}#{1:X2}{2:X2}{3:X2}", colorTitle, c.R, c.G, c.B);
          else
            return string.Format("{0}", colorTitle);    
          
      }
      // A row without a color gives an empty cell.
      return string.Empty;
    }

    public bool ShowRGB
    {
      // Both flags return false when never set.
      get { return (bool?)ViewState["ShowRGB"] ?? false; }
      set { ViewState["ShowRGB"] = value; }
    }

    public bool ShowHexa
    {
      get { return (bool?)ViewState["ShowHexa"] ?? false; }
      set { ViewState["ShowHexa"] = value; }
    }
  }
}
