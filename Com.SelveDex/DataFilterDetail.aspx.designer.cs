namespace Com.SelveDex
{
  public partial class DataFilterDetail
  {
    protected global::Com.SelveDex.Controls.Dns.DnsAllObjectUC dnAll;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor dnRef;
  }
}
