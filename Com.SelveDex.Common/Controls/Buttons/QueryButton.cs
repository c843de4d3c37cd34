/*
 * Fills a toolbar drop-down with fixed links to the query editors, query execution and the report
 * generator, each with a localized label and icon. Like any ToolbarListButton, it is shown only
 * while EntityId has a value.
 */
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Buttons
{
  public class QueryButton : ToolbarListButton
  {
    public QueryButton()
    {
      ImageUrl = "~/App_Design/icons/actionQuery.gif";
      AlternateText = LocalizedStrings.GetResourceText212();
      Text = AlternateText;
    }

    /// <summary>
    /// Clears first because the base may rebuild the menu more than once per request. Four URLs
    /// hold a literal {0}; ToolbarListButton passes each Url as a format argument, so that
    /// placeholder is not filled in there.
    /// </summary>
    protected override void FillItems()
    {
      Items.Clear();
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText169(), "~/Common/Query/EditQuerySql.aspx?QueryWizard=1", "~/App_Design/icons/insertDbTable.gif"));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText170(), "~/Common/Query/EditQueryTable.aspx?QueryWizard=1", "~/App_Design/icons/insertModel.gif"));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText175(), "~/Common/Query/EditQueryTable.aspx?Attribute={0}&QueryWizard=1", "~/App_Design/icons/insertModel.gif"));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText177(), "~/Common/Query/QueryExecute.aspx?Query={0}", "~/App_Design/icons/insertModel.gif"));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText148(), "~/SelveDex.Reports/Designer/ReportGenerator.aspx?Query={0}", "~/App_Design/icons/actionReport.gif"));
      Items.Add(new ImageItem(LocalizedStrings.GetResourceText151(), "~/SelveDex.Reports/Designer/ReportGenerator.aspx?Query={0}&ChartFirstMethod=1", "~/App_Design/icons/actionReport.gif"));
    }

  }
}
