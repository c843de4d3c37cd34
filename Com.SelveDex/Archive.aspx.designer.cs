namespace Com.SelveDex
{
    public partial class Archive
    {
        protected global::Com.SelveDex.Controls.Dns.DnsAllObjectUC dnAll;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor dnRef;

        protected global::Com.SelveDex.Common.Controls.DataArchiveGrid gvData;
    }
}
