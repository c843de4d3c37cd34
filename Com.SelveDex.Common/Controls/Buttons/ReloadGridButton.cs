/*
 * Re-binds the page's grid when clicked; the grid comes from ToolbarButton.GetGrid, so on a page
 * without one the click does nothing.
 */
using System;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
  public class ReloadGridButton : ToolbarButton
  {
    public ReloadGridButton()
    {
      ImageUrl = "~/App_Design/icons/actionRefresh.gif";
      AlternateText = LocalizedStrings.GetResourceText216();
      Text = AlternateText;
      Click += new EventHandler(ReloadGridButton_Click);
    }

    protected void ReloadGridButton_Click(object sender, EventArgs e)
    {
      GridViewFce grid = GetGrid();
      if (grid != null)
      {
        grid.DataBind();
      }
    }
  }
}
