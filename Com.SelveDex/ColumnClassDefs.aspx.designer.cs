namespace Com.SelveDex
{
	public partial class ColumnClassDefs
	{
		protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
		protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;
		protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;
		protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;
		protected global::Com.SelveDex.Controls.Dns.DnClassDef dnClassDef;
		protected global::Com.SelveDex.Controls.Dns.DnQuery dnQuery;
		protected global::Com.SelveDex.Controls.Dns.DnColumnClassDef dnColumnClassDef;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl dnNextDatas;
		protected global::System.Web.UI.HtmlControls.HtmlAnchor dnNextDatasA;
		protected global::System.Web.UI.HtmlControls.HtmlImage dnNextDatasImg;
		protected global::System.Web.UI.WebControls.Localize dnNextDatasText;
		protected global::System.Web.UI.WebControls.CheckBox showWithoutSystemColumn;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl dGoto;
		protected global::System.Web.UI.WebControls.Localize gotoClass;
		protected global::System.Web.UI.WebControls.DropDownList otherClass;
		protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
		protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
	}
}
