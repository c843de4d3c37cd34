namespace Com.SelveDex
{
    public partial class ControlOperations
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.NewButton newButton2;

        protected global::Com.SelveDex.Common.Controls.Buttons.ReloadGridButton ReloadGridButton1;

        protected global::Com.SelveDex.Controls.Dns.DnModel dnModel;

        protected global::Com.SelveDex.Controls.Dns.DnClassDef dnClassDef;

        protected global::Com.SelveDex.Controls.Dns.DnQuery dnQuery;

        protected global::Com.SelveDex.Controls.Dns.DnContentPage dnContentPage;

        protected global::Com.SelveDex.Controls.Dns.DnControlOperation dnControlOperation;

        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;

        protected global::Com.SelveDex.Common.Controls.EntityObjectDataSource odsData;
    }
}
