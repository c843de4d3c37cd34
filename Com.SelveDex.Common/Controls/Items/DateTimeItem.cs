/*
 * Renders an editable date, day-and-month or time value, depending on DateTimeType, inside a span
 * with a picker input, a format validator and a range validator. The Date property parses the text
 * back using parse-format lists from DataRow. For DateTime and DateTimeSec, FillInOrder builds
 * those lists once and caches them in static fields shared by all instances. GetData and SetData
 * convert between the text and DateTime or TimeSpan values through Date. Validate must run before
 * OnPreRender for its format failure to show, because OnPreRender resets reqValidator unless
 * isFromValidation is set. DayMonth values passing through Date, and the bounds checked in
 * Validate, are moved to the year 1900 so they compare by month and day only.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.ComponentModel;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    public class DateTimeItem : TextItem
    {
        /// <summary>
        /// Set by Validate so that OnPreRender keeps a format failure on reqValidator instead of
        /// clearing it; nothing shown sets it back to false.
        /// </summary>
        private bool isFromValidation = false;
        /// <summary>
        /// Opening span written ahead of the text box; litJsScript later writes the matching
        /// closing tag.
        /// </summary>
        private Literal litBegin;
        private Literal litNoGoArea;
        private Literal litJsScript;
        /// <summary>
        /// Carries the message naming the expected format; Validate also marks it invalid when the
        /// text fails the format checks or throws while parsing.
        /// </summary>
        private RequiredFieldValidator reqValidator;
        /// <summary>
        /// Marked invalid by Validate when the value lies outside MinValue or MaxValue; OnPreRender
        /// enables it only when at least one bound is set.
        /// </summary>
        private CustomValidator rgValidator;

        private DateTime? minValue;
        private DateTime? maxValue;
        private DateTimeType dateTimeType;

        private bool returnDataAsTimeSpan = false;

        /// <summary>
        /// Combined date-and-time parse formats, built on first use by FillInOrder and then reused
        /// by every DateTimeItem.
        /// </summary>
        private static string[] formatForParseListedOrder_DateTime;
        private static string[] formatForParseListedOrder_DateTimeSec;

        public DateTimeItem()
        {
            this.MaxLength = 25;
            this.ReturnDataAsTimeSpan = false;
            this.CanFocusedForFirstTime = false;
        }

        #region Properties
        public DateTime? MinValue { get { return this.minValue; } set { this.minValue = value; } }
        public DateTime? MaxValue { get { return this.maxValue; } set { this.maxValue = value; } }
        public DateTimeType DateTimeType { get { return this.dateTimeType; } set { this.dateTimeType = value; } }

        /// <summary>
        /// Used only for Time and TimeSec types in GetData
        /// </summary>
        public bool ReturnDataAsTimeSpan { get { return this.returnDataAsTimeSpan; } set { this.returnDataAsTimeSpan = value; } }
        #endregion Properties

        #region Overrode
        protected override void CreateChildControls()
        {
            // Added before base.CreateChildControls so it precedes the controls the base call
            // adds.
            this.Controls.Add(this.litBegin = new Literal());
            base.CreateChildControls();

            this.litJsScript = new Literal();
            this.Controls.Add(this.litJsScript);

            this.reqValidator = new RequiredFieldValidator();
            this.reqValidator.EnableClientScript = false;
            this.reqValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.reqValidator.Display = ValidatorDisplay.Dynamic;
            // Both validators read TextBox.ID, so they must be created after
            // base.CreateChildControls; IdChanged re-points them if the ID changes later.
            this.reqValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.reqValidator);

            this.rgValidator = new CustomValidator();
            this.rgValidator.EnableClientScript = false;
            this.rgValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.rgValidator.Display = ValidatorDisplay.Dynamic;
            this.rgValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.rgValidator);

            // Empty marker span, kept out of view state and hidden with the other literals when
            // the text cannot be edited.
            this.Controls.Add(this.litNoGoArea = new Literal() { Text = @"<span class=""nogoarea""></span>", EnableViewState = false });
        }

        protected override void IdChanged()
        {
            base.IdChanged();
            // Both validators are re-pointed here to the current text box ID.
            if (this.reqValidator != null) { this.reqValidator.ControlToValidate = this.TextBox.ID; }
            if (this.rgValidator != null) { this.rgValidator.ControlToValidate = this.TextBox.ID; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The wrapper, marker and required check apply only when the text can be edited,
            // meaning the item is not read-only and the text box is enabled.
            bool expectedVisible = !this.ReadOnly && this.TextBox.Enabled;
            this.litBegin.Visible = expectedVisible;
            this.litNoGoArea.Visible = expectedVisible;
            this.litJsScript.Visible = expectedVisible;

            this.DefaultCssClass = "date";

            base.OnPreRender(e);

            this.litBegin.Text = "<span class=\"date\">";
            this.litJsScript.Text = "</span>";

            #region Set Error Messages
            // The required message is filled in with the display format that GetFormat returns for
            // the current type.
            this.reqValidator.ErrorMessage = string.Format(LocalizedStrings.GetResourceText014(), DateTimeItem.GetFormat(this.DateTimeType));
            this.reqValidator.Enabled = expectedVisible;

            // Without a preceding Validate call on this instance, the validator is reset to valid,
            // so only failures found by Validate are shown.
            if (!this.isFromValidation) { this.reqValidator.IsValid = true; }

            this.rgValidator.Enabled = this.MinValue.HasValue || this.MaxValue.HasValue;
            // Message choice: text 015 when both bounds are set, 013 when only MaxValue is set,
            // 012 when only MinValue is set. Both values are passed to string.Format, and a null
            // one formats as empty.
            string between = LocalizedStrings.GetResourceText015();
            if (this.MinValue == null) { between = LocalizedStrings.GetResourceText013(); }
            else if (this.MaxValue == null) { between = LocalizedStrings.GetResourceText012(); }
            this.rgValidator.ErrorMessage = string.Format(between, this.MinValue, this.MaxValue);
            #endregion // Set Error Messages

            #region Datepicker
            // The picker markup is registered only when the item is not read-only; an unknown
            // DateTimeType throws here, as it does in GetFormat.
            if (!this.ReadOnly)
            {
                string script = string.Empty;
                switch (this.DateTimeType)
                {
                    // Each case picks a markup template whose {0} is replaced by the text box
                    // client ID; the time types get the narrower width40 class.
                    case DateTimeType.DayMonth:
                        script = @":</span><input type=""text"" class=""width80 dipicker"" id=""{0}""><span>";
                        break;
                    case DateTimeType.Date: // date only
                        script = @"<input type=""text"" class=""width80 dipicker"" id=""{0}""><span>";
                        break;
                    case DateTimeType.DateTime: // Date Time
                        script = @"<input type=""text"" class=""width80 dipicker"" id=""{0}""><span>";
                        break;
                    case DateTimeType.DateTimeSec:
                        script = @"<input type=""text"" class=""width80 dipicker"" id=""{0}""><span>";
                        break;
                    case DateTimeType.Time: // time only
                        script = @"<input type=""text"" class=""width40 dipicker"" id=""{0}""><span>";
                        break;
                    case DateTimeType.TimeSec:
                        script = @"<input type=""text"" class=""width40 dipicker"" id=""{0}""><span>";
                        break;
                    default:
                        { throw new ApplicationException("DateTimeType can't be resolved: " + this.DateTimeType); }
                }

                // The key includes the text box client ID, so each item on a page registers its own
                // script and a repeat registration in the same request is dropped.
                this.Page.ClientScript.RegisterStartupScript(typeof(DateTimeItem), "DateTimeItem" + this.TextBoxClientId,
                    string.Format(script, this.TextBoxClientId), true);
            }
            #endregion // Date picker

        }

        /// <summary>
        /// Empty text gives null. Date types go through ParseExact with the format list and the
        /// current culture, which throws FormatException on a mismatch; Validate catches that. Time
        /// types are parsed with TimeSpan.Parse and added to 1 January 1900, so 08:30 becomes
        /// 1900-01-01 08:30.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                this.EnsureChildControls();
                if (string.IsNullOrEmpty(this.Text)) { return null; }
                DateTime? date = null;
                if (this.DateTimeType == DateTimeType.Date || this.DateTimeType == DateTimeType.DateTime
                    || this.DateTimeType == DateTimeType.DateTimeSec || this.DateTimeType == DateTimeType.DayMonth)
                { 
                    date = DateTime.ParseExact(this.Text, this.GetFormatForParse(), null, System.Globalization.DateTimeStyles.None);
                    // DayMonth results are moved to 1900 so parsed values and the normalised
                    // bounds share one year.
                    date = ConvertDateTimes_for_DayMonth_Not_1900(date);
                }
                else if (this.DateTimeType == DateTimeType.Time || this.DateTimeType == DateTimeType.TimeSec)
                {
                    date = new DateTime(1900, 1, 1);
                    TimeSpan diff = TimeSpan.Parse(this.Text);
                    date = date.Value.Add(diff);
                }
                return date;
            }
            // The setter normalises DayMonth to 1900 and then formats with GetFormat; a null value
            // writes an empty text.
            set { this.EnsureChildControls(); this.Text = ToString_DateTime(ConvertDateTimes_for_DayMonth_Not_1900(value)); }
        }

        /// <summary>
        /// Applies only to DayMonth: shifts the year to 1900 and keeps month and day, so 2024-03-15
        /// becomes 1900-03-15. Because 1900 is not a leap year, AddYears turns 29 February into 28
        /// February. Other types and null pass through unchanged.
        /// </summary>
        private DateTime? ConvertDateTimes_for_DayMonth_Not_1900(DateTime? date)
        {
            if (DateTimeType == DateTimeType.DayMonth && date.HasValue)
            {
                if (date.Value.Year != 1900)
                {
                    return date.Value.AddYears(1900 - date.Value.Year);
                }
            }
            return date;
        }

        private string ToString_DateTime(DateTime? dateTime)
        {
            if (!dateTime.HasValue) { return string.Empty; }
            return dateTime.Value.ToString(GetFormat(this.DateTimeType));
        }

        /// <summary>
        /// Display format used by the Date setter and by the required message; any enum value not
        /// listed throws ApplicationException.
        /// </summary>
        public static string GetFormat(DateTimeType dateTimeType)
        {
            switch (dateTimeType)
            {
                case DateTimeType.DayMonth:
                    return DataRow.DayMonth_Format;
                case DateTimeType.Date:
                    return DataRow.Date_Format;
                case DateTimeType.DateTime:
                    return DataRow.DateTime_Format;
                case DateTimeType.DateTimeSec:
                    return DataRow.DateTimeSec_Format;
                case DateTimeType.Time:
                    return DataRow.Time_Format;
                case DateTimeType.TimeSec:
                    return DataRow.TimeSec_Format;
                default:
                    { throw new ApplicationException("DateTimeType can't be resolved: " + dateTimeType); }
            }
        }

        public string[] GetFormatForParse()
        {
            return DateTimeItem.GetFormatForParse(this.DateTimeType);
        }

        /// <summary>
        /// Formats tried by ParseExact. Date uses DataRow.DateTime_ParseFormats as it stands, while
        /// DateTime and DateTimeSec get combined lists that are cached in the static fields after
        /// the first call.
        /// </summary>
        public static string[] GetFormatForParse(DateTimeType dateTimeType)
        {
            switch (dateTimeType)
            {
                case DateTimeType.DayMonth:
                    return DataRow.DayMonth_ParseFormats;
                case DateTimeType.Date:
                    return DataRow.DateTime_ParseFormats;
                case DateTimeType.DateTime:
                    if (formatForParseListedOrder_DateTime == null)
                    {
                        formatForParseListedOrder_DateTime = FillInOrder(dateTimeType);
                    }
                    return formatForParseListedOrder_DateTime;
                case DateTimeType.DateTimeSec:
                    if (formatForParseListedOrder_DateTimeSec == null)
                    {
                        formatForParseListedOrder_DateTimeSec = FillInOrder(dateTimeType);
                    }
                    return formatForParseListedOrder_DateTimeSec;
                case DateTimeType.Time:
                    return DataRow.Time_ParseFormats;
                case DateTimeType.TimeSec:
                    return DataRow.TimeSec_ParseFormats;
                default:
                    { throw new ApplicationException("DateTimeType can't be resolved: " + dateTimeType); }
            }
        }

        /// <summary>
        /// Builds every "date time" combination, with time formats in the outer loop and date
        /// formats in the inner one. With time formats T0 and T1 and date formats D0 to D2, the
        /// result has six entries: "D0 T0", "D1 T0", "D2 T0", "D0 T1", and so on. index starts at
        /// -1 because it is pre-incremented before each write, so entries fill 0 to length - 1.
        /// </summary>
        private static string[] FillInOrder(DateTimeType dateTimeType)
        {
            int i, j;
            string[] timeList = dateTimeType == DateTimeType.DateTimeSec ? DataRow.TimeSec_ParseFormats : DataRow.Time_ParseFormats;
            string[] ordered = new string[timeList.Length * DataRow.DateTime_ParseFormats.Length];
            int index = -1;
            for (i = 0; i < timeList.Length; i++)
            {
                string timePart = timeList[i];
                for (j = 0; j < DataRow.DateTime_ParseFormats.Length; j++)
                {
                    ordered[++index] = DataRow.DateTime_ParseFormats[j] + " " + timePart;
                }
            }
            return ordered;
        }
        #endregion Overrode

        #region DataItem Overrode
        /// <summary>
        /// Returns the Date value. For Time and TimeSec with ReturnDataAsTimeSpan set, only hours,
        /// minutes and seconds are kept as a TimeSpan, so 1900-01-01 08:30:15 gives 08:30:15 and
        /// any milliseconds are dropped. Parse exceptions from Date propagate to the caller.
        /// </summary>
        public override object GetData() 
        { 
            DateTime? date = this.Date; 
            if (this.ReturnDataAsTimeSpan)
            {
                if (this.DateTimeType == DateTimeType.Time || this.DateTimeType == DateTimeType.TimeSec)
                {
                    return date.HasValue ? new TimeSpan(date.Value.Hour, date.Value.Minute, date.Value.Second) : (TimeSpan?)null;
                }
            }
            return date; 
        }

        /// <summary>
        /// A TimeSpan, plain or nullable, is added to 1 January of year 1 and set through Date,
        /// whose setter formats it with the type's format. Any other non-null value must be a
        /// DateTime, or the cast throws InvalidCastException.
        /// </summary>
        public override void SetData(object value)
        { 
            if (value != null)
            {
                if (value is TimeSpan || value is TimeSpan?)
                {
                    DateTime date = new DateTime(1, 1, 1);
                    if (value is TimeSpan) { date = date.Add((TimeSpan)value); }
                    else { date = date.Add(((TimeSpan?)value).Value); }
                    this.Date = date;
                    return;
                }
            }
            this.Date = (DateTime?)value; 
        }
        #endregion DataItem Overrode

        #region Validate
        /// <summary>
        /// Runs the base checks first, then checks format and range only for editable, non-empty
        /// text. Format failures are reported through reqValidator and range failures through
        /// rgValidator; any exception during parsing counts as a format failure.
        /// </summary>
        public override bool Validate()
        {
            // Lets OnPreRender keep the validator states set below.
            this.isFromValidation = true;
            bool valid = base.Validate();
            // Cleared so that a failure from an earlier call does not linger once the text is
            // correct.
            this.reqValidator.IsValid = true;
            if (valid && !this.ReadOnly && !string.IsNullOrEmpty(this.Text))
            {
                try
                {
                    if (this.DateTimeType == DateTimeType.Date || this.DateTimeType == DateTimeType.DateTime
                            || this.DateTimeType == DateTimeType.DateTimeSec || this.DateTimeType == DateTimeType.DayMonth)
                    {
                        DateTime? date = this.Date; // Auto Validation for Date
                        if (date.HasValue)
                        {
                            // Bounds are normalised like the value, so for DayMonth a MinValue of
                            // 2020-06-01 compares as 1900-06-01. Both limits are inclusive.
                            DateTime? minVal = this.ConvertDateTimes_for_DayMonth_Not_1900(this.MinValue);
                            DateTime? maxVal = this.ConvertDateTimes_for_DayMonth_Not_1900(this.MaxValue);
                            if (minVal.HasValue && date.Value < minVal.Value)
                            {
                                valid = this.rgValidator.IsValid = false;
                            }
                            else if (maxVal.HasValue && date.Value > maxVal.Value)
                            {
                                valid = this.rgValidator.IsValid = false;
                            }
                        }
                    }
                    else
                    {
                        // The time format is checked by hand and not through Date. Each part only has
                        // to be an integer no greater than its limit, so "8:5" passes.
                        string[] parts = this.Text.Split(':');
                        if (this.DateTimeType == DateTimeType.Time)
                        {
                            // Time needs exactly hours and minutes, so "08:30:00" has three parts
                            // and fails.
                            if (parts.Length != 2) { valid = this.reqValidator.IsValid = false; }
                            else
                            {
                                bool h = this.Validate(parts[0], 23);
                                bool m = this.Validate(parts[1], 59);
                                if (!h || !m) { valid = this.reqValidator.IsValid = false; }
                            }
                        }
                        else // Time Sec
                        {
                            // TimeSec needs exactly three parts, as in "23:59:59".
                            if (parts.Length != 3) { valid = this.reqValidator.IsValid = false; }
                            else
                            {
                                bool h = this.Validate(parts[0], 23);
                                bool m = this.Validate(parts[1], 59);
                                bool s = this.Validate(parts[2], 59);
                                if (!h || !m || !s) { valid = this.reqValidator.IsValid = false; }
                            }
                        }
                        // A valid time is compared with the time of day of the bounds.
                        if (valid)
                        {
                            // Date parses the text again with TimeSpan.Parse; an exception raised
                            // there reaches the catch below and counts as a format failure. Both
                            // limits are inclusive.
                            TimeSpan time = this.Date.Value.TimeOfDay;
                            if (this.MinValue.HasValue && time < this.MinValue.Value.TimeOfDay)
                            {
                                valid = this.rgValidator.IsValid = false;
                            }
                            else if (this.MaxValue.HasValue && time > this.MaxValue.Value.TimeOfDay)
                            {
                                valid = this.rgValidator.IsValid = false;
                            }
                        }
                    }
                }
                catch { valid = this.reqValidator.IsValid = false; }
            }
            return valid;
        }

        /// <returns>If can be int and not above the max value.</returns>
        private bool Validate(string s, int max)
        {
            int i;
            if (!Int32.TryParse(s, out i)) { return false; }
            // The limit is inclusive: 23 passes as an hour, 24 fails.
            return i <= max;
        }
        #endregion Validate

        #region IDataItem.SetAsValid
        /// <summary>
        /// Also clears a format failure that Validate set on reqValidator.
        /// </summary>
        public override void SetAsValid()
        {
            base.SetAsValid();
            this.reqValidator.IsValid = true;
        }
        #endregion IDataItem.SetAsValid
    }
}
