/*
 * Grid column that shows an automatic time operation's run type as translated text instead of its
 * number.
 */
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Controls.DataBoundFields;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common;
using Com.SelveDex.Common.Helpers;

namespace Com.SelveDex.Controls
{
    public class AtoRunTypeBoundField : BoundField
    {
        public AtoRunTypeBoundField()
        {
        }

        /// <summary>
        /// The data value must be a boxed int, since it is unboxed before the enum cast. Null, and
        /// any run type other than the two listed, fall back to the base BoundField formatting.
        /// </summary>
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                AutomaticTimeOperationRunType runType = (AutomaticTimeOperationRunType)(int)dataValue;
                switch (runType)
                {
                    case AutomaticTimeOperationRunType.RunOnlyOnePerId:
                        return Translator.Translate("DNTAORunTypeOnlyOnce");
                    case AutomaticTimeOperationRunType.RunEveryDay:
                        return Translator.Translate("DNTAORunTypeEverydayNotHolidayWeekend");
                }
            }

            return base.FormatDataValue(dataValue, encode);
        }
    }
}
