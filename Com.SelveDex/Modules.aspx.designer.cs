namespace Com.SelveDex
{
    public partial class Modules
    {
        protected global::Com.SelveDex.Common.Controls.Buttons.BackToListButton backToListButton;
        protected global::Com.SelveDex.Common.Controls.Buttons.ToolbarButton reinicialize;
        protected global::Com.SelveDex.Common.Controls.Buttons.SaveButton save;
        protected global::Com.SelveDex.Controls.Dns.DnApplicationInfo dnMAppInfo;
        protected global::Com.SelveDex.Controls.Dns.DnModule dnModule;
        protected global::Com.SelveDex.Common.Controls.GridViewFce gvData;
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giDetail;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tFileName;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem FileName;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCode;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Code;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tName;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem Name;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tVersion;
        protected global::Com.SelveDex.Common.Controls.Items.TextItem ModuleVersion;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tProducer;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem ProducerUrl;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tSupportEmail;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem SupportEmail;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem TitleItem1;
        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableSendSMS;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescription;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem Description;
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tErrorDescription;
        protected global::Com.SelveDex.Common.Controls.Items.LabelItem ErrorDescription;
    }
}
