namespace Com.SelveDex.Controls
{
    public partial class CheckBoxRowItemUC
    {
        protected global::Com.SelveDex.Common.Controls.Items.TitleItem title;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem chb;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem chb2;
    }
}
