/*
 * Text item for a floating-point number with optional inclusive MinValue and MaxValue limits.
 * Validate parses the text with double.TryParse under the current culture. It reports a parse
 * failure through doubleValidator and an out-of-range value through doubleRangeValidator, whose
 * message OnPreRender picks according to which limits are set. GetData and SetData convert between
 * the text and double values.
 */
using System;
using System.Web.UI.WebControls;
using Com.SelveDex.Common.Entities;

namespace Com.SelveDex.Common.Controls.Items
{
    public class DoubleItem : TextItem
    {
        private CustomValidator doubleValidator;
        private CustomValidator doubleRangeValidator;

        private double? minValue;
        private double? maxValue;

        public DoubleItem() { this.Mandatory = false; }
        public double? MinValue { get { return this.minValue; } set { this.minValue = value; } }
        public double? MaxValue { get { return this.maxValue; } set { this.maxValue = value; } }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Both validators read TextBox.ID, so they are created after base.CreateChildControls.
            this.doubleValidator = new CustomValidator();
            this.doubleValidator.EnableClientScript = false;
            this.doubleValidator.ErrorMessage = LocalizedStrings.GetResourceText097();
            this.doubleValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.doubleValidator.Display = ValidatorDisplay.Dynamic;
            this.doubleValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.doubleValidator);

            this.doubleRangeValidator = new CustomValidator();
            this.doubleRangeValidator.EnableClientScript = false;
            this.doubleRangeValidator.CssClass = Constants.ErrorLabelCosmeticCssClass;
            this.doubleRangeValidator.Display = ValidatorDisplay.Dynamic;
            this.doubleRangeValidator.ControlToValidate = this.TextBox.ID;
            this.Controls.Add(this.doubleRangeValidator);
        }
        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            // Message choice: text 098 when both limits are set, 099 when only MaxValue is set,
            // 100 when only MinValue is set; a null limit formats as empty.
            this.doubleRangeValidator.Enabled = this.MinValue.HasValue || this.MaxValue.HasValue;
            string between = LocalizedStrings.GetResourceText098();
            if (this.MinValue == null) { between = LocalizedStrings.GetResourceText099(); }
            else if (this.MaxValue == null) { between = LocalizedStrings.GetResourceText100(); }
            this.doubleRangeValidator.ErrorMessage = string.Format(between, this.MinValue, this.MaxValue);
        }

        public override bool Validate()
        {
            // Both flags are reset first so that an earlier failure does not persist once the text
            // is corrected.
            this.doubleValidator.IsValid = true;
            this.doubleRangeValidator.IsValid = true;
            bool valid = base.Validate();
            if (valid && !string.IsNullOrEmpty(this.Text))
            {
                double d = 0;
                // TryParse uses the current culture; on success d holds the number used by the
                // range check below.
                if (!string.IsNullOrEmpty(this.Text) && !double.TryParse(this.Text, out d)) 
                { 
                    valid = this.doubleValidator.IsValid = false; 
                }
                else
                {
                    // The limits are inclusive: with MinValue 0 and MaxValue 10, "10" passes and
                    // "10.5" fails.
                    if (this.MinValue != null && d < this.MinValue.Value)
                    {
                        valid = this.doubleRangeValidator.IsValid = false;
                    }
                    else if (this.MaxValue != null && d > this.MaxValue.Value)
                    {
                        valid = this.doubleRangeValidator.IsValid = false;
                    }
                }
            }
            return valid;
        }

        public override object GetData()
        {
            // A mandatory item parses without an empty check, so empty or unparsable text throws
            // here; a non-mandatory item returns null for empty text.
            if (this.Mandatory) { return double.Parse(this.Text); }
            return string.IsNullOrEmpty(this.Text) ? (double?)null : double.Parse(this.Text);
        }
        public override void SetData(object value)
        {
            if (value == null) { base.SetData(string.Empty); return; }
            // Non-null values are stored through ToString, which, like the parsing, uses the
            // current culture.
            base.SetData(value.ToString());
        }

        public override void SetAsValid()
        {
            base.SetAsValid();
            this.doubleValidator.IsValid = true;
            this.doubleRangeValidator.IsValid = true;
        }
    }
}
