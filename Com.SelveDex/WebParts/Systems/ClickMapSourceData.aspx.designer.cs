namespace Com.SelveDex.WebParts.Systems
{
  public partial class ClickMapSourceData
  {
    protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
    protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;
    protected global::Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;
    protected global::Com.SelveDex.Controls.Dns.DnContentPageDesign dnPageDesign;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor dnWebPart;
    protected global::System.Web.UI.WebControls.Localize Localize2;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
    protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTitle;
    protected global::Com.SelveDex.Common.Controls.Items.TextItem cTitle;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tMapImageUrl;
    protected global::Com.SelveDex.Common.Controls.Items.ServerImageItem MapImageUrl;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tiiWidth;
    protected global::Com.SelveDex.Common.Controls.Items.IntegerItem iiWidth;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tiiHeight;
    protected global::Com.SelveDex.Common.Controls.Items.IntegerItem iiHeight;
    protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDefinition;
    protected global::Com.SelveDex.Common.Controls.Items.TextItem Definition;
  }
}
