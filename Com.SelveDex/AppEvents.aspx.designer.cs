namespace Com.SelveDex
{
    public partial class AppEvents
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;

        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton saveButton;

        protected global::Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo;

        protected global::System.Web.UI.WebControls.Localize dnAppEvents;

        protected global::Com.SelveDex.Common.Controls.TabControl t1;

        protected global::Com.SelveDex.Common.Controls.TabPage tp1;

        protected global::System.Web.UI.WebControls.Localize Localize1;

        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem aeStart;

        protected global::Com.SelveDex.Common.Controls.TabPage tp2;

        protected global::System.Web.UI.WebControls.Localize Localize2;

        protected global::Com.SelveDex.Common.Controls.Items.ScriptItem aeUserLogin;
    }
}
