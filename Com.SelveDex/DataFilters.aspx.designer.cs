namespace Com.SelveDex
{
  public partial class DataFilters
  {
    protected global::Com.SelveDex.Controls.Dns.DnsAllObjectUC dnAll;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor dnRef;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tObjectType;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tObjectName;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem2;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
    protected global::Com.SelveDex.Common.Controls.Items.UserItem user;
    protected global::Com.SelveDex.Common.Controls.Items.DropDownItem modelId;
    protected global::Com.SelveDex.Common.Controls.Items.DropDownItem classDefId;
    protected global::Com.SelveDex.Common.Controls.Items.DropDownItem queryId;
  }
}
