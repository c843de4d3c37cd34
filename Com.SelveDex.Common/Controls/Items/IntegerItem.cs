/*
 * Keeps an optional whole number as text in the inherited text box and checks it on the server in
 * two steps: the format first, then the range. CreateChildControls adds two validators tied to the
 * text box. OnPreRender switches the range check on or off and builds its message. Validate sets
 * the validators' IsValid flags directly. GetData and SetData convert between the text and a
 * nullable int, so null and the empty string both mean no value.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    /// <summary>
    /// Text field for an optional whole number, checked for a valid format and an optional min/max range.
    /// </summary>
    public class IntegerItem : TextItem
    {
        private CustomValidator integerValidator;
        private CustomValidator integerRangeValidator;

        private int? minValue;
        private int? maxValue;

        public IntegerItem() { this.Mandatory = false; }
        public int? MinValue { get { return this.minValue; } set { this.minValue = value; } }
        public int? MaxValue { get { return this.maxValue; } set { this.maxValue = value; } }

        protected override void CreateChildControls()
        {
            // The base call comes first, because both validators point at TextBox.ID, which must
            // exist by then.
            base.CreateChildControls();

            this.integerValidator = new CustomValidator();
            // Client script is off, so both validators show only what Validate sets on the server.
            this.integerValidator.EnableClientScript = false;
            this.integerValidator.ErrorMessage = LocalizedStrings.GetResourceText097();
            this.integerValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.integerValidator.Display = ValidatorDisplay.Dynamic;
            this.integerValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.integerValidator);

            this.integerRangeValidator = new CustomValidator();
            this.integerRangeValidator.EnableClientScript = false;
            this.integerRangeValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.integerRangeValidator.Display = ValidatorDisplay.Dynamic;
            this.integerRangeValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.integerRangeValidator);
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            this.integerRangeValidator.Enabled = this.MinValue.HasValue || this.MaxValue.HasValue;
            // The range message has three forms: both bounds, only a maximum (MinValue null) or
            // only a minimum. MinValue and MaxValue are passed as format arguments 0 and 1. With
            // neither bound set the null-MinValue text is picked, but the validator is off.
            string between = LocalizedStrings.GetResourceText098();
            if (this.MinValue == null) { between = LocalizedStrings.GetResourceText099(); }
            else if (this.MaxValue == null) { between = LocalizedStrings.GetResourceText100(); }
            this.integerRangeValidator.ErrorMessage = string.Format(between, this.MinValue, this.MaxValue);
        }

        public override bool Validate()
        {
            // Both flags are reset first, so an error from an earlier check does not stay shown
            // when this one passes.
            this.integerValidator.IsValid = true;
            this.integerRangeValidator.IsValid = true;
            bool valid = base.Validate();
            if (valid && !string.IsNullOrEmpty(this.Text))
            {
                int i;
                // A number outside the int range, such as 3000000000, fails TryParse and shows the
                // format error, not the range error. Example: with bounds 1 and 10, the text 12
                // parses, is not below 1 but is above 10, so the range validator fails.
                if (!int.TryParse(this.Text, out i))
                {
                    valid = this.integerValidator.IsValid = false;
                }
                else if (this.MinValue != null && i < this.MinValue.Value)
                {
                    valid = this.integerRangeValidator.IsValid = false;
                }
                else if (this.MaxValue != null && i > this.MaxValue.Value)
                {
                    valid = this.integerRangeValidator.IsValid = false;
                }
            }
            return valid;
        }

        public override object GetData()
        {
            // Validate runs before this; text that is not a number throws here.
            return string.IsNullOrEmpty(this.Text) ? (int?)null : int.Parse(this.Text);
        }

        public override void SetData(object value)
        {
            // Null becomes the empty string, which GetData turns back into null; 42 is shown as
            // "42".
            base.SetData(value == null ? string.Empty : value.ToString());
        }

        /// <summary>
        /// The value as a nullable number.
        /// </summary>
        public int? GetDataAsInteger()
        {
            return (int?)GetData();
        }

        public override void SetAsValid()
        {
            base.SetAsValid();
            this.integerValidator.IsValid = true;
            this.integerRangeValidator.IsValid = true;
        }
    }
}
