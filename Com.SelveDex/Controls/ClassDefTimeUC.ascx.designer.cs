namespace Com.SelveDex.Controls
{
    public partial class ClassDefTimeUC
    {
        protected global::Com.SelveDex.Common.Controls.Items.GroupItem GroupItem7;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDateFromColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DateFromColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeClassLinks;

        protected global::Com.SelveDex.Common.Controls.Items.CheckBoxListItem CalendarClassLinks;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDateToColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DateToColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tDescriptionColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem DescriptionColumnClassDef;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tCalendarColorColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem CalendarColorColumnId;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableShowCalendars;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableShowCalendars;

        protected global::Com.SelveDex.Common.Controls.Items.GroupItem giTimeLimit;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tEnableCheckTimeInterval;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem EnableCheckTimeInterval;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeGroupColumns;

        protected global::Com.SelveDex.Common.Controls.Items.CheckBoxListItem TimeGroupColumns;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeCoverHistory;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem TimeCoverHistory;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeCoverFuture;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem TimeCoverFuture;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeIntervalWithousHoles;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem TimeIntervalWithousHoles;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeOneTimeOneUniqueRow;

        protected global::Com.SelveDex.Common.Controls.Items.CheckboxItem TimeOneTimeOneUniqueRow;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeChangeBeforeDays;

        protected global::Com.SelveDex.Common.Controls.Items.IntegerItem TimeChangeBeforeDays;

        protected global::Com.SelveDex.Common.Controls.Items.TitleItem tTimeChangeFromBegining;

        protected global::Com.SelveDex.Common.Controls.Items.DropDownItem TimeChangeFromBegining;
    }
}
