/*
 * Collects into a list the predefined column types whose check boxes are ticked.
 * GetSelectedColumns visits the twenty check boxes in a fixed order, and the private Add helper
 * appends the matching type only when its box is checked. No state is kept besides the check boxes
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.BusinessLayers;

namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Check boxes for the predefined columns (code, name, dates, workflow task columns ...) that
    /// a page creates in a class; the page reads the ticked ones with GetSelectedColumns.
    /// </summary>
    public class PredefinedColumnUC : UserControlBaseUC
    {
        protected Localize h1;
        protected Localize h2;
        protected CheckBox chbCode;
        protected CheckBox chbName;
        protected CheckBox chbDescription;
        protected CheckBox chbActive;
        protected CheckBox chbEnable;
        protected CheckBox chbColor;
        protected CheckBox chbDateTime;
        protected CheckBox chbDateTimeFrom;
        protected CheckBox chbDateTimeTo;
        protected CheckBox chbOrder;
        protected CheckBox chbEmail;
        protected CheckBox chbPhone;
        protected CheckBox chbFax;
        protected CheckBox chbTime;
        protected CheckBox chbTimeFrom;
        protected CheckBox chbTimeTo;
        protected CheckBox chbWFTaskAssign;
        protected CheckBox chbWfTaskGroup;
        protected CheckBox chbWFTaskDone;
        protected CheckBox chbWFTaskDeadline;
        protected HtmlTable table;

        /// <summary>
        /// The predefined columns whose check boxes are ticked, in the order of the check boxes.
        /// </summary>
        public List<PredefinedColumnType> GetSelectedColumns()
        {
            // Each call builds a new list. When no box is ticked, the result is an empty list, not
            // null.
            List<PredefinedColumnType> result = new List<PredefinedColumnType>();

            // The order of these calls sets the order of the result, not the order in which boxes
            // were ticked. For example, ticking Name and then Code gives [Code, Name].
            Add(result, chbCode, PredefinedColumnType.Code);
            Add(result, chbName, PredefinedColumnType.Name);
            Add(result, chbDescription, PredefinedColumnType.Description);
            Add(result, chbActive, PredefinedColumnType.Active);
            Add(result, chbEnable, PredefinedColumnType.Enable);
            Add(result, chbColor, PredefinedColumnType.Color);
            Add(result, chbDateTime, PredefinedColumnType.DateTime);
            Add(result, chbDateTimeFrom, PredefinedColumnType.DateTimeFrom);
            Add(result, chbDateTimeTo, PredefinedColumnType.DateTimeTo);
            Add(result, chbOrder, PredefinedColumnType.Order);
            Add(result, chbEmail, PredefinedColumnType.Email);
            Add(result, chbPhone, PredefinedColumnType.Phone);
            Add(result, chbFax, PredefinedColumnType.Fax);
            Add(result, chbTime, PredefinedColumnType.Time);
            Add(result, chbTimeFrom, PredefinedColumnType.TimeFrom);
            Add(result, chbTimeTo, PredefinedColumnType.TimeTo);
            // These four pairs do not match one to one by name: chbWFTaskAssign gives
            // WFTaskAssignedTo and chbWfTaskGroup gives WFTaskAssignedGroupTo.
            Add(result, chbWFTaskAssign, PredefinedColumnType.WFTaskAssignedTo);
            Add(result, chbWfTaskGroup, PredefinedColumnType.WFTaskAssignedGroupTo);
            Add(result, chbWFTaskDone, PredefinedColumnType.WFTaskDone);
            Add(result, chbWFTaskDeadline, PredefinedColumnType.WFTaskDeadline);

            return result;
        }

        /// <summary>
        /// Used by every line of GetSelectedColumns. The check box must be non-null, because its
        /// Checked property is read directly.
        /// </summary>
        private static void Add(List<PredefinedColumnType> result, CheckBox checkBox, PredefinedColumnType type)
        {
            if (checkBox.Checked)
                result.Add(type);
        }
    }
}
