/*
 * Grid column that unboxes the cell value as Int32, converts it to NotificationSetSubType and asks
 * BL.Instance.NotificationSet.GetTextForSubtype for its text; null cells use base formatting.
 */
using System;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities;
using Com.SelveDex.Common.Helpers;
using System.Web.UI.WebControls;

namespace Com.SelveDex.Controls
{
    public class NotificationParentSubTypeBoundField : BoundField
    {
        public NotificationParentSubTypeBoundField()
            : base()
        {
        }
        protected override string FormatDataValue(object dataValue, bool encode)
        {
            if (dataValue != null)
            {
                // The value must be a boxed Int32 or an int-based enum; any other boxed type, such
                // as a long, makes this unboxing cast throw.
                NotificationSetSubType type = (NotificationSetSubType)(Int32)dataValue;
                return BL.Instance.NotificationSet.GetTextForSubtype(type);
            }
            return base.FormatDataValue(dataValue, encode);
        }
    }
}
