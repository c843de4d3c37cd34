namespace Com.SelveDex
{
  public partial class ClassDefs
  {
    protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
    protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
    protected global::Com.SelveDex.Common.Controls.Buttons.HyperLinkButton createTypes;
    protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
    protected global::Com.SelveDex.Controls.Dns.DnClassDef dnClassDef;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dnNext;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor dnQuerys;
    protected global::System.Web.UI.HtmlControls.HtmlImage dnQuerysImg;
    protected global::System.Web.UI.WebControls.Localize dnQuerysText;
    protected global::System.Web.UI.WebControls.Localize modelSelectText;
    protected global::System.Web.UI.WebControls.Localize Localize1;
    protected global::System.Web.UI.WebControls.Button filter;
    protected global::System.Web.UI.WebControls.Button clear;
    protected global::Com.SelveDex.Common.Controls.Items.DropDownItem ModelId;
    protected global::System.Web.UI.WebControls.TextBox tbName;
    protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
    protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
  }
}
